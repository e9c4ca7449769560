/*
 * Exercises the jobs that reach the game's servers: registering with an SMS code, changing a
 * forgotten password, logging in with tokens and a cloud profile, subscriptions, logging out with
 * an upload, crediting bought items, posting queued events, and the connection check and banner.
 * Server records sent SMS and posted events, and lets tests subscribe a number or queue purchases.
 * Cloud reads the stored profiles from app42.json under dataDir. Replies arrive after the click,
 * so tests poll with WaitFor or wait fixed times that cover the scenes' startup delays. Each test
 * takes a fresh number from NewNumber, so accounts never collide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The jobs that talk to the game's servers, played against the gateway stand-in.</summary>
public class ServerTests : GameTest
{
    /// <summary>
    /// Shared by all tests in the run and only ever incremented, so each NewNumber result is new.
    /// </summary>
    static int numbers;

    /// <summary>
    /// Gives eleven digits; for example, the first call returns "0917" + 5000001 = 09175000001.
    /// </summary>
    static string NewNumber() { return "0917" + (5000000 + ++numbers); }

    /// <summary>
    /// Takes the newest SMS sent to the number and returns the text after ": " as the code. Last
    /// throws if none was sent.
    /// </summary>
    static string LastCode(string msisdn) { return Server.Sms.Last(s => s.StartsWith(msisdn)).Split(": ")[1]; }

    /// <summary>The cloud profiles, as the App42 store keeps them.</summary>
    string Cloud()
    {
        var file = Path.Combine(dataDir, "app42.json");
        // A missing file gives an empty string, so Contains checks fail instead of throwing.
        // Otherwise every stored entry of every collection is joined, one per line, for substring
        // checks.
        return File.Exists(file) ? string.Join("\n", JsonSerializer.Deserialize<Dictionary<string, List<string>>>(File.ReadAllText(file)).SelectMany(c => c.Value)) : "";
    }

    void Register(string msisdn, string password)
    {
        Engine.LoadScene("Connect");
        // The 5.5 s wait covers the Connect scene's delay before the submit button is usable. The
        // code taken from the SMS then completes the account.
        Play("wait 5.5", "type APICalls.txtMobile " + msisdn, "type APICalls.txtPassword " + password, "type APICalls.txtReTypePassword " + password,
            "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.EnterCodePanel").StartsWith("active"));
        Play("type APICalls.txtVerifyCode " + LastCode(msisdn), "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.SuccessfulRegistrationPanel").StartsWith("active"));
    }

    void LogIn(string msisdn, string password, float wait = 12)
    {
        Engine.LoadScene("Login");
        // Login needs a 7.5 s startup wait. A password of four characters or fewer is refused
        // locally with no reply to wait for, so polling happens only for longer ones. The final
        // wait, 12 s by default, gives the post-login jobs time to finish.
        Play("wait 7.5", "type Login.txtMobileNum " + msisdn, "type Login.txtPassword " + password, "click Login.SubmitBtn");
        if (password.Length > 4)
            WaitFor(() => Script<Login>().LoginOK == 1 || Show("Login.txtPromptValidate") != "");
        Play("wait " + wait);
    }

    /// <summary>A player logged in on this device, with a cloud profile made the way the game makes it.</summary>
    void LoggedInWithCloudProfile(string msisdn)
    {
        // Writes the login state and tokens built from the number, then InsertInfo creates the
        // profile. The 0.2 s wait lets the profile reach the store.
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 1);
        PlayerPrefs.SetString("pp_PlayerMobile", msisdn);
        PlayerPrefs.SetString("pp_AccessToken", "access-" + msisdn);
        PlayerPrefs.SetString("pp_IdentityToken", "identity-" + msisdn);
        Play("click App42_Storage.InsertInfo", "wait 0.2");
    }

    [Fact]
    public void RegisteringChecksTheInputSendsACodeAndTheRightCodeCompletesIt()
    {
        var msisdn = NewNumber();
        Engine.LoadScene("Connect");
        Play("wait 0.05");
        // The upload panel shows at once, and submit becomes usable only after 5.5 s, with the
        // header set to register.
        Assert.StartsWith("active", Show("APICalls.dataUpload"));
        Play("wait 5.5");
        Assert.EndsWith(", interactable", Show("APICalls.SubmitBtnObj"));
        Assert.Equal("register", Show("APICalls.lblRentevexHeader"));

        // The local checks run in this order: ten digits give the generic prompt, twelve the
        // length prompt, a five-letter password the generic prompt, and a mismatched retype its
        // own prompt. A number starting with 1 passes them all and is refused by the server, so
        // that prompt is polled.
        Play("type APICalls.txtMobile 0917123456", "type APICalls.txtPassword secret1", "type APICalls.txtReTypePassword secret1", "click APICalls.SubmitBtn");
        Assert.Equal("Check Mobile or Password", Show("APICalls.txtValidationPrompt"));
        Play("type APICalls.txtMobile 091712345678", "click APICalls.SubmitBtn");
        Assert.Equal("Invalid Mobile Num length", Show("APICalls.txtValidationPrompt"));
        Play("type APICalls.txtMobile " + msisdn, "type APICalls.txtPassword secre", "type APICalls.txtReTypePassword secre", "click APICalls.SubmitBtn");
        Assert.Equal("Check Mobile or Password", Show("APICalls.txtValidationPrompt"));
        Play("type APICalls.txtPassword secret1", "type APICalls.txtReTypePassword secret2", "click APICalls.SubmitBtn");
        Assert.Equal("Password & Retype fields do not match", Show("APICalls.txtValidationPrompt"));
        Play("type APICalls.txtMobile 19171234567", "type APICalls.txtReTypePassword secret1", "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.txtValidationPrompt") == "Invalid Mobile Network.");

        Play("type APICalls.txtMobile " + msisdn, "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.EnterCodePanel").StartsWith("active"));
        // A wrong code is refused. ResendCode sends a second SMS, making two for the number, and
        // the newest code completes registration.
        Play("type APICalls.txtVerifyCode 000000", "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.txtValidationPromptOnCode") == "Invalid verification code.");
        Play("click APICalls.ResendCode");
        WaitFor(() => Show("APICalls.txtValidationPromptOnCode") == "Resending Successful...");
        Assert.Equal(2, Server.Sms.Count(s => s.StartsWith(msisdn)));
        Play("type APICalls.txtVerifyCode " + LastCode(msisdn), "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.SuccessfulRegistrationPanel").StartsWith("active"));
    }

    [Fact]
    public void ForgottenPasswordIsChangedByCodeAndTheNewPasswordLogsIn()
    {
        var msisdn = NewNumber();
        Register(msisdn, "secret1");
        Engine.LoadScene("Login");
        // Setting the change-password flag before opening Connect switches the same form to forgot
        // password. The code from the SMS then sets the new password.
        Play("click Login.SetChangePasswordToTrue", "click ChangeScene.ChangingScene Connect", "wait 5.5");
        Assert.Equal("forgot password", Show("APICalls.lblRentevexHeader"));
        Play("type APICalls.txtMobile " + msisdn, "type APICalls.txtPassword newpass1", "type APICalls.txtReTypePassword newpass1",
            "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.EnterCodePanel").StartsWith("active"));
        Play("type APICalls.txtVerifyCode " + LastCode(msisdn), "click APICalls.SubmitBtn");
        WaitFor(() => Show("APICalls.txtSuccess1") == "Change Password Successful");

        // The old password now fails at the server, and the new one logs in.
        LogIn(msisdn, "secret1", 0.1f);
        WaitFor(() => Show("Login.txtPromptValidate") == "Invalid mobile number or password.");
        Play("type Login.txtPassword newpass1", "click Login.SubmitBtn");
        WaitFor(() => Script<Login>().LoginOK == 1);
    }

    [Fact]
    public void LoggingInChecksTheInputSavesTokensAndMakesTheCloudProfile()
    {
        var msisdn = NewNumber();
        Register(msisdn, "pa&ss#12");
        // A short number with a three-letter password is refused locally. A number starting with
        // 63 instead of 0 gets the format prompt.
        LogIn("0917", "abc", 0.2f);
        Assert.Equal("Invalid Mobile or Password", Show("Login.txtPromptValidate"));
        Play("type Login.txtMobileNum 63" + msisdn.Substring(1), "type Login.txtPassword pa&ss#12", "click Login.SubmitBtn");
        Assert.Equal("Mobile Number Format should be 09...", Show("Login.txtPromptValidate"));

        // Progress saved before login is copied into the new cloud profile as AngSweet 2. The
        // saved access token is 32 characters long.
        PlayerPrefs.SetInt("pp_AngSweetRnd", 2);
        Play("type Login.txtMobileNum " + msisdn, "click Login.SubmitBtn");
        WaitFor(() => Show("Login.LoginSuccessfulPanel").StartsWith("active"));
        Play("wait 6");
        Assert.Equal(32, PlayerPrefs.GetString("pp_AccessToken").Length);
        Assert.Contains("\"MobileNum\":\"" + msisdn + "\"", Cloud());
        Assert.Contains("\"AngSweet\":\"2\"", Cloud());
        // SetLoginToTrue stores login 1 and subscribe 0 for an unsubscribed number, and queues a
        // LOGIN event in pp_EventLogs.
        Play("click Login.SetLoginToTrue");
        Assert.Equal(1, PlayerPrefs.GetInt("pp_CurrentlyLogin"));
        Assert.Equal(0, PlayerPrefs.GetInt("pp_CurrentlySubscribe"));
        Assert.Contains("\"LOGIN\"", PlayerPrefs.GetString("pp_EventLogs"));
    }

    [Fact]
    public void LoggingInOnANewDevicePullsTheCloudProfile()
    {
        var msisdn = NewNumber();
        Register(msisdn, "secret1");
        LogIn(msisdn, "secret1");
        Assert.StartsWith("inactive", Show("Login.PrompForValidation"));
        // Coins uploaded as 8888 come back after wiping prefs and a fresh start. The second login
        // reuses the profile instead of adding one, so MobileNum occurs only once.
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "8888");
        Play("click App42_Storage.UpdateInfoOnCloud " + msisdn, "wait 0.2");

        PlayerPrefs.DeleteAll();
        Player.Start();
        LogIn(msisdn, "secret1");
        Assert.Equal("8888", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
        Assert.Equal(1, Cloud().Split("\"MobileNum\"").Length - 1);
    }

    [Fact]
    public void ASubscribedNumberIsMarkedSubscribedOnLogin()
    {
        var msisdn = NewNumber();
        Register(msisdn, "secret1");
        // The server knows the number in its 63 form, without the leading 0. The longer 17 s wait
        // leaves time for the subscription check.
        Server.Subscribe("63" + msisdn.Substring(1));
        LogIn(msisdn, "secret1", 17);
        Assert.Equal(1, Script<Login>().SubscriptionIsOK);
        Assert.Equal("you may now proceed", Show("Login.btnTextExitSuccess"));
        Play("click Login.SetLoginToTrue");
        Assert.Equal(1, PlayerPrefs.GetInt("pp_CurrentlySubscribe"));
    }

    [Fact]
    public void LoggingOutLogsUploadsAndThenWipesLocalData()
    {
        var msisdn = NewNumber();
        LoggedInWithCloudProfile(msisdn);
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "777");
        // Logout posts a LOGOUT event with the identity token and uploads the coins before local
        // data is wiped. After the panel closes, the scene is MainMenu, coins are back to 5000 and
        // login is 0.
        Play("click TutorialManager.LogOut");
        WaitFor(() => Server.Events.Any(e => e.Contains("\"LOGOUT\"") && e.Contains("identity-" + msisdn)));
        Assert.Equal("LogOut Successful", Show("TutorialManager.LoadingMessage"));
        Assert.Contains("\"Coins\":\"777\"", Cloud());
        Play("click TutorialManager.HideDataUpload_Panel");
        Assert.Equal("MainMenu", Show("scene"));
        Assert.Equal("5000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
        Assert.Equal(0, PlayerPrefs.GetInt("pp_CurrentlyLogin"));
    }

    [Fact]
    public void AFailedLogOutUploadKeepsLocalDataAndLogOutViaErrorResets()
    {
        LoggedInWithCloudProfile(NewNumber());
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "777");
        // Deleting the store file makes the upload fail. The failed logout keeps both coins and
        // login, and only LogOutViaError resets them along with the menu buttons.
        File.Delete(Path.Combine(dataDir, "app42.json"));
        Play("click TutorialManager.LogOut", "wait 0.5");
        Assert.StartsWith("Unable to connect to Game Server", Show("TutorialManager.LoadingMessage"));
        Play("click TutorialManager.HideDataUpload_Panel");
        Assert.Equal("777", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
        Assert.Equal(1, PlayerPrefs.GetInt("pp_CurrentlyLogin"));

        Play("click TutorialManager.HideTutorial", "click TutorialManager.LogOutViaError");
        Assert.Equal(0, PlayerPrefs.GetInt("pp_CurrentlyLogin"));
        Assert.StartsWith("active", Show("TutorialManager.btnLogIn"));
        Assert.StartsWith("inactive", Show("TutorialManager.MenuLogOutBtn"));
    }

    [Fact]
    public void BoughtItemsAreCreditedOnceAndTheLabelsRefresh()
    {
        LoggedInWithCloudProfile(NewNumber());
        PlayerPrefs.SetInt("pp_FromLogin", 1);
        var identity = PlayerPrefs.GetString("pp_IdentityToken");
        // The six purchases queued for this identity are credited on entering Home. Lives go from
        // 3 to 5 and coins to 5000 + 3000 + 50000 = 58000, with booster 1 at 5, booster 4 at 4 and
        // booster 2 still at 3.
        foreach (var item in new[] { "TM:LIFE", "TM:LIFE", "BOOSTER:TIME", "BOOSTER:SKIP", "3000", "50000" })
            Server.Buy(identity, item);
        Engine.LoadScene("Home");
        Play("wait 0.05", "click DetectLifeCount.detectLifeBtn4CAT1andCAT2", "click LoadingScreen.ShowBoosterCounter");
        WaitFor(() => Show("LoadingScreen.BoosterCountPanel").StartsWith("active"));
        Assert.Equal("5", Show("LoadPrefabs.txtCurrentLife"));
        Assert.Equal("58000", Show("LoadPrefabs.txtCurrentCoins"));
        Assert.Equal("5", Show("LoadingScreen.txtBooster1Count"));
        Assert.Equal("4", Show("LoadingScreen.txtBooster4Count"));
        Assert.Equal("3", PlayerPrefs.GetString("pp_Boosters2Left"));
        Assert.StartsWith("active", Show("LoadingScreen.BoosterCountPanel"));
        // Reopening the booster panel leaves coins at 58000, so purchases are credited only once.
        Play("click LoadingScreen.HideBoosterCounter", "click LoadingScreen.ShowBoosterCounter");
        WaitFor(() => Show("LoadingScreen.BoosterCountPanel").StartsWith("active"));
        Assert.Equal("58000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
    }

    [Fact]
    public void EnteringHomeLoggedInSyncsAKnownTokenAndLogsOutAnUnknownOne()
    {
        var msisdn = NewNumber();
        LoggedInWithCloudProfile(msisdn);
        var name = "PLAY_" + msisdn;
        // Entering Home logged in with a known token sends the queued events, clears pp_EventLogs
        // and uploads coins 4321. A stale token instead shows the other-device message, logs out
        // and resets coins to 5000.
        Play("click EventLogging.SaveButtonEvents " + name);
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "4321");
        Engine.LoadScene("Home");
        WaitFor(() => Server.Events.Any(e => e.Contains(name)) && PlayerPrefs.GetString("pp_EventLogs") == "");
        Assert.Contains("\"Coins\":\"4321\"", Cloud());

        PlayerPrefs.SetString("pp_AccessToken", "stale");
        Engine.LoadScene("Home");
        Play("wait 0.5");
        Assert.StartsWith("Seems you have LogIn on a different device", Show("ValidateEvents.MessageText"));
        Assert.Equal(0, PlayerPrefs.GetInt("pp_CurrentlyLogin"));
        Assert.Equal("5000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
    }

    [Fact]
    public void EnteringHomeLoggedOutSendsTheQueuedEvents()
    {
        var name = "PLAY_" + NewNumber();
        Play("click EventLogging.SaveButtonEvents " + name);
        Engine.LoadScene("Home");
        // Logged out, entering Home still sends the queue, and the posted event carries
        // TextManalo.
        WaitFor(() => Server.Events.Any(e => e.Contains(name) && e.Contains("TextManalo")) && PlayerPrefs.GetString("pp_EventLogs") == "");
    }

    [Fact]
    public void EventsArePostedSinglyAndInBatches()
    {
        var name = "TAP_" + NewNumber();
        // LogPlayerEventsBatch posts both queued events and empties the queue.
        Play("click EventLogging.SaveButtonEvents " + name, "click EventLogging.SaveNONButtonEvents " + name + " 2", "click EventLogging.LogPlayerEventsBatch");
        WaitFor(() => Server.Events.Count(e => e.Contains(name)) == 2 && PlayerPrefs.GetString("pp_EventLogs") == "");
        // LogPlayerEventsSingle posts only its own event and leaves the _QUEUED event in
        // pp_EventLogs. LogGameEvents then posts its value as the number 170.
        Play("click EventLogging.SaveButtonEvents " + name + "_QUEUED", "click EventLogging.LogPlayerEventsSingle " + name + "_ONE 5");
        WaitFor(() => Server.Events.Any(e => e.Contains(name + "_ONE")));
        Play("wait 0.5");
        Assert.Contains(name + "_QUEUED", PlayerPrefs.GetString("pp_EventLogs"));
        Play("click EventLogging.LogGameEvents 2026-12-15T08:00:00+08:00 170 " + name + "_GAME");
        WaitFor(() => Server.Events.Any(e => e.Contains(name + "_GAME") && e.Contains("\"value\":170")));
    }

    [Fact]
    public void TheConnectionCheckFindsTheNetAndTheBannerLoads()
    {
        // The saved banner URL holds an apostrophe. Console output is captured because
        // redirectPage writes a window.open call there, which is expected with the apostrophe
        // escaped.
        PlayerPrefs.SetString("pp_bannerURL", "http://promo.example/it's");
        Player.Start();
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Play("wait 5.5", "click BannerAdLoad.redirectPage");
            WaitFor(() => Show("BannerAdLoad.bannerHolder").EndsWith("image 320x50"));
            // The texture is the same object 0.2 s later, so the banner is not loaded again.
            var banner = Script<BannerAdLoad>().bannerHolder.GetComponent<RawImage>().texture;
            Play("wait 0.2");
            Assert.Same(banner, Script<BannerAdLoad>().bannerHolder.GetComponent<RawImage>().texture);
        }
        finally
        {
            Console.SetOut(console);
        }
        // The connection check sets pp_connected to 1, and Quit resets it to 0.
        Assert.Equal(1, PlayerPrefs.GetInt("pp_connected"));
        Assert.EndsWith("image 320x50", Show("BannerAdLoad.bannerHolder"));
        Assert.Contains("window.open('http://promo.example/it\\'s', 'Zalnotia')", output.ToString());
        Play("click BannerAdLoad.showBanner");
        Assert.StartsWith("active", Show("BannerAdLoad.bannerHolder"));
        Engine.Quit();
        Assert.Equal(0, PlayerPrefs.GetInt("pp_connected"));

        Engine.LoadScene("Home");
        Play("click ValidateEvents.CheckInternet");
        Assert.Equal(1, LoadingScreen.ValidationProcess);

        // A listener on a free loopback port that never accepts is set as the default proxy, so a
        // request through it gets no reply. The check must give up within 15 s, report failure
        // with ValidationProcess 0 and show the message panel. The proxy and listener are restored
        // in finally for later tests.
        var stalled = new TcpListener(IPAddress.Loopback, 0);
        stalled.Start();
        var proxy = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)stalled.LocalEndpoint).Port);
        var started = DateTime.UtcNow;
        try
        {
            Play("click ValidateEvents.CheckInternet");
        }
        finally
        {
            WebRequest.DefaultWebProxy = proxy;
            stalled.Stop();
        }
        Assert.InRange((DateTime.UtcNow - started).TotalSeconds, 0, 15);
        Assert.Equal(0, LoadingScreen.ValidationProcess);
        Assert.StartsWith("active", Show("ValidateEvents.MessageHandlerPanel"));
    }
}
