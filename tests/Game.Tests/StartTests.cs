/*
 * Runs the start with the argument "120" on an empty PlayerPrefs file. It then checks the three
 * output lines and the saved entries: two objects, the first a Player at the origin.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void TheStartRunsTheSceneShowsTheHudAndSavesThePlayer()
    {
        File.WriteAllText(prefsFile, ""); // a new device: the PlayerPrefs file is there and empty
        string[] lines = RunTheStart("120");
        Assert.Equal(3, lines.Length);
        Assert.StartsWith("t=60s day | health 100 %", lines[0]);
        Assert.Contains("Holz 0", lines[1]);
        Assert.Contains(prefsFile, lines[2]);
        Assert.Equal(2, PlayerPrefs.GetInt("ObjectCount"));
        Assert.StartsWith("Player_(0.00000, 0.00000, 0.00000)_", PlayerPrefs.GetString("0"));
    }
}
