/*
 * Checks the main menu, which the tests act on without loading a scene first, along with a few
 * behaviours shared with other scenes. It covers first-launch seeding of PlayerPrefs, music and
 * effects volumes, panel toggles, the tutorial pages, the back key, the donation counter, the
 * banner pane and the title animation. Tests drive the scene with Play commands and read text and
 * states through Show, Script and saved prefs. Most begin with a short wait so start code has run.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
    [Fact]
    public void FirstLaunchSeedsStartingDataOnceAndASecondLaunchKeepsChanges()
    {
        // With prefs wiped, adding PlayerPrefsDefinition seeds the defaults at once, with no wait:
        // 5000 coins, 3 lives, 3 of booster 4 and effects volume 0.5.
        PlayerPrefs.DeleteAll();
        new GameObject("MainMenu").AddComponent<PlayerPrefsDefinition>();
        Assert.Equal("5000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
        Assert.Equal("3", PlayerPrefs.GetString("pp_PlayerCurrentLife"));
        Assert.Equal("3", PlayerPrefs.GetString("pp_Boosters4Left"));
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("pp_sfxVol"));
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "120");
        // Quit, then Reload and Player.Start, act as a restart. The changed 120 coins survive, so
        // seeding does not overwrite existing values.
        Engine.Quit();

        PlayerPrefs.Reload();
        Player.Start();
        Assert.Equal("120", Show("prefs pp_PlayerCurrentCoins"));
    }

    [Fact]
    public void SceneMusicLoopsAtTheSavedVolumeAndFollowsChanges()
    {
        Play("wait 0.1");
        // Music plays looped at the saved 0.5, follows the slider to 0.2 and keeps that volume in
        // Home. In HiScore, a freshly added SceneVolume plays at 0.2 without looping.
        Assert.Equal("playing, volume 0.5, loop", Play("show SceneVolume.bgMusic"));
        Play("slide SoundVolumeScript.musicSlider 0.2", "wait 0.1");
        Assert.Equal("playing, volume 0.2, loop", Show("SceneVolume.bgMusic"));
        Play("click ChangeScene.ChangingScene Home", "wait 0.1");
        Assert.Equal("playing, volume 0.2, loop", Show("SceneVolume.bgMusic"));
        Play("click ChangeScene.ChangingScene HiScore", "wait 0.1", "add SceneVolume", "wait 0.1");
        Assert.Equal("playing, volume 0.2", Show("SceneVolume.bgMusic"));
    }

    [Fact]
    public void SoundSlidersStartAtTheSavedVolumeSaveWhenMovedAndTheClickPlaysAtTheEffectsVolume()
    {
        Play("wait 0.1");
        // Moving the effects slider saves pp_sfxVol, and the click sound then plays at 0.8. The
        // music slider likewise saves pp_musicVol.
        Assert.Equal("0.5", Show("SoundVolumeScript.musicSlider"));
        Play("slide SoundVolumeScript.sfxSlider 0.8", "click SoundVolumeScript.ButtonClick");
        Assert.Equal("0.8", Show("prefs pp_sfxVol"));
        Assert.Equal("playing, volume 0.8", Show("SoundVolumeScript.btnClick"));
        Play("slide SoundVolumeScript.musicSlider 0.3");
        Assert.Equal("0.3", Show("prefs pp_musicVol"));
    }

    [Fact]
    public void MenuPanelsShowAndHideAndOutsideMainMenuTheBannerHidesWithThem()
    {
        // In the main menu, the banner's hide object stays active while a panel is open. Each
        // panel closes with its own hide button, and TotalExitButtonHide closes MessageHandler.
        Play("click PanelScript.ShowBanner", "click PanelScript.settingsShow");
        Assert.StartsWith("active", Show("PanelScript.settingsPanel"));
        Assert.StartsWith("active", Show("PanelScript.bannerHide"));
        Play("click PanelScript.showMechanincsPanel", "click PanelScript.ShowTheLeftpanel", "click PanelScript.ShowThePig");
        Assert.StartsWith("active", Show("PanelScript.MechanincsPanel") + Show("PanelScript.HideLeftPanel") + Show("PanelScript.PiggyBank"));
        Play("click PanelScript.settingsHide", "click PanelScript.CloseMechanics", "click PanelScript.HideTheLeftpanel", "click PanelScript.HideThePig",
            "click PanelScript.TotalExitButtonHide");
        foreach (var panel in new[] { "settingsPanel", "MechanincsPanel", "HideLeftPanel", "PiggyBank", "MessageHandler" })
            Assert.StartsWith("inactive", Show("PanelScript." + panel));

        // In Home, opening the store hides the banner even after ShowBanner.
        Play("click ChangeScene.ChangingScene Home", "click PanelScript.ShowBanner", "click PanelScript.StoreShow");
        Assert.StartsWith("active", Show("PanelScript.StorePanel"));
        Assert.StartsWith("inactive", Show("PanelScript.bannerHide"));
    }

    [Fact]
    public void TutorialWalksTwelveScreensAndStopsAtTheEnds()
    {
        // Logged out, the login button shows and logout does not. Next, Next, Back lands on the
        // category screen.
        Assert.StartsWith("active", Show("TutorialManager.btnLogIn"));
        Assert.StartsWith("inactive", Show("TutorialManager.btnLogOUt"));
        Play("click TutorialManager.Next", "click TutorialManager.Next", "click TutorialManager.Back");
        Assert.StartsWith("active", Show("TutorialManager.CategoryTuts"));
        Assert.StartsWith("inactive", Show("TutorialManager.GameplayImage"));
        // Twelve Nexts are more than the pages left, so the extra clicks stop at the last page,
        // RegisterStep4BackGround, with tutorialSequence at 12. Twelve Backs likewise stop on the
        // home-screen page, with the later images hidden.
        for (int i = 0; i < 12; i++)
            Play("click TutorialManager.Next");
        Assert.StartsWith("active", Show("TutorialManager.RegisterStep4BackGround"));
        Assert.Equal(12, (int)Scenes.Field(typeof(TutorialManager), "tutorialSequence").GetValue(Script<TutorialManager>()));
        Play("click TutorialManager.Back");
        Assert.StartsWith("active", Show("TutorialManager.RegisterStep3BackGround"));
        Assert.StartsWith("inactive", Show("TutorialManager.RegisterStep4BackGround"));
        for (int i = 0; i < 12; i++)
            Play("click TutorialManager.Back");
        Assert.StartsWith("active", Show("TutorialManager.HomeScreenTuts"));
        Assert.StartsWith("inactive", Show("TutorialManager.RegisterStep4BackGround"));
        Assert.StartsWith("inactive", Show("TutorialManager.GamePlayTimeBoosterImage"));
        Assert.StartsWith("inactive", Show("TutorialManager.GamePlayHowtoUseBoostersImage"));

        // With pp_CurrentlyLogin set, hiding the menu buttons and the tutorial leaves the logout
        // and hi-score buttons showing and hides login.
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 1);
        Play("click TutorialManager.HideMenuButtons", "click TutorialManager.HideTutorial");
        Assert.StartsWith("inactive", Show("TutorialManager.TutorialPanel"));
        Assert.StartsWith("active", Show("TutorialManager.MenuLogOutBtn"));
        Assert.StartsWith("active", Show("TutorialManager.MenuHiScoreBtn"));
        Assert.StartsWith("inactive", Show("TutorialManager.MenuLogInBtn"));
    }

    [Fact]
    public void BackKeyClosesMainMenuPanelsAndElsewhereReturnsToMainMenu()
    {
        // Escape in the main menu closes the open settings and tutorial panels. In each other
        // scene it returns to MainMenu.
        Play("click PanelScript.settingsShow", "click ChangeScene.showTutorialPanel", "key Escape");
        Assert.StartsWith("inactive", Show("PanelScript.settingsPanel"));
        Assert.StartsWith("inactive", Show("ChangeScene.TutorialPanel"));
        foreach (var scene in new[] { "Home", "HiScore", "Connect", "Login" })
        {
            // Escape in MainMenu with nothing open keeps the scene; this is checked before each
            // switch.
            Play("click AndroidQuit.Update", "key Escape");
            Assert.Equal("MainMenu", Show("scene"));
            Play("click ChangeScene.ChangingScene " + scene);
            Assert.Equal(scene, Show("scene"));
            Play("key Escape");
            Assert.Equal("MainMenu", Show("scene"));
        }
    }

    [Fact]
    public void DonationCounterShowsEightDigitsAndTheBannerPaneToggles()
    {
        Play("wait 0.1");
        // A total of 42 shows zero-padded across the eight digit labels as 00000042.
        Assert.Equal("01234567", Digits());
        Play("click DonationScript.AssignTotalDonationToDonationHolder 42");
        Assert.Equal("00000042", Digits());

        // ShowBannerPane toggles. The first call plays banner01 and shows ArrowUp; the second
        // plays bannerButtonHide, hides ArrowUp and shows ArrowDown.
        Play("click DonationScript.ShowBannerPane");
        Assert.True(Script<DonationScript>().bannerPane.GetComponent<Animation>().IsPlaying("banner01"));
        Assert.StartsWith("active", Show("DonationScript.ArrowUp"));
        Play("click DonationScript.ShowBannerPane");
        Assert.True(Script<DonationScript>().bannerButtomPane.GetComponent<Animation>().IsPlaying("bannerButtonHide"));
        Assert.StartsWith("inactive", Show("DonationScript.ArrowUp"));
        Assert.StartsWith("active", Show("DonationScript.ArrowDown"));
    }

    /// <summary>
    /// Concatenates the labels digit1 to digit8 in index order into one eight-character string.
    /// </summary>
    string Digits()
    {
        var digits = "";
        for (int i = 1; i <= 8; i++)
            digits += Show("DonationScript.digit" + i);
        return digits;
    }

    [Fact]
    public void TitleAnimationPlaysOnStart()
    {
        Play("wait 0.1");
        // The Animation on the scene root is playing after start.
        Assert.True(Scenes.Current.GetComponent<Animation>().isPlaying);
    }
}
