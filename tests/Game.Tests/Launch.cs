using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh install: an empty data folder of its own, and no PlayerPrefs in memory.</summary>
public abstract class FreshInstall : IDisposable
{
    protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "quizgame-test-" + Guid.NewGuid().ToString("N"));

    protected FreshInstall()
    {
        Directory.CreateDirectory(DataDir);
        Environment.SetEnvironmentVariable("GAME_DATA_DIR", DataDir);
        PlayerPrefs.Reload();
    }

    public void Dispose()
    {
        PlayerPrefs.Reload();
        Directory.Delete(DataDir, true);
    }
}
