// The start: does the engine's part of setting the main scene going. It builds the scene's core from the
// game's own classes, wires their inspector fields as the scene would, runs the engine stand-in's frame
// loop, prints the HUD once a simulated minute and saves the game at the end. A run continues the save in
// the PlayerPrefs file when there is one.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 600f;
        Scene scene = Scene.Build();
        if (PlayerPrefs.GetInt("ObjectCount") > 0)
        {
            Engine.Step(0.02f); // the scene's saveables register in their Start and are the ones replaced
            SaveGameManager.Instance.Load();
        }
        for (float t = 0; t < seconds; t += 60f)
        {
            Engine.Run(Math.Min(60f, seconds - t));
            Console.WriteLine(scene.Hud());
        }
        SaveGameManager.Instance.Save();
        Console.WriteLine("Saved " + PlayerPrefs.GetInt("ObjectCount") + " objects to " + PlayerPrefs.FilePath);
    }
}

/// <summary>The main scene's core: what the scene file would hold, built in code, and the prefabs a load needs.</summary>
public class Scene
{
    public GameObject Player, Sun;
    public Bedurfnisse Needs;
    public BilderTextManager Texts;

    public static Scene Build()
    {
        var scene = new Scene();
        new GameObject("SaveGameManager").AddComponent<SaveGameManager>();

        scene.Player = MakePlayer();
        Resources.Add("Player", MakePlayer());

        var mainCamera = Tagged("Main Camera", "MainCamera");
        mainCamera.AddComponent<Camera>();
        mainCamera.AddComponent<CamFollow>();
        var cam2 = new GameObject("Cam2");
        cam2.AddComponent<Camera>().enabled = false;
        cam2.AddComponent<CamFollow>();

        scene.Sun = Tagged("Sonne", "Sonne");
        scene.Sun.AddComponent<Animator>();
        var sonne = scene.Sun.AddComponent<Sonne>();
        sonne.sun = scene.Sun.AddComponent<Light>();
        sonne.Tag = new GameObject("Tag");
        sonne.Nacht = new GameObject("Nacht");
        sonne.Muttertag = new GameObject("Muttertag");
        sonne.Mutternacht = new GameObject("Mutternacht");

        MakeKristallManager();
        Resources.Add("KristallManager", MakeKristallManager());

        var gameOver = Tagged("GameOver", "GameOver");
        var panel = new GameObject("GameOverPanel");
        panel.transform.SetParent(gameOver.transform);
        panel.SetActive(false);

        var joystick = Tagged("VirtualJoystick", "VirtualJoystick");
        joystick.AddComponent<Image>();
        var knob = new GameObject("Knob");
        knob.transform.SetParent(joystick.transform);
        knob.AddComponent<Image>();
        var stick = joystick.AddComponent<VirtualJoystick>();
        stick.SoundEffect = new GameObject("JoystickSound").AddComponent<AudioSource>();

        var hud = new GameObject("HUD");
        scene.Needs = Wire(hud.AddComponent<Bedurfnisse>(), hud.transform);
        scene.Needs.GameOver = panel;
        scene.Texts = Wire(hud.AddComponent<BilderTextManager>(), hud.transform);
        return scene;
    }

    public string Hud()
    {
        string bars = string.Join(" ", new[] { Needs.healthGui, Needs.WasserGui, Needs.EssenGui, Needs.WCGui, Needs.StromGui }
            .Select(bar => bar.name.Replace("Gui", "") + " " + bar.fillAmount.ToString("P0", CultureInfo.InvariantCulture)));
        string texts = string.Join(" ", typeof(BilderTextManager).GetFields().Where(f => f.FieldType == typeof(Text))
            .Select(f => f.Name.Replace("text", "") + ((Text)f.GetValue(Texts)).text));
        string daytime = Sun.GetComponent<Sonne>().Tag.activeSelf ? "day" : "night";
        return "t=" + Time.time.ToString("F0", CultureInfo.InvariantCulture) + "s " + daytime + " | " + bars + " | " + texts;
    }

    /// <summary>The Player: PlayerInfo, both steering scripts, Animator and collider.</summary>
    public static GameObject MakePlayer()
    {
        var player = Tagged("Player", "Player");
        SetObjectType(player.AddComponent<PlayerInfo>(), "Player");
        player.AddComponent<HelliSteuerung>();
        player.AddComponent<HelliSteuerung2>().enabled = false;
        player.AddComponent<Animator>();
        player.AddComponent<CapsuleCollider>();
        return player;
    }

    private static GameObject MakeKristallManager()
    {
        var kristalle = Tagged("KristallManager", "KristallManager");
        SetObjectType(kristalle.AddComponent<KristallSteinBlau>(), "KristallManager");
        return kristalle;
    }

    private static GameObject Tagged(string name, string tag) => new GameObject(name) { tag = tag };

    /// <summary>Gives each public Image, Text and GameObject field of a HUD script an object of its own under the HUD.</summary>
    private static T Wire<T>(T script, Transform hud) where T : MonoBehaviour
    {
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var go = new GameObject(field.Name);
            go.transform.SetParent(hud);
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, go);
            else field.SetValue(script, go.AddComponent(field.FieldType));
        }
        return script;
    }

    /// <summary>Sets a saveable's ObjectType as the inspector does.</summary>
    public static void SetObjectType(SaveAbleObject saveable, string type)
    {
        var field = typeof(SaveAbleObject).GetField("objectType", BindingFlags.NonPublic | BindingFlags.Instance);
        field.SetValue(saveable, Enum.Parse(field.FieldType, type));
    }
}
