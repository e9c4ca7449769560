using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh install of the game started at MainMenu, played through the host's commands, with the
/// gateway stand-in running in-process on a free loopback port that every request reaches as its proxy.
/// </summary>
public abstract class GameTest : IDisposable
{
    static readonly Lazy<Gateway> server = new Lazy<Gateway>(() =>
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var gateway = new Gateway();
        Gateway.Start(gateway, port);
        HttpClient.DefaultProxy = WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        return gateway;
    });

    protected readonly string dataDir = Path.Combine(Path.GetTempPath(), "quizgame-test-" + Guid.NewGuid().ToString("N"));
    readonly Player player = new Player(5);

    protected GameTest()
    {
        Directory.CreateDirectory(dataDir);
        Environment.SetEnvironmentVariable("GAME_DATA_DIR", dataDir);
        Environment.SetEnvironmentVariable("GAME_PING_TARGET", "127.0.0.1");
        PlayerPrefs.Reload();
        _ = server.Value;
        Player.Start();
    }

    protected static Gateway Server { get { return server.Value; } }

    /// <summary>Runs the player's commands; gives the last one's answer.</summary>
    protected string Play(params string[] lines)
    {
        var result = "";
        foreach (var line in lines)
            result = player.Run(line);
        return result;
    }

    protected string Show(string what) { return Play("show " + what); }

    /// <summary>Lets the game run until an answer from a server has come in (at most 20 seconds).</summary>
    protected void WaitFor(Func<bool> done)
    {
        var start = DateTime.UtcNow;
        while (!done() && DateTime.UtcNow - start < TimeSpan.FromSeconds(20))
            Play("wait 0.1");
        Play("wait 0.1");
        Assert.True(done());
    }

    /// <summary>Lets the game run that many seconds of frames at once, with no real waiting.</summary>
    protected static void Run(float seconds)
    {
        for (float t = 0; t < seconds; t += Player.Step)
            Engine.Frame(Player.Step);
    }

    protected static T Script<T>() { return Scenes.Current.GetComponent<T>(); }

    public void Dispose()
    {
        PlayerPrefs.Reload();
        Directory.Delete(dataDir, true);
    }
}
