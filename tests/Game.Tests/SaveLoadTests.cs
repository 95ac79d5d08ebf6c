/*
 * Round-trips game state through SaveGameManager and PlayerPrefs. Saveable objects register with
 * the manager in Start, Save writes them, and Load is expected to replace the scene with objects
 * rebuilt from Resources entries keyed by the same names as their ObjectType. The tests cover
 * player values, a table's transform and health, a decimal-comma culture and a Lesen value. They
 * also check that a bulldozed table is left out and that a save from one run of the start is read
 * by the next.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class SaveLoadTests : GameTest
{
    /// <summary>What Load needs in the scene: the manager, "Main Camera", "Cam2" and the Player.</summary>
    private static PlayerInfo SceneForLoad()
    {
        Make("SaveGameManager").AddComponent<SaveGameManager>();
        Make("Main Camera", "MainCamera").AddComponent<Camera>();
        Make("Cam2").AddComponent<Camera>();
        return MakePlayer();
    }

    /// <summary>A saveable script on its own object, its ObjectType set as the inspector would.</summary>
    private static T Saveable<T>(string type) where T : SaveAbleObject
    {
        var script = Make(type).AddComponent<T>();
        // The same string keys the prefab in AddPrefabs, so a saved object and its prefab match by
        // it.
        Scene.SetObjectType(script, type);
        return script;
    }

    private static void AddPrefabs()
    {
        // Every test calls this after Save, so the prefab objects are not in the saved set.
        Resources.Add("Player", MakePlayer().gameObject);
        Resources.Add("Tisch", Saveable<SpecificObject>("Tisch").gameObject);
    }

    [Fact]
    public void LoadInAFreshSceneBringsBackThePlayersValuesAndTheTable()
    {
        var player = SceneForLoad();
        player.Holz = 30;
        player.Eisen = 7.5f;
        player.Health = 62.5f;
        player.Pfeile = 150;
        player.Ruestung01Health = 29990;
        var table = Saveable<SpecificObject>("Tisch");
        table.transform.position = new Vector3(3.5f, 0, -12);
        table.transform.rotation = Quaternion.Euler(0, 90, 0);
        table.Health = 37.5f;
        Engine.Step(0.02f); // both register in their Start
        SaveGameManager.Instance.Save();

        Engine.Reset(); // a fresh scene: only the PlayerPrefs file is left
        var fresh = SceneForLoad();
        AddPrefabs();
        Engine.Step(0.02f);
        SaveGameManager.Instance.Load();
        Engine.Step(0.02f);

        // The old Player is expected to be destroyed, so the loaded one is looked up by tag.
        Assert.True(fresh == null);
        var loaded = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        Assert.Equal((30f, 7.5f, 62.5f, 150f, 29990), (loaded.Holz, loaded.Eisen, loaded.Health, loaded.Pfeile, loaded.Ruestung01Health));
        var tisch = Object.FindObjectOfType<SpecificObject>();
        Assert.Equal(new Vector3(3.5f, 0, -12), tisch.transform.position);
        // The angle is compared to 3 places because it is read back from a quaternion.
        Assert.Equal(90f, tisch.transform.eulerAngles.y, 3);
        Assert.Equal(37.5f, tisch.Health);
        Assert.Equal(2, SaveGameManager.Instance.SaveableObjects.Count); // the rebuilt objects registered in Start
    }

    [Fact]
    public void ATableComesBackWhereItStoodUnderACultureWithADecimalComma()
    {
        var culture = CultureInfo.CurrentCulture;
        // de-DE writes 3.25 as "3,25"; the position must still come back exact.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            SceneForLoad();
            var table = Saveable<SpecificObject>("Tisch");
            table.transform.position = new Vector3(3.25f, 0.5f, -12.75f);
            table.transform.rotation = Quaternion.Euler(0, 33, 0);
            Engine.Step(0.02f);
            SaveGameManager.Instance.Save();

            AddPrefabs();
            SaveGameManager.Instance.Load();
            Engine.Step(0.02f);

            var tisch = Object.FindObjectOfType<SpecificObject>();
            Assert.Equal(new Vector3(3.25f, 0.5f, -12.75f), tisch.transform.position);
            Assert.Equal(33f, tisch.transform.eulerAngles.y, 2);
        }
        finally
        {
            // The culture is restored in finally so a failing assertion does not leave de-DE set
            // for later tests.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void LesenKeepsItsReadingProgressAndABulldozedTableIsNotSaved()
    {
        SceneForLoad();
        var shelf = Saveable<Lesen>("BuchRegal");
        shelf.lesen = 512.25f;
        shelf.Health = 40;
        var table = Saveable<SpecificObject>("Tisch");
        Engine.Step(0.02f);
        // The message is sent after the Start step, so the table has registered and must be
        // dropped by the touch.
        table.SendMessage("OnTriggerEnter", Make("Buldozer", "Buldozer").AddComponent<BoxCollider>());
        SaveGameManager.Instance.Save();
        Assert.Equal(2, PlayerPrefs.GetInt("ObjectCount")); // the Player and the shelf

        // Zeroing it first shows that the loaded 512.25 came from the save.
        shelf.lesen = 0;
        AddPrefabs();
        Resources.Add("BuchRegal", Saveable<Lesen>("BuchRegal").gameObject);
        SaveGameManager.Instance.Load();
        Engine.Step(0.02f);

        Assert.True(shelf == null && table == null);
        var loaded = Object.FindObjectOfType<Lesen>();
        Assert.Equal((512.25f, 40f), (loaded.lesen, loaded.Health));
        // No table is rebuilt, even though its prefab is available.
        Assert.Null(Object.FindObjectOfType<SpecificObject>());
    }

    [Fact]
    public void ASaveFromOneRunOfTheStartIsLoadedByTheNext()
    {
        var first = Scene.Build();
        first.Player.GetComponent<PlayerInfo>().Holz = 12;
        first.Player.transform.position = new Vector3(81.5f, 0, 149);
        GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>().BlauKristall = 3;
        Engine.Run(1);
        SaveGameManager.Instance.Save(); // as the start does at its end

        Engine.Reset(); // the next run: a new scene, the same PlayerPrefs file
        string hud = RunTheStart("60")[0];

        // The trailing spaces keep 12 from matching 120 and 3 from matching 30.
        Assert.Contains("Holz 12 ", hud);
        Assert.Contains("KristallBlau 3 ", hud);
        var loaded = GameObject.FindWithTag("Player");
        Assert.Equal(new Vector3(81.5f, 0, 149), loaded.transform.position);
        Assert.NotNull(loaded.GetComponent<HelliSteuerung2>()); // the start's own Player prefab
    }
}
