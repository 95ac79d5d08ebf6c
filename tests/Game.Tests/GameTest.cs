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

    /// <summary>The Player as the scene has it: PlayerInfo, both steerings, Animator and collider.</summary>
    protected static PlayerInfo MakePlayer()
    {
        var player = Make("Player", "Player");
        var info = player.AddComponent<PlayerInfo>();
        Scene.SetObjectType(info, "Player");
        player.AddComponent<HelliSteuerung>();
        player.AddComponent<HelliSteuerung2>().enabled = false;
        player.AddComponent<Animator>();
        player.AddComponent<CapsuleCollider>();
        return info;
    }

    /// <summary>Sets a script's private inspector field, as the scene file would.</summary>
    protected static void SetField(object script, string name, object value) =>
        script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(script, value);
}
