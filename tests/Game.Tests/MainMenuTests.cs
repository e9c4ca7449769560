using UnityEngine;
using Xunit;

public class MainMenuTests : FreshInstall
{
    [Fact]
    public void FirstLaunchSeedsStartingDataOnceAndASecondLaunchKeepsChanges()
    {
        new GameObject("MainMenu").AddComponent<PlayerPrefsDefinition>();
        Assert.Equal("5000", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
        Assert.Equal("3", PlayerPrefs.GetString("pp_PlayerCurrentLife"));
        Assert.Equal("3", PlayerPrefs.GetString("pp_Boosters4Left"));
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("pp_musicVol"));
        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "120");
        Engine.Quit();

        PlayerPrefs.Reload();
        new GameObject("MainMenu").AddComponent<PlayerPrefsDefinition>();
        Assert.Equal("120", PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
    }
}
