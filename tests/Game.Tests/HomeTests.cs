/*
 * Drives the Home scene through saved progress and clicks, and checks what it shows. It covers
 * category markers, trophies and button locks built from per-category round counts, the coin, life
 * and point labels, the checks run when a category is chosen, coin unlocks, the no-lives and
 * booster panels, the store and the draggable map. Each test seeds PlayerPrefs, loads the scene
 * with GoHome so its start code reads them, then sends Play commands and reads state back through
 * Show, Script and PlayerPrefs. Prefs changed after loading only show up once a refresh runs, such
 * as CheckAllCategories or RefreshCoinsCount, or when a click reads them as it is pressed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeTests : GameTest
{
    /// <summary>
    /// One saved round count per category, twenty in all. The tests set every key to the same value
    /// to put the whole map in one state, then lower a single key to see its effect on the others.
    /// </summary>
    static readonly string[] RoundKeys = { "pp_PnoyKaNgaRnd", "pp_ChibuganRnd", "pp_HayupKaRnd", "pp_HUuRnd", "pp_SalangPusaRnd", "pp_AngSweetRnd",
        "pp_UsoYanRnd", "pp_FiestaRnd", "pp_MatmatiksRnd", "pp_PaskoNaRnd", "pp_PnoyFolkLore", "pp_Kasabihan", "pp_Lakwatsera", "pp_LabanangSports",
        "pp_PnoyShowbiz", "pp_BugtongChamp", "pp_Kasaysayan", "pp_MadeInThePhil", "pp_DeNumero", "pp_BerdengBerde" };

    /// <summary>
    /// The 0.05 s wait lets the scene's start code run before the extra commands, so clicks and
    /// reads after GoHome act on a scene that has already read the seeded prefs.
    /// </summary>
    void GoHome(params string[] more)
    {
        Engine.LoadScene("Home");
        Play("wait 0.05");
        Play(more);
    }

    /// <summary>
    /// Only sets local flags and contacts no server. The flags must be set before the scene loads
    /// or before the click that reads them.
    /// </summary>
    void LogIn(bool subscribed)
    {
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 1);
        PlayerPrefs.SetInt("pp_FromLogin", 1);
        PlayerPrefs.SetInt("pp_CurrentlySubscribe", subscribed ? 1 : 0);
    }

    [Fact]
    public void CategoryMapShowsMarkersTrophiesAndLocksFromSavedProgress()
    {
        // Every category at 3 is enough for ChibuganTimeButton2 to be interactable below.
        // PnoyKaNga is then raised to 6 to show markers and trophies past that point.
        foreach (var key in RoundKeys)
            PlayerPrefs.SetInt(key, 3);
        PlayerPrefs.SetInt("pp_PnoyKaNgaRnd", 6);
        PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled3", 1);
        GoHome();
        // Show puts the object's active state before the first comma, so [0] is "active" or
        // "inactive". Marker 6 shows and marker 7 does not, one marker per saved round.
        Assert.Equal("active", Show("HomeCtgryRndMngr.PnoyKaNgaCorrect6").Split(',')[0]);
        Assert.Equal("inactive", Show("HomeCtgryRndMngr.PnoyKaNgaCorrect7").Split(',')[0]);
        var map = Script<HomeCtgryRndMngr>();
        // With six rounds saved, the second trophy is gold and the third silver, and the
        // first-tier PinoyKaNgaButton1 is no longer interactable.
        Assert.Equal("trophyGold_sprites", map.TrophyPinoyKaNga2.GetComponent<Image>().sprite.name);
        Assert.Equal("trophySilver_sprites", map.TrophyPinoyKaNga3.GetComponent<Image>().sprite.name);
        Assert.False(map.PinoyKaNgaButton1.GetComponent<Button>().interactable);
        // At a count of 3, Chibugan's second button opens but its third stays locked.
        Assert.True(map.ChibuganTimeButton2.GetComponent<Button>().interactable);
        Assert.False(map.ChibuganTimeButton3.GetComponent<Button>().interactable);

        // Dropping one category to 2 and rerunning the check locks Chibugan's second button even
        // though Chibugan is still at 3, so tier two needs every category at 3 or more. The check
        // also leaves pp_CurrentRound at "0".
        PlayerPrefs.SetInt("pp_BerdengBerde", 2);
        Play("click HomeCtgryRndMngr.CheckAllCategories");
        Assert.False(map.ChibuganTimeButton2.GetComponent<Button>().interactable);
        Assert.Equal("0", PlayerPrefs.GetString("pp_CurrentRound"));
    }

    [Fact]
    public void TierThreeOpensOnlyWhenEveryCategoryReachesRoundSix()
    {
        // All twenty categories at 6 open tier three, and the second-tier buttons stay open too.
        foreach (var key in RoundKeys)
            PlayerPrefs.SetInt(key, 6);
        GoHome();
        var map = Script<HomeCtgryRndMngr>();
        Assert.True(map.BerdeBtn3.GetComponent<Button>().interactable);
        Assert.True(map.PinoyKaNgaButton2.GetComponent<Button>().interactable);
        // DeNumero alone dropping to 5 closes Berde's third button after the rerun, while
        // DeNumero's own second button stays open.
        PlayerPrefs.SetInt("pp_DeNumero", 5);
        Play("click HomeCtgryRndMngr.CheckAllCategories");
        Assert.False(map.BerdeBtn3.GetComponent<Button>().interactable);
        Assert.True(map.denumberBtn2.GetComponent<Button>().interactable);
    }

    [Fact]
    public void ACountOfTenLocksAndGoldsEveryRoundSetAsNineDoes()
    {
        // Reloads Home with every category at the given count and returns one line per field of
        // HomeCtgryRndMngr. Each line holds the object name, whether its Button is interactable
        // and its Image sprite name, each left blank when the component is absent.
        string Sets(int rounds)
        {
            foreach (var key in RoundKeys)
                PlayerPrefs.SetInt(key, rounds);
            GoHome();
            var map = Script<HomeCtgryRndMngr>();
            // Marker fields, whose names hold "Correct", are left out because marker ten is meant
            // to differ between 9 and 10 rounds. A Component field is read through its gameObject,
            // and fields that are neither a Component nor a GameObject drop out as null.
            return string.Join("\n", typeof(HomeCtgryRndMngr).GetFields().Where(f => !f.Name.Contains("Correct"))
                .Select(f => f.GetValue(map) is Component c ? c.gameObject : f.GetValue(map) as GameObject).Where(g => g != null)
                .Select(g => g.name + " " + g.GetComponent<Button>()?.interactable + " " + g.GetComponent<Image>()?.sprite?.name));
        }
        var nine = Sets(9);
        Assert.Contains("trophyGold_sprites", nine);
        // The snapshot at 10 must equal the one at 9, so a count above nine changes no lock or
        // trophy. The gold check makes sure the snapshot holds trophies at all.
        Assert.Equal(nine, Sets(10));
    }

    [Fact]
    public void EachCategoryShowsOneMarkerPerSavedRound()
    {
        // Prefixes of the marker fields, spelled differently from the RoundKeys entries. Field
        // names are built as prefix + "Correct" + number, e.g. HuUCorrect3.
        var markers = new[] { "PnoyKaNga", "Chibugan", "HayupKa", "HuU", "SalingPusa", "AngSweet", "UsoYan", "Fiesta", "Matiks", "PaskoNa", "PinoyFolklore",
            "Kasabihan", "Lakwatsera", "LabanangSports", "PnoyShowbiz", "BugtongChamp", "Kasaysayan", "MadeInDaPHhil", "DeNumero", "Berde" };
        GoHome();
        var map = Script<HomeCtgryRndMngr>();
        // The scene is loaded once and CheckAllCategories is called directly on each pass, so
        // markers must switch on as the count rises without a reload. For example, at rounds 4
        // markers 1 to 4 are active and 5 to 10 are not.
        for (int rounds = 1; rounds <= 10; rounds++)
        {
            foreach (var key in RoundKeys)
                PlayerPrefs.SetInt(key, rounds);
            map.CheckAllCategories();
            foreach (var category in markers)
                for (int i = 1; i <= 10; i++)
                    Assert.Equal(i <= rounds, ((GameObject)Scenes.Field(typeof(HomeCtgryRndMngr), category + "Correct" + i).GetValue(map)).activeSelf);
        }
    }

    [Fact]
    public void LabelsShowCoinsLivesAndPointsAndALifeCountOfMinusOneShowsAsZero()
    {
        // Coins are not seeded, so the 5000 on the label is the starting value. A life count of -1
        // shows as 0 and is also written back to the pref as "0".
        PlayerPrefs.SetInt("pp_PlayerPoints", 70);
        PlayerPrefs.SetString("pp_PlayerCurrentLife", "-1");
        GoHome();
        Assert.Equal("5000", Show("LoadPrefabs.txtCurrentCoins"));
        Assert.Equal("5000", Show("PlayerPrefsDefinition.PlayerCoins"));
        Assert.Equal("70", Show("LoadPrefabs.txtCurrentPoints"));
        Assert.Equal("0", Show("LoadPrefabs.txtCurrentLife"));
        Assert.Equal("0", PlayerPrefs.GetString("pp_PlayerCurrentLife"));
        // Coins changed after load reach the label only when RefreshCoinsCount is clicked.
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "9000");
        Play("click LoadPrefabs.RefreshCoinsCount");
        Assert.Equal("9000", Show("LoadPrefabs.txtCurrentCoins"));
    }

    [Fact]
    public void ChoosingACategoryChecksLivesLoginAndSubscription()
    {
        // DetectCategory stores its number in pp_categoryDetect, and LoadCategoryXMLDetails sets
        // the static LoadQuestions.strXMLFile.
        GoHome("click LoadPrefabs.DetectCategory 5", "click LoadPrefabs.LoadCategoryXMLDetails Questions/Quiz", "click LoadPrefabs.LoadCategoryXMLName Huu");
        Assert.Equal(5, PlayerPrefs.GetInt("pp_categoryDetect"));
        Assert.Equal("Questions/Quiz", LoadQuestions.strXMLFile);

        // Not logged in, the check shows the register message, and closing it leaves
        // ValidationProcess at 0. The message's process button then moves to the Connect scene.
        Play("click ValidateEvents.CheckRegisteredOrLogin");
        Assert.StartsWith("Sorry! Mag register", Show("ValidateEvents.MessageText"));
        Play("click PanelScript.TotalExitButtonHide");
        Assert.StartsWith("inactive", Show("ValidateEvents.MessageHandlerPanel"));
        Assert.Equal(0, LoadingScreen.ValidationProcess);
        Play("click ValidateEvents.ProcessButtonRequest");
        Assert.Equal("Connect", Show("scene"));

        LogIn(false);
        // GoHome is needed again because the previous click left the Connect scene loaded.
        GoHome("click ValidateEvents.CheckRegisteredOrLogin");
        Assert.StartsWith("Play for a cause", Show("ValidateEvents.MessageText"));
        // Lives and the login flags are read when the button is clicked, so changing them without
        // reloading takes effect. Zero lives opens the no-life panel, and with 2 lives and a
        // subscription the check passes and sets ValidationProcess to 1.
        PlayerPrefs.SetString("pp_PlayerCurrentLife", "0");
        Play("click ValidateEvents.CheckRegisteredOrLogin");
        Assert.StartsWith("active", Show("DetectLifeCount.noLifePanel"));

        PlayerPrefs.SetString("pp_PlayerCurrentLife", "2");
        LogIn(true);
        Play("click ValidateEvents.CheckRegisteredOrLogin");
        Assert.Equal(1, LoadingScreen.ValidationProcess);
    }

    [Fact]
    public void UnlockingACategoryCostsTenThousandCoinsAtMostThreeTimesADayAndCancelRefunds()
    {
        // With the starting 5000 coins, the 10000-coin unlock of category 5 is refused and its
        // pp_HUuRndEnabled flag stays 0.
        LogIn(true);
        GoHome("click LoadPrefabs.DetectCategory 5", "click ValidateEvents.OpenCategoriesPlusCoins");
        Assert.StartsWith("Sayang Kulang", Show("ValidateEvents.MessageText"));
        Assert.Equal(0, PlayerPrefs.GetInt("pp_HUuRndEnabled"));

        // At 40000 coins the unlock succeeds and takes 10000. Cancelling clears the flag and
        // refunds, so the label shows 40000 again.
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "40000");
        Play("click ValidateEvents.OpenCategoriesPlusCoins");
        Assert.Equal(1, PlayerPrefs.GetInt("pp_HUuRndEnabled"));
        Assert.Equal("30000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
        Play("click ValidateEvents.CancelCategoryPurchase");
        Assert.Equal(0, PlayerPrefs.GetInt("pp_HUuRndEnabled"));
        Assert.Equal("40000", Show("LoadPrefabs.txtCurrentCoins"));

        // After the cancel, three more unlocks go through (40000 - 3 x 10000 = 10000), so the
        // cancelled one did not count toward the daily three. The fourth is refused and leaves
        // coins at 10000.
        foreach (var category in new[] { 6, 7, 8 })
            Play("click LoadPrefabs.DetectCategory " + category, "click ValidateEvents.OpenCategoriesPlusCoins");
        Assert.Equal(1, PlayerPrefs.GetInt("pp_FiestaRndEnabled"));
        Play("click LoadPrefabs.DetectCategory 9", "click ValidateEvents.OpenCategoriesPlusCoins");
        Assert.StartsWith("Oops! You may only unlock up to 3", Show("ValidateEvents.MessageText"));
        Assert.Equal(0, PlayerPrefs.GetInt("pp_UsoYanRndEnabled"));
        Assert.Equal("10000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));

        // Prefixing "1" to the saved date makes it differ from today's, so the count restarts. The
        // same unlock now succeeds and pp_UnlockCount is 1.
        PlayerPrefs.SetString("pp_DateToday", "1" + PlayerPrefs.GetString("pp_DateToday"));
        Play("click ValidateEvents.OpenCategoriesPlusCoins");
        Assert.Equal(1, PlayerPrefs.GetInt("pp_UsoYanRndEnabled"));
        Assert.Equal(1, PlayerPrefs.GetInt("pp_UnlockCount"));
    }

    [Fact]
    public void MessageButtonsLeadToLoginOrCloseAndShowInstructions()
    {
        // HideMessageHolder closes the coin instructions message. RegisterviaSMS sets the second
        // button's text to EXIT, and after an unlock attempt while logged out the same hide button
        // moves to the Login scene.
        GoHome("click ValidateEvents.showCoinInstructions");
        Assert.StartsWith("Get coins by texting", Show("ValidateEvents.MessageText"));
        Play("click ValidateEvents.HideMessageHolder");
        Assert.StartsWith("inactive", Show("ValidateEvents.MessageHandlerPanel"));
        Play("click ValidateEvents.RegisterviaSMS");
        Assert.Equal("EXIT", Show("ValidateEvents.txtSecondButton"));
        Play("click ValidateEvents.OpenCategoriesPlusCoins", "click ValidateEvents.HideMessageHolder");
        Assert.Equal("Login", Show("scene"));
    }

    [Fact]
    public void NoLivesPanelOpensLocksTheMenuAndCloses()
    {
        // Opening the panel hides the menu button and disables it, and closing the panel makes the
        // button interactable again. The CAT1andCAT2 variant passes with the starting three lives
        // and sets ValidationProcess to 1; at zero lives it opens the panel and resets
        // ValidationProcess to 0.
        GoHome("click DetectLifeCount.detectLifeBtn");
        Assert.StartsWith("active", Show("DetectLifeCount.noLifePanel"));
        Assert.Equal("inactive, not interactable", Show("DetectLifeCount.menuBtn"));
        Play("click DetectLifeCount.hideLifePanel");
        Assert.StartsWith("inactive", Show("DetectLifeCount.noLifePanel"));
        Assert.EndsWith(", interactable", Show("DetectLifeCount.menuBtn"));
        Play("click DetectLifeCount.detectLifeBtn4CAT1andCAT2");
        Assert.Equal(1, LoadingScreen.ValidationProcess);
        PlayerPrefs.SetString("pp_PlayerCurrentLife", "0");
        Play("click DetectLifeCount.detectLifeBtn4CAT1andCAT2");
        Assert.StartsWith("active", Show("DetectLifeCount.noLifePanel"));
        Assert.Equal(0, LoadingScreen.ValidationProcess);
    }

    [Fact]
    public void BoosterPanelShowsTheCountsAndProceedLoadsTheRound()
    {
        // The booster panel shows the starting count of 3 for booster 4. ValidationResults then
        // loads GamePlay, and the 0.1 s wait gives it time to do so.
        GoHome("click LoadPrefabs.LoadCategoryXMLDetails Questions/Quiz", "click LoadPrefabs.DetectCategory 1", "click DetectLifeCount.detectLifeBtn4CAT1andCAT2",
            "click LoadingScreen.ShowBoosterCounter");
        Assert.StartsWith("active", Show("LoadingScreen.BoosterCountPanel"));
        Assert.Equal("3", Show("LoadingScreen.txtBooster4Count"));
        Play("click LoadingScreen.ValidationResults", "wait 0.1");
        Assert.Equal("GamePlay", Show("scene"));
    }

    [Fact]
    public void StoreWalksItsPagesAndBuysPacksForCoins()
    {
        // Buying with no pack chosen only shows the prompt. HideStore at that point closes the
        // message and leaves the store open; only the final HideStore closes the store itself.
        GoHome("click PanelScript.StoreShow", "click StoreScript.BuyBoosterNow");
        Assert.Equal("Pumili ng gustong bilin", Show("StoreScript.MessageHolderText"));
        Play("click StoreScript.HideStore");
        Assert.StartsWith("active", Show("StoreScript.storePanel"));

        // Two right arrows reach booster page 3. PlusTwo adds one booster (3 to 4) for 1000 coins,
        // taking coins from 5000 to 4000.
        Play("click StoreScript.ArrowRight", "click StoreScript.ArrowRight");
        Assert.StartsWith("active", Show("StoreScript.StoreBooster3"));
        Play("click StoreScript.PlusTwo", "click StoreScript.BuyBoosterNow");
        Assert.StartsWith("Salamat!", Show("StoreScript.MessageHolderText"));
        Assert.Equal("4", PlayerPrefs.GetString("pp_Boosters3Left"));
        Assert.Equal("4000", Show("LoadPrefabs.txtCurrentCoins"));

        // PlusFive on page 4 costs 30000, more than the 4000 left, so the count stays at 3.
        Play("click StoreScript.BoosterClick 4", "click StoreScript.PlusFive", "click StoreScript.BuyBoosterNow");
        Assert.StartsWith("Sayang Kulang ang coins mo", Show("StoreScript.MessageHolderText"));
        Assert.Equal("3", PlayerPrefs.GetString("pp_Boosters4Left"));

        // Two lives cost 5000. The purchase is refused at 4000, goes through at 6000 leaving 1000
        // with lives going from 3 to 5, and is refused again at 1000.
        Play("click StoreScript.HideStore", "click StoreScript.PlusTwoLife", "click StoreScript.PerformBuyOfLives");
        Assert.StartsWith("Sayang Kulang ang coins mo", Show("StoreScript.MessageHolderText"));
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "6000");
        Play("click StoreScript.HideStore", "click StoreScript.PlusTwoLife", "click StoreScript.PerformBuyOfLives");
        Assert.Equal("1000", Show("StoreScript.PlayerCurrentCoins"));
        Play("click StoreScript.HideStore", "click StoreScript.PlusTwoLife", "click StoreScript.PerformBuyOfLives");
        Assert.StartsWith("Sayang Kulang ang coins mo", Show("StoreScript.MessageHolderText"));
        Assert.Equal("5", PlayerPrefs.GetString("pp_PlayerCurrentLife"));
        Assert.Equal("5", Show("LoadPrefabs.txtCurrentLife"));
        Assert.Equal("1000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
        Play("click StoreScript.HideStore");
        Assert.StartsWith("inactive", Show("StoreScript.storePanel"));
    }

    [Fact]
    public void StorePricesFollowThePageAndPack()
    {
        GoHome();
        // Each pack gives and costs the same on every page: PlusTwo gives 1 for 1000, PlusFive 5
        // for 30000, PlusSeven 7 for 50000. Page 5 holds lives.
        var expected = new[] { ("PlusTwo", 1, 1000), ("PlusFive", 5, 30000), ("PlusSeven", 7, 50000) };
        var keys = new[] { "pp_Boosters1Left", "pp_Boosters2Left", "pp_Boosters3Left", "pp_Boosters4Left", "pp_PlayerCurrentLife" };
        for (int page = 1; page <= 5; page++)
            foreach (var (pack, count, price) in expected)
            {
                // Coins and the page's count are reset on each pass, so every pack is affordable
                // and the count equals what the pack gives. For example, page 3 with PlusFive
                // leaves 30000 coins and pp_Boosters3Left at "5". HideStore closes the thank-you
                // message.
                PlayerPrefs.SetString("pp_PlayerCurrentCoins", "60000");
                PlayerPrefs.SetString(keys[page - 1], "0");
                Play("click StoreScript.BoosterClick " + page, "click StoreScript." + pack, "click StoreScript.BuyBoosterNow", "click StoreScript.HideStore");
                Assert.Equal((60000 - price).ToString(), PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
                Assert.Equal(count.ToString(), PlayerPrefs.GetString(keys[page - 1]));
            }
        // The loop ends on page 5, so one left arrow shows page 4.
        Play("click StoreScript.ArrowLeft");
        Assert.StartsWith("active", Show("StoreScript.StoreBooster4"));
    }

    [Fact]
    public void CategoryMapDragsWithinItsLimits()
    {
        GoHome();
        // Drags run in screen coordinates from (500,100) to (500,1900) and back. A second drag the
        // same way leaves y in the same range, so movement stops at the limit, and three drags the
        // other way stop between -2 and -1.
        Assert.StartsWith("active", Show("DragGameObject.group1"));
        Assert.StartsWith("inactive", Show("DragGameObject.group2"));
        var map = Scenes.Current.transform;
        Play("drag 500 100 500 1900");
        Assert.InRange(map.position.y, 1f, 2f);
        Play("drag 500 100 500 1900");
        Assert.InRange(map.position.y, 1f, 2f);
        Play("drag 500 1900 500 100", "drag 500 1900 500 100", "drag 500 1900 500 100");
        Assert.InRange(map.position.y, -2f, -1f);
        // AdjustLimit 2 switches to the second group, hides btn1 and sets the lower limit
        // outerDown to 4.
        Play("click DragGameObject.AdjustLimit 2");
        Assert.StartsWith("active", Show("DragGameObject.group2"));
        Assert.StartsWith("inactive", Show("DragGameObject.btn1"));
        Assert.Equal(4f, Script<DragGameObject>().outerDown);

        // A first launch on a 3:5 screen after a 9:16 one takes the 3:5 limits.
        System.Environment.SetEnvironmentVariable("GAME_SCREEN", "720x1200");
        // The variable is cleared in finally, so later tests get the default screen even if
        // loading throws.
        try { GoHome(); }
        finally { System.Environment.SetEnvironmentVariable("GAME_SCREEN", null); }
        // AspectCounter at 1 and outerUp at -0.5 show the new shape's limits were taken. outerUp
        // is read by name through Scenes.Field.
        Assert.Equal(1, PlayerPrefs.GetInt("AspectCounter"));
        Assert.Equal(-0.5f, Scenes.Field(typeof(DragGameObject), "outerUp").GetValue(Script<DragGameObject>()));
    }
}
