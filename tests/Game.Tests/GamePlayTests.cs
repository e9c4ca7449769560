/*
 * Plays the quiz category round by round. Each test starts a round from the Home scene, then
 * answers, uses boosters, runs the timer or presses keys, and checks the screen and PlayerPrefs.
 * The expected answers are read from the Quiz.xml copied beside the tests, which StartRound points
 * the game at as Questions/Quiz, so the checks hold whichever slot the answer was shuffled into.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GamePlayTests : GameTest
{
    static readonly XmlDocument questions = new XmlDocument();

    static GamePlayTests()
    {
        // This is loaded once for the class from the test output folder; every Correct lookup
        // reads it.
        questions.Load(Path.Combine(System.AppContext.BaseDirectory, "Resources", "Questions", "Quiz.xml"));
    }

    void StartRound(int round = 0)
    {
        // The stored round chooses which block of ten questions the round draws from.
        PlayerPrefs.SetInt("pp_PnoyKaNgaRnd", round);
        Engine.LoadScene("Home");
        Play("wait 0.05", "click LoadPrefabs.DetectCategory 1", "click LoadPrefabs.LoadCategoryXMLDetails Questions/Quiz",
            "click LoadPrefabs.LoadCategoryXMLName Pinoy Ka Nga", "click ChangeScene.ChangingScene GamePlay");
        // The scene switch only happens at the end of a frame, so this checks that Play ran the
        // frame that performed it.
        Assert.Equal("GamePlay", Show("scene"));
    }

    /// <summary>Answers the question on screen, then the next one comes up.</summary>
    void Answer(bool right)
    {
        // This picks B when the answer is A and A otherwise, so the wrong choice always differs
        // from the answer.
        var wrong = LoadQuestions.strAnswer == "A" ? "B" : "A";
        // readXml is clicked after each answer to bring up the next question.
        Play("click ValidateAnswer.GetButton " + (right ? LoadQuestions.strAnswer : wrong), "click LoadQuestions.readXml");
    }

    static string Correct(int qid)
    {
        // The CorrectAnswer text of the question whose qid attribute matches.
        return questions.SelectSingleNode("QuestionList/Questions[@qid='" + qid + "']/CorrectAnswer").InnerText;
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(9)]
    public void ARoundShowsTenDistinctQuestionsOfItsRangeWithTheRightAnswerInARandomSlot(int round)
    {
        StartRound(round);
        Assert.Equal("Pinoy Ka Nga", Show("LoadQuestions.CategoryTitle"));
        Assert.Equal("BG_PinoyKaNga_sprites", Script<LoadQuestions>().bgGameplay.GetComponent<Image>().sprite.name);
        var seen = new List<int>();
        for (int i = 0; i < 10; i++)
        {
            seen.Add(LoadQuestions.intQID);
            // The option text in the answer's slot must equal the XML's correct answer, whichever
            // of A, B or C it landed in.
            Assert.Equal(Correct(LoadQuestions.intQID), Show("LoadQuestions.Option" + LoadQuestions.strAnswer + "Txt"));
            // Right and wrong answers alternate, so the questions drawn do not depend on the
            // result.
            Answer(i % 2 == 0);
        }
        // Round r must cover qids 10r+1 to 10r+10 once each. For round 9 that is 91 to 100;
        // sorting makes the order irrelevant while still catching repeats.
        Assert.Equal(Enumerable.Range(10 * round + 1, 10), seen.OrderBy(q => q));
    }

    [Fact]
    public void AnsweringMarksHexesFillsThePiggyBankAndAPerfectRoundWins()
    {
        StartRound();
        Answer(true);
        Assert.StartsWith("active", Show("ValidateAnswer.CorrectHex1"));
        // One right answer puts 10 in the piggy bank, so ten right answers later give the 100 on
        // the completed prompt.
        Assert.Equal("10", Show("LoadQuestions.PiggyCoins"));
        Answer(true);
        // Only one of the eleven animations needs to be active, whichever one the game picked.
        Assert.Contains(Enumerable.Range(1, 11), i => Show("ValidateAnswer.CorrectAnim" + i).StartsWith("active"));
        for (int i = 2; i < 10; i++)
            Answer(true);
        Assert.StartsWith("active", Show("ValidateAnswer.CompletedPrompt"));
        Assert.Equal("100", Show("ValidateAnswer.CompltedPromptScore"));
        // A perfect round advances the stored round from 0 to 1 and logs POINTS and PLAYSTAGE_1
        // events.
        Assert.Equal(1, PlayerPrefs.GetInt("pp_PnoyKaNgaRnd"));
        Assert.Equal(100, PlayerPrefs.GetInt("pp_PlayerPoints"));
        Assert.Contains("\"POINTS\"", PlayerPrefs.GetString("pp_EventLogs"));
        Assert.Contains("\"PLAYSTAGE_1\"", PlayerPrefs.GetString("pp_EventLogs"));
    }

    [Fact]
    public void AWrongAnswerMarksARedHexAndTheRoundEndsInTheFailPrompt()
    {
        StartRound();
        Answer(false);
        Assert.StartsWith("active", Show("ValidateAnswer.InCorrectHex1"));
        Answer(false);
        Assert.Contains(Enumerable.Range(1, 11), i => Show("ValidateAnswer.InCorrectAnim" + i).StartsWith("active"));
        // This makes ten answers in all, two of them wrong, which must end in the fail prompt with
        // the round still 0.
        for (int i = 2; i < 10; i++)
            Answer(true);
        Assert.StartsWith("active", Show("ValidateAnswer.FailRound"));
        Assert.StartsWith("inactive", Show("ValidateAnswer.CompletedPrompt"));
        Assert.Equal(0, PlayerPrefs.GetInt("pp_PnoyKaNgaRnd"));
    }

    [Fact]
    public void TimerCountsDownGivesVoiceCuesAndAtZeroTakesALife()
    {
        StartRound();
        var timer = Script<Timer>();
        Run(1.1f);
        Assert.Equal("01:58", Show("Timer.TimerHolder"));
        // A HoldTime of 1 freezes the countdown, so three more seconds leave 01:58; 0 lets it run
        // again.
        Timer.HoldTime = 1;
        Run(3);
        Assert.Equal("01:58", Show("Timer.TimerHolder"));
        Timer.HoldTime = 0;
        Run(57);
        // The first AudioSource on the current scene plays the voice cue after the later part of
        // the countdown.
        Assert.True(Scenes.Current.GetComponents<AudioSource>()[0].isPlaying);
        Run(62);
        Assert.Equal("00:00", Show("Timer.TimerHolder"));
        Assert.StartsWith("active", Show("Timer.TimesUpPrompt"));
        Assert.Equal("2", PlayerPrefs.GetString("pp_PlayerCurrentLife"));
        // Two more seconds past zero must not take a second life.
        Run(2);
        Assert.Equal("2", PlayerPrefs.GetString("pp_PlayerCurrentLife"));
    }

    [Fact]
    public void BoostersAddTimeRemoveAnOptionShowTheClueAndEachUseTakesOne()
    {
        StartRound();
        Play("click boosters.AdditionalTimeBooster");
        Assert.StartsWith("02:", Show("Timer.TimerHolder"));
        Assert.Equal("2", PlayerPrefs.GetString("pp_Boosters1Left"));

        Play("click boosters.EnableOptions", "click boosters.RemoveBooster");
        // After RemoveBooster, exactly two options stay active, and the correct one is always
        // among them.
        var options = new[] { "A", "B", "C" }.Where(o => Show("boosters.Option" + o).StartsWith("active")).ToList();
        Assert.Equal(2, options.Count);
        Assert.Contains(LoadQuestions.strAnswer, options);
        Assert.Equal("2", PlayerPrefs.GetString("pp_Boosters2Left"));

        Play("click boosters.ShowBooster");
        Assert.Equal(LoadQuestions.strClue, Show("boosters.ClueTxt"));
        Assert.StartsWith("active", Show("boosters.Clue"));
        Assert.Equal("2", PlayerPrefs.GetString("pp_Boosters3Left"));

        PlayerPrefs.SetString("pp_Boosters1Left", "0");
        // With no time boosters left, the click must neither set AddOneMinute nor take the count
        // below 0.
        Play("wait 0.05", "click boosters.AdditionalTimeBooster");
        Assert.False(Timer.AddOneMinute);
        Assert.Equal("0", PlayerPrefs.GetString("pp_Boosters1Left"));
    }

    [Fact]
    public void ASkippedQuestionComesBackAfterTheTenthAnswerAndThenTheRoundEnds()
    {
        StartRound();
        Answer(true);
        var skipped = LoadQuestions.intQID;
        Play("click boosters.SkipBooster");
        Assert.Equal("2", PlayerPrefs.GetString("pp_Boosters4Left"));
        Assert.NotEqual(skipped, LoadQuestions.intQID);
        // One answer before the skip and seven after it make eight answers here.
        for (int i = 2; i < 9; i++)
            Answer(true);
        Play("click ValidateAnswer.GetButton " + LoadQuestions.strAnswer);
        // After the next answer, the skipped question comes back instead of the round ending; only
        // answering it shows the completed prompt.
        Assert.Equal(skipped, LoadQuestions.intQID);
        Assert.StartsWith("inactive", Show("ValidateAnswer.CompletedPrompt"));
        Play("click ValidateAnswer.GetButton " + LoadQuestions.strAnswer);
        Assert.StartsWith("active", Show("ValidateAnswer.CompletedPrompt"));

        // A fresh round after one with a skip must again show the correct answer in the answer's
        // slot.
        StartRound();
        Assert.Equal(Correct(LoadQuestions.intQID), Show("LoadQuestions.Option" + LoadQuestions.strAnswer + "Txt"));
    }

    [Fact]
    public void BackShowsTheLoseALifePromptAndNoLivesMeansNoRound()
    {
        StartRound();
        Play("key Escape");
        Assert.StartsWith("active", Show("ChangeScene.LooseLifePrompt"));
        // A second Escape closes the prompt, and Escape also closes an open settings panel.
        Play("key Escape");
        Assert.StartsWith("inactive", Show("ChangeScene.LooseLifePrompt"));
        Play("click PanelScript.settingsShow", "key Escape");
        Assert.StartsWith("inactive", Show("PanelScript.settingsPanel"));

        Play("click LoadPrefabs.LooseALife");
        Assert.Equal("2", PlayerPrefs.GetString("pp_PlayerCurrentLife"));
        PlayerPrefs.SetString("pp_PlayerCurrentLife", "0");
        // With 0 lives, a request for GamePlay made while already in GamePlay still leaves the
        // scene there, but coming from Home it ends in Home.
        Play("click ChangeScene.ChangingScene GamePlay");
        Assert.Equal("GamePlay", Show("scene"));
        Play("click ChangeScene.ChangingScene Home");
        Play("click ChangeScene.ChangingScene GamePlay");
        Assert.Equal("Home", Show("scene"));
    }

    [Fact]
    public void TheStoreOpensDuringARound()
    {
        StartRound();
        Play("click boosters.ShowStorePanel");
        Assert.StartsWith("active", Show("StoreScript.StoreBooster1"));
        Assert.StartsWith("active", Show("PanelScript.StorePanel"));
        // 1 marks that the store was opened from a round.
        Assert.Equal(1, Script<LoadPrefabs>().storeIsInGamePlay);
    }

    [Fact]
    public void UnloadingResourcesAndTheBackgroundRuns()
    {
        StartRound();
        // Only Play's result for each click is checked, not what is unloaded.
        Assert.Equal("clicked", Play("click LoadQuestions.unloadBG"));
        Assert.Equal("clicked", Play("click UnloadResources.unloadResources"));
    }
}
