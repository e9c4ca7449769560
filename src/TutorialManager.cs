/*
 * Runs a twelve-screen tutorial overlay and the login-related menu buttons by switching scene
 * objects on and off, and resets or uploads the player data kept in PlayerPrefs. The integer
 * tutorialSequence holds the screen on show. Next and Back each read it, turn on the objects of
 * the target screen, turn off the other tutorial objects they name, and then move the value by
 * one, so the branches of the two methods must describe the same screens. Login state lives in the
 * PlayerPrefs key pp_CurrentlyLogin, which Start, HideTutorial and the logout paths read or write,
 * and SetPreferences writes default values for a long list of keys. A normal logout logs an event
 * and starts a coroutine that asks the storage component to upload the player info;
 * HideDataUpload_Panel then either keeps the session when pp_MayCloudSavingError is 1 or wipes and
 * resets the preferences, and in both cases loads the MainMenu scene.
 */
using System;
using System.Collections;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This hold the tutorial manager.
/// </summary>
public class TutorialManager : MonoBehaviour
{

    /// <summary>
    /// Root object of the tutorial overlay. HideTutorial switches it off, and no method in this
    /// class switches it back on.
    /// </summary>
    public GameObject TutorialPanel;

    //HomeScreenGO
    public GameObject HomeScreenTuts;
    /// <summary>
    /// On for screens 1 and 2 and off for screens 3 to 12, as set by both Next and Back. Screen 2
    /// keeps this header while hiding HomeScreenTuts and HomeBelow.
    /// </summary>
    public GameObject HomeTop;
    public GameObject HomeBelow;

    //CategoryTopBelow
    public GameObject CategoryTuts;
    /// <summary>
    /// CategoryTuts and CategoryBelow are on together only on screen 2, set by Next from 1 and by
    /// Back from 3. Every other branch that names them turns them off.
    /// </summary>
    public GameObject CategoryBelow;

    //Gameplay
    public GameObject GameplayImage;
    /// <summary>
    /// Part of screen 3 (gameplay). Next from sequence 2 and Back from sequence 4 turn on all four
    /// gameplay objects together.
    /// </summary>
    public GameObject GameplayHand;
    public GameObject GamePlayBelow;
    public GameObject GamePlayTop;

    //HowtoUseBoosters
    public GameObject GamePlayHowtoUseBoostersImage;
    /// <summary>
    /// The five GamePlayHowtoUseBoosters objects together form screen 4.
    /// GamePlayHowtoUseBoostersTop alone also stays on through screens 5 to 8 as a shared header,
    /// and it is off again from screen 9 onward.
    /// </summary>
    public GameObject GamePlayHowtoUseBoostersSquare;
    public GameObject GamePlayHowtoUseBoostersHand;
    public GameObject GamePlayHowtoUseBoostersTop;
    public GameObject GamePlayHowtoUseBoostersBelow;

    //Time Booster
    public GameObject GamePlayTimeBoosterImage;
    /// <summary>
    /// GamePlayTimeBoosterHand and GamePlayTimeBoosterBelow are on only on screen 5. This pointer
    /// is the first of the four single-booster pointers.
    /// </summary>
    public GameObject GamePlayTimeBoosterHand;
    public GameObject GamePlayTimeBoosterBelow;

    //Remove Booster
    public GameObject GamePlayRemoveBoosterHand;
    /// <summary>
    /// The remove booster pointer and its text are on only on screen 6, set by Next from 5 and by
    /// Back from 7.
    /// </summary>
    public GameObject GamePlayRemoveBoosterBelow;

    //ClueBooster
    public GameObject GamePlayClueBoosterHand;
    /// <summary>
    /// The clue booster objects are on only on screen 7. Only the Next branches for screens 4 to 11
    /// and the Back branches for 6 to 12 switch them at all.
    /// </summary>
    public GameObject GamePlayClueBoosterBelow;

    //Skip Booster
    public GameObject GamePlaySkipBoosterHand;
    /// <summary>
    /// The skip booster pointer and its text are on only on screen 8, set by Next from 7 and by
    /// Back from 9.
    /// </summary>
    public GameObject GamePlaySkipBoosterBelow;

    //Register
    public GameObject RegisterStep1Top;
    /// <summary>
    /// All four step-one objects are on together only on screen 9. RegisterStep1Top then stays on
    /// through screens 10 to 12 as a header over the later register steps.
    /// </summary>
    public GameObject RegisterStep1BackGround;
    public GameObject RegisterStep1Hand;
    public GameObject RegisterStep1Below;

    /// <summary>
    /// Step two's background and text are on only on screen 10.
    /// </summary>
    public GameObject RegisterStep2BackGround;
    public GameObject RegisterStep2Hand;
    public GameObject RegisterStep2Below;

    /// <summary>
    /// Step three's background and text are on only on screen 11.
    /// </summary>
    public GameObject RegisterStep3BackGround;
    public GameObject RegisterStep3Below;

    /// <summary>
    /// Step four's background and text are on only on screen 12, the last screen that Next can
    /// reach.
    /// </summary>
    public GameObject RegisterStep4BackGround;
    public GameObject RegisterStep4Below;

    //Main Menu Intro
    public GameObject MenuPlayBtn;
    /// <summary>
    /// ShowMenuButtons, HideMenuButtons and HideTutorial set these seven main menu buttons.
    /// HideTutorial adjusts them for a logged-in player after ShowMenuButtons has drawn the
    /// logged-out set.
    /// </summary>
    public GameObject MenuHiScoreBtn;
    public GameObject MenuOptionsBtn;
    public GameObject MenuRegisterBtn;
    public GameObject MenuLogInBtn;
    public GameObject MenuLogOutBtn;
    public GameObject MenuHowToPlayBtn;

    public GameObject GamePlayTuts;

    /// <summary>
    /// Start, LogOutViaError and HideDataUpload_Panel keep btnLogIn, btnLogOUt and btnRegister in
    /// step. Login and register show together when logged out, and logout shows alone when logged
    /// in.
    /// </summary>
    public GameObject btnLogIn;

    public GameObject btnLogOUt;
    public GameObject btnRegister;
    /// <summary>
    /// btnPrevious and btnNext are only ever switched on in this class. They stay visible on every
    /// screen, including screen 1, where Back redraws the home screen, and screen 12, where Next
    /// does nothing.
    /// </summary>
    public GameObject btnPrevious;
    public GameObject btnNext;

    /// <summary>
    /// This panel is shown while data is uploaded. HideDataUpload_Panel is the method here that
    /// switches it off.
    /// </summary>
    public GameObject dataUpload;
    public GameObject dataUploadExtiBtn;

    //Transform LoadingBar
    public Transform LoadingBar;

    //Starting loading bar amount
    [SerializeField]
    private float currentAmount;
    /// <summary>
    /// Percentage points added per second by StartDownloadAnimation. For example, 50 takes the bar
    /// from 0 to 100 over two seconds of per-frame calls.
    /// </summary>
    [SerializeField]
    private float speed;

    //Loading message
    public Text LoadingMessage;

    //CheckNetworkAvailability
    string HasNet = string.Empty;
     Thread checkNow;

    /// <summary>
    /// Storage component whose UpdateInfoOnCloud method RunLoadingAnimation calls with the stored
    /// mobile string during a logout.
    /// </summary>
    public App42_Storage CallOnApp42Storage;
    /// <summary>
    /// Event logger that LogOut calls with the LOGOUT event before the upload coroutine starts.
    /// </summary>
    public EventLogging CallOnEventLogging;

    /// <summary>
    /// Number of the tutorial screen on show, from 1 to 12, starting at 1 for the home screen. Next
    /// raises it by one up to 12, and Back lowers it by one but never below 1. HideTutorial leaves
    /// it as it is.
    /// </summary>
    private  int tutorialSequence = 1;

    /// <summary>
    /// Sets the login, logout and register buttons according to the login state and shows the tutorial navigation buttons.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first launch with no saved login
        // takes the logged-out branch. Only the exact value 1 counts as logged in.
        if (PlayerPrefs.GetInt("pp_CurrentlyLogin") == 1)
        {
            btnLogIn.SetActive(false);
            btnLogOUt.SetActive(true);
            btnRegister.SetActive(false);
        }
        else
        {
            btnLogIn.SetActive(true);
            btnLogOUt.SetActive(false);
            btnRegister.SetActive(true);
        }

        // Both navigation buttons show from the start whatever the login state, so the tutorial
        // can be paged from screen 1 at once.
        btnPrevious.SetActive(true);
        btnNext.SetActive(true);
    }

    void awake()
    {
    }

    void Update()
    {

    }

    /// <summary>
    /// Trigger the data upload animation on data upload panel.
    /// </summary>
    public void StartDownloadAnimation()
    {
        // Each call advances the bar by one frame's share of speed, so the caller must call it
        // once per frame for the bar to move at speed percent per second. With speed 50 and a
        // 0.02-second frame, each call adds 1.
        if (currentAmount < 100)//checks current amount, increase fill amount until it hits 100
        {
            currentAmount += speed * Time.deltaTime;

        }
        else
        {
            //if it hits 100, continues again from 0
            currentAmount = 0f;
        }
        // Maps the 0–100 percentage to the 0–1 range that fillAmount uses, so 41 gives 0.41. The
        // reset to 0 happens on the call after the value first reaches 100, so the bar is drawn
        // full for one frame before starting over. LoadingBar must carry an Image component.
        LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;

    }

    /// <summary>
    /// Check for Internet Connection
    /// </summary>
    public void CheckForInternetConnectionStr()
    {
        // OpenRead sends a request to a fixed web address and returns a stream once the server
        // answers, so reaching the inner block means the address was reachable. The stream is
        // closed unread. The call runs on the calling thread and returns only after the request
        // succeeds or fails.
        try
        {
            using (var client = new System.Net.WebClient())
            {
                using (var stream = client.OpenRead("http://www.google.com"))
                {
                    // After a check HasNet holds "Yes" or "No"; before the first check it stays
                    // empty.
                    HasNet = "Yes";
                    Debug.Log("May Internet");
                }
            }
        }
        catch
        {
            // The bare catch treats every failure the same, whether it is a name lookup failure, a
            // timeout or an HTTP error status, because WebClient reports each of these as an
            // exception.
            HasNet = "No";
            Debug.Log("No Internet");
        }
    }

    /// <summary>
    /// Logout via error in data upload.
    /// Do this when no internet or unable to upload the player preferences on cloud.
    /// </summary>
    public void LogOutViaError()
    {
        // Clears the login and subscription flags first. SetPreferences below writes these keys
        // and pp_PlayerMobile again, so the values on return are the ones SetPreferences sets.
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 0);
        PlayerPrefs.SetInt("pp_CurrentlySubscribe", 0);
        PlayerPrefs.SetString("pp_PlayerMobile", "0");

        // Shows the same logged-out button set that Start shows when pp_CurrentlyLogin is not 1.
        btnLogIn.SetActive(true);
        btnLogOUt.SetActive(false);
        btnRegister.SetActive(true);

        // Resets progress, coins, boosters and settings to their defaults without deleting keys
        // first, unlike HideDataUpload_Panel. Keys that SetPreferences does not write therefore
        // keep their values after this logout.
        SetPreferences();
        // ShowMenuButtons shows the logged-out set, with the logout menu button hidden.
        ShowMenuButtons();
    }

    /// <summary>
    /// Logout properly and upload the data online.
    /// </summary>
    public void LogOut()
    {
        // Records the logout event before the upload starts. LogOut itself leaves the login keys
        // and buttons untouched; HideDataUpload_Panel is the method here that clears them.
        CallOnEventLogging.LogPlayerEventsSingle("LOGOUT", "0");
        // StartCoroutine runs the coroutine up to its first yield at once, so the upload call
        // happens inside this call. The two-second wait then runs over later frames and needs this
        // component to stay active.
        StartCoroutine(RunLoadingAnimation());

    }


    /// <summary>
    /// Hide data upload panel. If there was no cloud saving error, clear the preferences and log out.
    /// Then load the main menu.
    /// </summary>
    public void HideDataUpload_Panel()
    {
        // Only the exact value 1 keeps the session. A missing key reads as 0 and takes the reset
        // path.
        if (PlayerPrefs.GetInt("pp_MayCloudSavingError") == 1)
        {
            dataUpload.SetActive(false);
            // Clears the flag, so the next call takes the reset path unless the flag has been set
            // to 1 again in the meantime.
            PlayerPrefs.SetInt("pp_MayCloudSavingError", 0);
        }
        else
        {
            // This write is erased by DeleteAll below, but either way a later GetInt on this key
            // reads 0.
            PlayerPrefs.SetInt("pp_MayCloudSavingError", 0);
            dataUpload.SetActive(false);

            // These three writes are erased by DeleteAll and then written again by SetPreferences,
            // which leaves pp_CurrentlyLogin and pp_CurrentlySubscribe at 0 and pp_PlayerMobile at
            // its default string.
            PlayerPrefs.SetInt("pp_CurrentlyLogin", 0);
            PlayerPrefs.SetInt("pp_CurrentlySubscribe", 0);
            PlayerPrefs.SetString("pp_PlayerMobile", "0");
            // DeleteAll removes every PlayerPrefs key, including ones SetPreferences never writes.
            // After this branch only the values SetPreferences writes are left.
            PlayerPrefs.DeleteAll();

            // Shows the logged-out set of buttons, the same as LogOutViaError and Start use.
            btnLogIn.SetActive(true);
            btnLogOUt.SetActive(false);
            btnRegister.SetActive(true);

            // Writes the default keys back right after DeleteAll, so they exist again with known
            // values.
            SetPreferences();
            ShowMenuButtons();

        }

        // Both branches end here by loading the scene named MainMenu. The name must match a scene
        // included in the build settings.
        Application.LoadLevel("MainMenu");
    }

    /// <summary>
    /// Uploads the player info on cloud, then waits two seconds.
    /// </summary>
    IEnumerator RunLoadingAnimation()
    {
        // Reads the mobile string when the coroutine starts, which is inside the LogOut call, and
        // passes it to the storage component.
        CallOnApp42Storage.UpdateInfoOnCloud(PlayerPrefs.GetString("pp_PlayerMobile"));
        // LogOut has already returned by now. This wait runs over later frames, and the coroutine
        // ends when it is done.
        yield return new WaitForSeconds(2);
    }

    /// <summary>
    /// Hide the tutorial panel and show menu buttons
    /// </summary>
    public void HideTutorial()
    {
        // Hides the overlay without changing tutorialSequence, so the screen objects inside keep
        // their last on and off states.
        TutorialPanel.SetActive(false);
        // ShowMenuButtons draws the logged-out set first, and the logged-in branch below then
        // changes only the buttons that differ.
        ShowMenuButtons();

        // For a logged-in player register and login are hidden and logout is shown. MenuHiScoreBtn
        // keeps the on state ShowMenuButtons gave it.
        if (PlayerPrefs.GetInt("pp_CurrentlyLogin") == 1)
        {
            MenuPlayBtn.SetActive(true);
            MenuOptionsBtn.SetActive(true);
            MenuRegisterBtn.SetActive(false);
            MenuLogInBtn.SetActive(false);
            MenuLogOutBtn.SetActive(true);
            MenuHowToPlayBtn.SetActive(true);
        }
        else
        {
            // Writes the same logged-out set again. The menu ends with play, high score, options,
            // register, login and how-to-play visible and logout hidden.
            ShowMenuButtons();
        }
    }

    /// <summary>
    /// Shows the next tutorial screen
    /// </summary>
    public void Next()
    {
        // Each branch turns on the objects of the next screen, turns off the other objects it
        // names, and only then advances tutorialSequence. Because the chain is else-if, one branch
        // runs per call even though each branch changes the value being tested. At 12 no branch
        // matches, so Next on the last screen changes nothing.
        if (tutorialSequence == 1)
        {
            //Controls the button
            btnPrevious.SetActive(true);
            btnNext.SetActive(true);

            // Screen 2 keeps HomeTop from the home screen and replaces the home body with the
            // category objects.
            HomeTop.SetActive(true);
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);

            CategoryTuts.SetActive(true);
            CategoryBelow.SetActive(true);

            // Clears the gameplay, booster introduction, single-booster pointer and register
            // objects named here. The time booster image and the clue objects are not switched in
            // this branch.
            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            //Time Boosters
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Time Booster
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            // Set last, after all objects are switched, so the value names the screen now on show.
            tutorialSequence = 2;
        }
        else if (tutorialSequence == 2)
        {
            btnPrevious.SetActive(true);
            btnNext.SetActive(true);

            // Screen 3 drops the home header and category objects and shows the four gameplay
            // objects.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(true);
            GameplayHand.SetActive(true);
            GamePlayBelow.SetActive(true);
            GamePlayTop.SetActive(true);

            // GamePlayHowtoUseBoostersImage is not switched here. Only the Next branch for 3 and
            // the Back branch for 5 turn it on.
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            //Time Boosters
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            // Screen 3 is now on show; the next Next call moves to the booster introduction.
            tutorialSequence = 3;
        }
        else if (tutorialSequence == 3)
        {
            // Screen 4 introduces the boosters as a whole: all five GamePlayHowtoUseBoosters
            // objects go on, and the home, category and gameplay objects go off.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(true);
            GamePlayHowtoUseBoostersSquare.SetActive(true);
            GamePlayHowtoUseBoostersHand.SetActive(true);
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(true);

            // The time, skip and remove pointers are cleared here. The clue objects are not
            // touched in this branch, and the branch for screen 4 clears them.
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // Screen 4 is now on show.
            tutorialSequence = 4;
        }
        else if (tutorialSequence == 4)
        {
            // Screen 5 begins the single-booster pointers with the time booster.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            // The five introduction objects are switched off, and then Top alone is switched on
            // again just below. The header carries into screen 5 while the image, square, hand and
            // text of screen 4 go away.
            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(true);
            // The time booster image turns on here and stays on for every later screen; Back to
            // screen 4 turns it off.
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(true);
            GamePlayTimeBoosterBelow.SetActive(true);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            // The clue objects are cleared here because the branch for screen 3 leaves them as
            // they were.
            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);


            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // Screen 5 is now on show.
            tutorialSequence = 5;
        }
        else if (tutorialSequence == 5)
        {
            // Screen 6 moves the pointer from the time booster to the remove booster and keeps the
            // shared header and the time booster image.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(true);
            // The time booster image stays on while its hand and text go off, so only the pointer
            // moves.
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            // The skip objects are set off both before and after the remove pointer is switched
            // on. Both calls give the same result.
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(true);
            GamePlayRemoveBoosterBelow.SetActive(true);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);


            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // Screen 6 is now on show.
            tutorialSequence = 6;
        }
        else if (tutorialSequence == 6)
        {
            // Screen 7 moves the pointer to the clue booster.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            // The clue booster pointer and text go on. The remove objects of screen 6 were
            // switched off just above.
            GamePlayClueBoosterHand.SetActive(true);
            GamePlayClueBoosterBelow.SetActive(true);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);


            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // Screen 7 is now on show.
            tutorialSequence = 7;
        }
        else if (tutorialSequence == 7)
        {
            // Screen 8 moves the pointer to the skip booster, the last of the four booster
            // pointers.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            // The skip booster pointer and text go on, with the clue and remove objects already
            // off above.
            GamePlaySkipBoosterHand.SetActive(true);
            GamePlaySkipBoosterBelow.SetActive(true);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // Screen 8 is now on show; the next screen starts the register steps.
            tutorialSequence = 8;
        }
        else if (tutorialSequence == 8)
        {
            // Screen 9 leaves the booster part. The shared booster header goes off, and of the
            // booster objects only GamePlayTimeBoosterImage stays on.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            // Writes a fixed message to the Unity console when screen 9 is drawn.
            Debug.Log("Dapat Dto lalabas");

            // All four step-one objects go on. This is the only screen where the step-one
            // background, hand and text show.
            RegisterStep1Top.SetActive(true);
            RegisterStep1BackGround.SetActive(true);
            RegisterStep1Hand.SetActive(true);
            RegisterStep1Below.SetActive(true);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            // Screen 9 is now on show.
            tutorialSequence = 9;
        }
        else if (tutorialSequence == 9)//Register Step 2
        {
            // Screen 10 shows register step two under the step-one header.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            // RegisterStep1Top stays on as the header for steps 2 to 4, while the rest of step one
            // goes off.
            RegisterStep1Top.SetActive(true);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(true);
            RegisterStep2Below.SetActive(true);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // Screen 10 is now on show.
            tutorialSequence = 10;
        }
        else if (tutorialSequence == 10) //Register Step 3
        {
            // Screen 11 shows register step three under the same header.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(true);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            // Step three goes on and step two of screen 10 goes off just above, so only one step
            // body shows at a time.
            RegisterStep3BackGround.SetActive(true);
            RegisterStep3Below.SetActive(true);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // Screen 11 is now on show.
            tutorialSequence = 11;
        }
        else if (tutorialSequence == 11)  //Register Step 4
        {
            // Screen 12 shows register step four, the last tutorial screen.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(true);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            // Step four goes on with the step-one header. Steps two and three are off.
            RegisterStep4BackGround.SetActive(true);
            RegisterStep4Below.SetActive(true);
            // 12 is the last value. Next has no branch for it, so more presses leave this screen
            // in place, while Back from 12 returns to 11.
            tutorialSequence = 12;
        }
    }
    /// <summary>
    /// Shows the previous tutorial screen.
    /// </summary>
    public void Back()
    {
        // On the first two screens Back draws the home screen and leaves the value at 1, so it
        // does not go any lower.
        if (tutorialSequence == 1 || tutorialSequence == 2)
        {
            HomeTop.SetActive(true);
            // Only this branch turns HomeScreenTuts and HomeBelow on, so Back from 1 or 2 is the
            // only way back to the full home screen.
            HomeScreenTuts.SetActive(true);
            HomeBelow.SetActive(true);

            // The category objects of screen 2 go off, so Back from 2 leaves only the home view.
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            // The booster introduction objects, the time booster image and the clue objects are
            // not switched in this branch.
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            tutorialSequence = 1;

            // Writes the new screen number to the Unity console. The branches for screens 6 to 12
            // do not log.
            Debug.Log("TutorialCount After:" + tutorialSequence);
        }
        else if (tutorialSequence == 3)
        {
            // Back from 3 draws screen 2 as Next from 1 leaves it, keeping the header and category
            // objects rather than the full home view.
            HomeTop.SetActive(true);
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);

            CategoryTuts.SetActive(true);
            CategoryBelow.SetActive(true);

            // The gameplay objects of screen 3, the screen being left, go off.
            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            //Time Boosters
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            //Time Boosters
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            // 3 becomes 2.
            tutorialSequence--;

            Debug.Log("TutorialCount After:" + tutorialSequence);
        }
        else if (tutorialSequence == 4)
        {
            // Screen 3 has none of the home or category objects, so they are all set off.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            // Back from 4 draws screen 3 with the gameplay objects, matching what Next from 2
            // shows.
            GameplayImage.SetActive(true);
            GameplayHand.SetActive(true);
            GamePlayBelow.SetActive(true);
            GamePlayTop.SetActive(true);

            // The screen 4 introduction objects, the screen being left, go off.
            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            //Time Boosters
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            //Time Boosters
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            // 4 becomes 3.
            tutorialSequence--;

            Debug.Log("TutorialCount After:" + tutorialSequence);
        }
        else if (tutorialSequence == 5)
        {
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            // The gameplay objects go off, since screen 4 does not use them.
            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            // Draws screen 4, the general booster introduction, when stepping back from 5.
            GamePlayTimeBoosterImage.SetActive(false);
            GamePlayHowtoUseBoostersImage.SetActive(true);
            GamePlayHowtoUseBoostersSquare.SetActive(true);
            GamePlayHowtoUseBoostersHand.SetActive(true);
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(true);

            //Skip Booster
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            // The time booster pointer of screen 5 is what is being left, so its hand and text go
            // off.
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            // 5 becomes 4.
            tutorialSequence--;

            Debug.Log("TutorialCount After:" + tutorialSequence);
        }
        else if (tutorialSequence == 6)
        {
            // Screen 6 is being left for screen 5.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            // Switches the five introduction objects off and then turns Top on again just below,
            // the same order Next uses when drawing screen 5.
            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            // Draws screen 5 with the time booster pointer.
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(true);
            GamePlayTimeBoosterBelow.SetActive(true);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            // The remove booster objects of screen 6, the screen being left, go off.
            GamePlayRemoveBoosterBelow.SetActive(false);


            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // 6 becomes 5. This branch and the later ones do not log.
            tutorialSequence--;
        }
        else if (tutorialSequence == 7)
        {
            // Screen 7 is being left for screen 6.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(true);
            // The time booster image stays on through the booster screens; only the pointer
            // changes.
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            // The clue objects of screen 7 go off before the remove booster pointer of screen 6
            // comes back on below.
            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(true);
            GamePlayRemoveBoosterBelow.SetActive(true);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);


            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // 7 becomes 6.
            tutorialSequence--;
        }
        else if (tutorialSequence == 8)
        {
            // Screen 8 is being left for screen 7.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            // Draws screen 7 with the clue booster pointer.
            GamePlayClueBoosterHand.SetActive(true);
            GamePlayClueBoosterBelow.SetActive(true);

            // The skip booster objects of screen 8, the screen being left, go off.
            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);


            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // 8 becomes 7.
            tutorialSequence--;
        }
        else if (tutorialSequence == 9)
        {
            // Screen 9 is being left for screen 8. Register step one goes off below, and the
            // booster header comes back.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            // Top goes on because screen 9 turned the shared booster header off.
            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(true);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            // Draws screen 8 with the skip booster pointer.
            GamePlaySkipBoosterHand.SetActive(true);
            GamePlaySkipBoosterBelow.SetActive(true);

            // The four step-one objects of screen 9 go off, since screen 8 shows no register
            // objects.
            RegisterStep1Top.SetActive(false);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // 9 becomes 8.
            tutorialSequence--;
        }
        else if (tutorialSequence == 10)
        {
            // Screen 10 is being left for screen 9.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            // Draws screen 9, the full first register step.
            RegisterStep1Top.SetActive(true);
            RegisterStep1BackGround.SetActive(true);
            RegisterStep1Hand.SetActive(true);
            RegisterStep1Below.SetActive(true);

            // Step two's objects from screen 10 go off.
            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);

            // 10 becomes 9.
            tutorialSequence--;
        }
        else if (tutorialSequence == 11)
        {
            // Screen 11 is being left for screen 10.
            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            // RegisterStep1Top stays on as the header, while the step-one background, hand and
            // text stay off as screen 10 needs.
            RegisterStep1Top.SetActive(true);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            // Draws screen 10 with the second register step under the header.
            RegisterStep2BackGround.SetActive(true);
            RegisterStep2Below.SetActive(true);
            // Step three's objects from screen 11 go off.
            RegisterStep3BackGround.SetActive(false);
            RegisterStep3Below.SetActive(false);
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // 11 becomes 10.
            tutorialSequence--;
        }
        else if (tutorialSequence == 12)
        {
            //Controls the button
            btnPrevious.SetActive(true);
            // Turns both navigation buttons on, as Next from 1 does, so they are visible whatever
            // state they were in.
            btnNext.SetActive(true);

            HomeScreenTuts.SetActive(false);
            HomeBelow.SetActive(false);
            CategoryTuts.SetActive(false);
            CategoryBelow.SetActive(false);
            HomeTop.SetActive(false);

            GameplayImage.SetActive(false);
            GameplayHand.SetActive(false);
            GamePlayBelow.SetActive(false);
            GamePlayTop.SetActive(false);

            GamePlayHowtoUseBoostersImage.SetActive(false);
            GamePlayHowtoUseBoostersSquare.SetActive(false);
            GamePlayHowtoUseBoostersHand.SetActive(false);
            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayHowtoUseBoostersBelow.SetActive(false);

            GamePlayHowtoUseBoostersTop.SetActive(false);
            GamePlayTimeBoosterImage.SetActive(true);
            GamePlayTimeBoosterHand.SetActive(false);
            GamePlayTimeBoosterBelow.SetActive(false);

            //Remove Booster
            GamePlayRemoveBoosterHand.SetActive(false);
            GamePlayRemoveBoosterBelow.SetActive(false);

            GamePlayClueBoosterHand.SetActive(false);
            GamePlayClueBoosterBelow.SetActive(false);

            GamePlaySkipBoosterHand.SetActive(false);
            GamePlaySkipBoosterBelow.SetActive(false);

            RegisterStep1Top.SetActive(true);
            RegisterStep1BackGround.SetActive(false);
            RegisterStep1Hand.SetActive(false);
            RegisterStep1Below.SetActive(false);

            RegisterStep2BackGround.SetActive(false);
            RegisterStep2Below.SetActive(false);
            // Draws screen 11 with the third register step.
            RegisterStep3BackGround.SetActive(true);
            RegisterStep3Below.SetActive(true);
            // Step four's objects from screen 12, the screen being left, go off.
            RegisterStep4BackGround.SetActive(false);
            RegisterStep4Below.SetActive(false);
            // 12 becomes 11. Any value outside 1 to 12 matches no branch, so Back would then
            // change nothing.
            tutorialSequence--;
        }
    }
    /// <summary>
    /// Hides all menu buttons
    /// </summary>
    public void HideMenuButtons()
    {
        // ShowMenuButtons turns MenuHiScoreBtn back on and leaves MenuLogOutBtn hidden.
        MenuPlayBtn.SetActive(false);
        // All seven buttons go off whatever the login state.
        MenuHiScoreBtn.SetActive(false);
        MenuOptionsBtn.SetActive(false);
        MenuRegisterBtn.SetActive(false);
        MenuLogInBtn.SetActive(false);
        MenuLogOutBtn.SetActive(false);
        MenuHowToPlayBtn.SetActive(false);
    }
    /// <summary>
    /// Shows the menu buttons
    /// </summary>
    public void ShowMenuButtons()
    {
        // Draws the logged-out set, with login and register visible. HideTutorial calls this first
        // and then corrects the buttons for a logged-in player.
        MenuPlayBtn.SetActive(true);
        MenuHiScoreBtn.SetActive(true);
        MenuOptionsBtn.SetActive(true);
        MenuRegisterBtn.SetActive(true);
        MenuLogInBtn.SetActive(true);
        // Logout is hidden here. The logged-in branch of HideTutorial is the method in this class
        // that turns it on.
        MenuLogOutBtn.SetActive(false);
        MenuHowToPlayBtn.SetActive(true);
    }

    /// <summary>
    /// Sets the player prefrences used by the app
    /// </summary>
    public void SetPreferences()
    {
        // Writes a default for each key below without reading any first, so every call overwrites
        // progress, coins and settings. PlayerPrefs.Save is not called here, so the writes reach
        // disk when Unity next saves PlayerPrefs, for example on a normal quit.
        PlayerPrefs.SetString("pp_PlayerName", "Player1");
        // pp_PlayerMobile gets a fixed default string here, not the "0" that the logout paths
        // write. This call runs after theirs, so this value is the one that remains.
        PlayerPrefs.SetString("pp_PlayerMobile", "01234567890");
        PlayerPrefs.SetString("pp_RegistrationCode", "1234");
        PlayerPrefs.SetString("pp_Registered", "0");       //0 not yet registered
        PlayerPrefs.SetString("pp_FreeCategory1Rnd", "0");
        PlayerPrefs.SetString("pp_FreeCategory2Rnd", "0");
        PlayerPrefs.SetString("pp_CurrentCategory", "1");   //Current Category that the user is currently playing.
        PlayerPrefs.SetString("pp_CurrentRound", "1");   //Current Round in the currently selected category.
        PlayerPrefs.SetString("pp_RndFinished", "0");   //zero not yet finished - 1 finished.
        PlayerPrefs.SetString("pp_CategoryFinished", "0");  //zero not yet finished - 1 finished.
        // Coins, lives and booster counts are stored as strings, while points use SetInt. Readers
        // must use the matching Get method, because a key read with the wrong type returns the
        // default.
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "5000");   //Player Current Coins.
        PlayerPrefs.SetInt("pp_PlayerPoints", 0);   //Player Points.
        PlayerPrefs.SetString("pp_PlayerCurrentLife", "3");   //Player Current Life.
        // The four booster counters each start at "3".
        PlayerPrefs.SetString("pp_Boosters1Left", "3");
        PlayerPrefs.SetString("pp_Boosters2Left", "3");
        PlayerPrefs.SetString("pp_Boosters3Left", "3");
        PlayerPrefs.SetString("pp_Boosters4Left", "3");
        PlayerPrefs.SetString("pp_ParseObjectID", "0");   //ParseObjectID, Stores the OjectID generated by parse.com
        PlayerPrefs.SetInt("FirstRun", 0);   //If the game is not yet run for the first time.
        PlayerPrefs.SetFloat("pp_musicVol", 0.5f);  //Music Volume 0.5 is half
        PlayerPrefs.SetFloat("pp_sfxVol", 0.5f);    //SFX volume 0.5 is half
        // pp_categoryDetect starts at 0.
        PlayerPrefs.SetInt("pp_categoryDetect", 0);
        //Round1
        PlayerPrefs.SetInt("pp_PnoyKaNgaRnd", 0);
        // The Round1 group holds one integer per category key, and each starts at 0.
        PlayerPrefs.SetInt("pp_ChibuganRnd", 0);
        PlayerPrefs.SetInt("pp_HayupKaRnd", 0);
        PlayerPrefs.SetInt("pp_HUuRnd", 0);
        PlayerPrefs.SetInt("pp_SalangPusaRnd", 0);
        PlayerPrefs.SetInt("pp_AngSweetRnd", 0);
        PlayerPrefs.SetInt("pp_UsoYanRnd", 0);
        PlayerPrefs.SetInt("pp_FiestaRnd", 0);
        PlayerPrefs.SetInt("pp_MatmatiksRnd", 0);
        PlayerPrefs.SetInt("pp_PaskoNaRnd", 0);

        // A second set of ten category keys in the Round1 group, also reset to 0.
        PlayerPrefs.SetInt("pp_PnoyFolkLore", 0);
        PlayerPrefs.SetInt("pp_Kasabihan", 0);
        PlayerPrefs.SetInt("pp_Lakwatsera", 0);
        PlayerPrefs.SetInt("pp_LabanangSports", 0);
        PlayerPrefs.SetInt("pp_PnoyShowbiz", 0);
        PlayerPrefs.SetInt("pp_BugtongChamp", 0);
        PlayerPrefs.SetInt("pp_Kasaysayan", 0);
        PlayerPrefs.SetInt("pp_MadeInThePhil", 0);
        PlayerPrefs.SetInt("pp_DeNumero", 0);
        PlayerPrefs.SetInt("pp_BerdengBerde", 0);

        //Round2
        PlayerPrefs.SetInt("pp_HUuRndEnabled", 0);
        // The Round2 group writes Enabled flags, each reset to 0.
        PlayerPrefs.SetInt("pp_SalangPusaRndEnabled", 0);
        PlayerPrefs.SetInt("pp_AngSweetRndEnabled", 0);
        PlayerPrefs.SetInt("pp_UsoYanRndEnabled", 0);
        PlayerPrefs.SetInt("pp_FiestaRndEnabled", 0);
        PlayerPrefs.SetInt("pp_MatmatiksRndEnabled", 0);
        PlayerPrefs.SetInt("pp_PaskoNaRndEnabled", 0);

        // The second half of the Round2 Enabled flags, all reset to 0.
        PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled", 0);
        PlayerPrefs.SetInt("pp_KasabihanEnabled", 0);
        PlayerPrefs.SetInt("pp_LakwatseraEnabled", 0);
        PlayerPrefs.SetInt("pp_LabanangSportsEnabled", 0);
        PlayerPrefs.SetInt("pp_PnoyShowbizEnabled", 0);
        PlayerPrefs.SetInt("pp_BugtongChampEnabled", 0);
        PlayerPrefs.SetInt("pp_KasaysayanEnabled", 0);
        PlayerPrefs.SetInt("pp_MadeInThePhilEnabled", 0);
        PlayerPrefs.SetInt("pp_DeNumeroEnabled", 0);
        PlayerPrefs.SetInt("pp_BerdengBerdeEnabled", 0);


        //Round3
        PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled2", 0);
        // The Round3 keys carry the suffix 2, and the group below carries the suffix 3. All of
        // them start at 0.
        PlayerPrefs.SetInt("pp_ChibuganEnabled2", 0);
        PlayerPrefs.SetInt("pp_HayupKaEnabled2", 0);
        PlayerPrefs.SetInt("pp_MatmatiksRndEnabled2", 0);
        PlayerPrefs.SetInt("pp_HUuRndEnabled2", 0);
        PlayerPrefs.SetInt("pp_SalangPusaRndEnabled2", 0);
        PlayerPrefs.SetInt("pp_AngSweetRndEnabled2", 0);
        PlayerPrefs.SetInt("pp_UsoYanRndEnabled2", 0);
        PlayerPrefs.SetInt("pp_FiestaRndEnabled2", 0);
        PlayerPrefs.SetInt("pp_PaskoNaRndEnabled2", 0);

        PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled2", 0);
        PlayerPrefs.SetInt("pp_KasabihanEnabled2", 0);
        PlayerPrefs.SetInt("pp_LakwatseraEnabled2", 0);
        PlayerPrefs.SetInt("pp_LabanangSportsEnabled2", 0);
        PlayerPrefs.SetInt("pp_PnoyShowbizEnabled2", 0);
        PlayerPrefs.SetInt("pp_BugtongChampEnabled2", 0);
        PlayerPrefs.SetInt("pp_KasaysayanEnabled2", 0);
        PlayerPrefs.SetInt("pp_MadeInThePhilEnabled2", 0);
        PlayerPrefs.SetInt("pp_DeNumeroEnabled2", 0);
        PlayerPrefs.SetInt("pp_BerdengBerdeEnabled2", 0);

        // The suffix-3 flags follow the same category order as the suffix-2 group above and are
        // also reset to 0.
        PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled3", 0);
        PlayerPrefs.SetInt("pp_ChibuganEnabled3", 0);
        PlayerPrefs.SetInt("pp_HayupKaEnabled3", 0);
        PlayerPrefs.SetInt("pp_MatmatiksRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_HUuRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_SalangPusaRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_AngSweetRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_UsoYanRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_FiestaRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_PaskoNaRndEnabled3", 0);

        PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled3", 0);
        PlayerPrefs.SetInt("pp_KasabihanEnabled3", 0);
        PlayerPrefs.SetInt("pp_LakwatseraEnabled3", 0);
        PlayerPrefs.SetInt("pp_LabanangSportsEnabled3", 0);
        PlayerPrefs.SetInt("pp_PnoyShowbizEnabled3", 0);
        PlayerPrefs.SetInt("pp_BugtongChampEnabled3", 0);
        PlayerPrefs.SetInt("pp_KasaysayanEnabled3", 0);
        PlayerPrefs.SetInt("pp_MadeInThePhilEnabled3", 0);
        PlayerPrefs.SetInt("pp_DeNumeroEnabled3", 0);
        PlayerPrefs.SetInt("pp_BerdengBerdeEnabled3", 0);

        //Prefrernces
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 0);
        // Login and subscription go to 0, which Start and HideTutorial read as logged out.
        PlayerPrefs.SetInt("pp_CurrentlySubscribe", 0);
        // Both token keys are reset to the string "0".
        PlayerPrefs.SetString("pp_AccessToken", "0");
        PlayerPrefs.SetString("pp_IdentityToken", "0"); 
        PlayerPrefs.SetString("pp_DateToday", "0");
        // pp_UnlockCount starts at 1, unlike the other counters in this method, which start at 0.
        PlayerPrefs.SetInt("pp_UnlockCount", 1);
        // The stored event log is cleared to an empty string.
        PlayerPrefs.SetString("pp_EventLogs", string.Empty);
        // The banner address key is reset to a fixed default value.
        PlayerPrefs.SetString("pp_bannerURL", "http://banners.example");

    }
    }
