using UnityEngine;
using Xunit;

public class DayNightTests : GameTest
{
    /// <summary>A sun script with its light and its four day and night objects, as the scene wires it.</summary>
    private static T MakeSun<T>(string tag = "Untagged") where T : MonoBehaviour
    {
        var go = Make("Sonne", tag);
        go.AddComponent<Animator>();
        var sun = go.AddComponent<T>();
        SetField(sun, "sun", go.AddComponent<Light>());
        foreach (var name in new[] { "Tag", "Nacht", "Muttertag", "Mutternacht" }) SetField(sun, name, Make(name));
        return sun;
    }

    [Fact]
    public void SunTurnsFromDayToNightAndBack()
    {
        var sonne = MakeSun<Sonne>("Sonne");
        var animator = sonne.GetComponent<Animator>();

        Engine.Run(31); // day turns half a degree per second; the animator runs from 30 s to 32 s
        Assert.True(sonne.Tag.activeSelf && sonne.Muttertag.activeSelf);
        Assert.False(sonne.Nacht.activeSelf || sonne.Mutternacht.activeSelf);
        Assert.Equal(Color.gray, RenderSettings.ambientSkyColor);
        Assert.Equal(LightShadows.Hard, sonne.sun.shadows);
        Assert.Equal(1.1f, sonne.sun.intensity);
        Assert.True(animator.enabled);
        Engine.Run(149); // t = 180 s: a quarter turn, the sun shines straight down
        Assert.False(animator.enabled);
        Assert.Equal(-1f, sonne.sun.transform.forward.y, 2);

        Engine.Run(200); // the half turn comes at 360 s; night turns a degree per second
        Assert.True(sonne.Nacht.activeSelf && sonne.Mutternacht.activeSelf);
        Assert.False(sonne.Tag.activeSelf || sonne.Muttertag.activeSelf);
        Assert.Equal(Color.black, RenderSettings.ambientSkyColor);
        Assert.Equal(LightShadows.None, sonne.sun.shadows);
        Assert.Equal(0f, sonne.sun.intensity);

        Engine.Run(170); // the full turn at 540 s starts the next day
        Assert.True(sonne.Tag.activeSelf);
        Assert.False(sonne.Nacht.activeSelf);
        Assert.Equal(1.1f, sonne.sun.intensity);
    }

    [Fact]
    public void Sonne2CapsItsLightAndTheDungeonStaysDark()
    {
        var sonne2 = MakeSun<Sonne2>();
        Engine.Run(2);
        Assert.Equal(0.9f, sonne2.sun.intensity);
        Assert.Equal(Color.gray, RenderSettings.ambientSkyColor);

        Make("Kerker").AddComponent<DungeonSonne>(); // updated after the sun, so it has the last word
        Engine.Run(1);
        Assert.Equal(Color.black, RenderSettings.ambientSkyColor);
    }

    [Fact]
    public void LampsLightAtNightDrainPowerAndGoOutByDayOrWithoutPower()
    {
        var player = MakePlayer();
        player.Strom = 50;
        var lamp = Make("Lampe").AddComponent<Light>();
        lamp.enabled = false;
        lamp.gameObject.AddComponent<EsWerdeLicht>().AddStrom = 2;
        var fire = Make("Kamin").AddComponent<Light>();
        fire.enabled = false;
        fire.gameObject.AddComponent<EsWerdeLichtKamin>();
        void Enter(GameObject light, string zone) => light.SendMessage("OnTriggerEnter", Make(zone, zone).AddComponent<BoxCollider>());

        Enter(lamp.gameObject, "Nacht");
        Enter(fire.gameObject, "Nacht");
        Assert.True(lamp.enabled && fire.enabled);
        Engine.Run(25);
        Assert.Equal(46, player.Strom);

        Enter(lamp.gameObject, "StromAus");
        Assert.False(lamp.enabled);
        Enter(lamp.gameObject, "StromAn"); // still night: the lamp lights again
        Assert.True(lamp.enabled);

        Enter(lamp.gameObject, "Tag");
        Enter(fire.gameObject, "Tag");
        Assert.False(lamp.enabled || fire.enabled);
        Engine.Run(20);
        Assert.Equal(46, player.Strom);
    }
}
