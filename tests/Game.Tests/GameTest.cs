using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in is one scene for the whole process, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts with an empty scene, time at 0 and its own PlayerPrefs file.</summary>
public abstract class GameTest : IDisposable
{
    protected readonly string prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefsFile);
        Engine.Reset();
    }

    public void Dispose() => File.Delete(prefsFile);

    protected static GameObject Make(string name, string tag = "Untagged", Transform parent = null)
    {
        var go = new GameObject(name) { tag = tag };
        if (parent != null) go.transform.SetParent(parent);
        return go;
    }

    /// <summary>The Player as the start builds it: PlayerInfo, both steerings, Animator and collider.</summary>
    protected static PlayerInfo MakePlayer() => Scene.MakePlayer().GetComponent<PlayerInfo>();

    /// <summary>Runs the start for the given simulated seconds and returns the lines it printed.</summary>
    protected static string[] RunTheStart(string seconds)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Program.Main(new[] { seconds });
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>Sets a script's private inspector field, as the scene file would.</summary>
    protected static void SetField(object script, string name, object value) =>
        script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(script, value);
}
