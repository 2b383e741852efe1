/*
 * Wraps the player for each case. Start gives every case a new GAME_DATA folder and clears
 * purchases; Restart boots again into a new output writer and keeps that folder. Until polls the
 * active scene in 0.1 s steps of player time. Parallel runs are off because Play and Player are
 * static and environment variables are shared.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the stand-in player for a test with its own saved data and keeps what it prints.
public static class Play
{
    static StringWriter output = new StringWriter();

    public static string Output { get { return output.ToString(); } }

    public static void Start()
    {
        // A new GUID per start keeps each case's saved data apart from the data of every other
        // case.
        string dir = Path.Combine(Path.GetTempPath(), "kidsgame-test-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_DATA", dir);
        IapManager.instance.ClearForTest();
        Restart();
    }

    public static void Restart()
    {
        // Output restarts empty with each boot, so text checks see only the current run.
        output = new StringWriter();
        Player.Boot(output);
    }

    public static void Run(string commands)
    {
        Player.Run(commands);
    }

    public static bool Until(string scene, double seconds)
    {
        // Checks before each 0.1 s step and once more after the loop; for example, 2 seconds gives
        // 20 steps and 21 checks.
        for (double t = 0; t < seconds; t += 0.1)
        {
            if (SceneManager.GetActiveScene().name == scene)
            {
                return true;
            }
            Player.Run("wait 0.1");
        }
        return SceneManager.GetActiveScene().name == scene;
    }

    public static bool Shown(string path)
    {
        Transform t = Player.Find(path);
        // Uses activeInHierarchy, so a missing object or an inactive parent both count as not
        // shown.
        return t != null && t.gameObject.activeInHierarchy;
    }

    public static string Text(string path)
    {
        return Player.Find(path).GetComponent<Text>().text;
    }
}
