using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

/// <summary>
/// Starts the game at MainMenu and runs its frames in real time, taking one typed command a line from
/// standard input (a file can be piped in). Each command is echoed with its result.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
                lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        Player.Start();
        var player = new Player();
        while (!lines.IsCompleted)
        {
            if (lines.TryTake(out var line, TimeSpan.FromSeconds(Player.Step)))
            {
                var result = player.Run(line);
                if (line.Trim() != "" && !line.Trim().StartsWith("#"))
                    Console.WriteLine("> " + line.Trim() + "\n" + result);
                if (line.Trim() == "quit")
                    break;
            }
            else
                Engine.Frame(Player.Step);
        }
        Engine.Quit();
    }
}
