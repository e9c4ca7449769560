/*
 * Tests the event-log queue, the Parse sync round trip and the MiniJSON demo by driving scripts
 * through the GameTest helpers, then reading PlayerPrefs, the Parse cloud or the console. Parse
 * results are polled with WaitFor rather than asserted right after Play.
 */
using System;
using System.IO;
using System.Linq;
using Parse;
using UnityEngine;
using Xunit;

public class EverywhereTests : GameTest
{
    [Fact]
    public void EventsQueueWithIdentityWhenLoggedInAndAppNameWhenNot()
    {
        Play("click EventLogging.SaveButtonEvents PLAY");
        Assert.Contains("{\"eventName\":\"PLAY\"", PlayerPrefs.GetString("pp_EventLogs"));
        Assert.Contains("\"details\":{\"AppName\":\"TextManalo\"}}", PlayerPrefs.GetString("pp_EventLogs"));

        // Setting the login flag and an identity token makes the next event carry identityToken,
        // where the first event had only the AppName detail.
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 1);
        PlayerPrefs.SetString("pp_IdentityToken", "id-42");
        Play("click EventLogging.SaveNONButtonEvents POINTS 170");
        var queue = PlayerPrefs.GetString("pp_EventLogs");
        Assert.Contains("\"eventName\":\"POINTS\",\"identityToken\":\"id-42\"", queue);
        Assert.Contains("\"details\":{\"value\":170}},", queue);
        // Split yields one more piece than there are matches, so two queued events give 3 pieces,
        // and 3 - 1 = 2.
        Assert.Equal(2, queue.Split("eventName").Length - 1);
    }

    static ParseObject Cloud(string className, string mobile)
    {
        // This blocks on .Result and takes the first row whose PlayerMobile matches.
        return ParseObject.GetQuery(className).WhereEqualTo("PlayerMobile", mobile).FirstAsync().Result;
    }

    [Fact]
    public void ParseSyncAddsAnUnknownPlayerUpdatesAKnownOneAndPullsCloudValues()
    {
        PlayerPrefs.SetString("pp_PlayerMobile", "09170000001");
        Engine.LoadScene("GamePlay");
        Play("click ParseDefinitions.CheckIfPlayerAlreadyOnParse");
        // "0" is the stored object id until the first sync sets a real one.
        WaitFor(() => PlayerPrefs.GetString("pp_ParseObjectID") != "0");
        Assert.Equal("5000", Cloud("PlayerPrefs", "09170000001").Get<string>("PlayerCoins"));

        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "6100");
        PlayerPrefs.SetInt("pp_PnoyKaNgaRnd", 4);
        Play("click ParseDefinitions.CheckIfPlayerAlreadyOnParse");
        // The second sync finds the player, so it updates the existing row with the new local
        // coins and round instead of adding another.
        WaitFor(() => Cloud("PlayerPrefs", "09170000001").Get<string>("PlayerCoins") == "6100");
        Assert.Equal(4, Cloud("PlayerPrefs", "09170000001").Get<int>("PnoyKaNgaRnd"));

        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "1");
        PlayerPrefs.SetInt("pp_PnoyKaNgaRnd", 0);
        // The local values are set to something else first, so the pull must write the cloud's
        // 6100 and 4 back.
        Play("click ParseDefinitions.PullUpdateDataFromPars");
        WaitFor(() => PlayerPrefs.GetString("pp_PlayerCurrentCoins") == "6100");
        Assert.Equal(4, PlayerPrefs.GetInt("pp_PnoyKaNgaRnd"));

        Play("click ParseDefinitions.LogDetailsOnParse 09170000001 5 2 100 90");
        // Logging is awaited through the parse.json file in dataDir, which has to contain a
        // GameEvents entry before the row is queried.
        WaitFor(() => File.ReadAllText(Path.Combine(dataDir, "parse.json")).Contains("GameEvents"));
        Assert.Equal(90, Cloud("GameEvents", "09170000001").Get<int>("CoinsAfter"));
    }

    [Fact]
    public void MiniJsonTestLogsEachKeyAndValue()
    {
        var output = new StringWriter();
        var console = Console.Out;
        // Debug.Log writes to Console in the stub, so redirecting Console.Out captures the
        // script's log lines; the finally block restores it so later tests print normally.
        Console.SetOut(output);
        try
        {
            Play("add MiniJSONTest jsonString {\"name\": \"Juan\", \"lives\": 3}");
        }
        finally
        {
            Console.SetOut(console);
        }
        // Trimming strips the carriage returns that WriteLine can leave at line ends.
        var lines = output.ToString().Split('\n').Select(l => l.Trim()).ToList();
        Assert.Contains("name: Juan", lines);
        Assert.Contains("lives: 3", lines);
    }
}
