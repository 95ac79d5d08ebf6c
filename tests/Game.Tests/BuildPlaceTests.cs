/*
 * Drives the building placers the way the UI does. A button activates a hidden placer object, the
 * placer's own buttons turn the piece or cycle its variants, and Ok charges the resource and
 * instantiates the chosen prefab at the placer. Fields that the scene would wire are set by hand
 * or by reflection. The tests check both Ok and cancel: each must hide the placer and its panel,
 * and only Ok may charge. The ButtonMNG test shows the affordability check taking effect on the
 * next frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BuildPlaceTests : GameTest
{
    [Fact]
    public void TablePlacerTurnsPaysAndPlacesTheTableCancelCostsNothing()
    {
        var player = MakePlayer();
        // With 120 wood there is enough for one table, and the later check shows a table costs 50
        // (120 − 50 = 70).
        player.Holz = 120;
        var table = Make("Tisch");
        Resources.Add("Tisch", table);
        var panel = Make("TischPanel");
        var placer = Make("BauTisch");
        placer.transform.position = new Vector3(3, 0, 4);
        var bau = placer.AddComponent<BauTisch>();
        bau.Tisch = table.transform;
        bau.ObjBauTisch = placer;
        // The placer starts hidden, so the next assertion proves that the button shows it.
        placer.SetActive(false);
        var button = Make("BauTischButton").AddComponent<BauTischButton>();
        button.ObjBauTisch = placer;

        button.KlickBauTisch();
        Assert.True(placer.activeSelf);
        // A single rotate step makes the placed table's z angle 10 degrees, so ClickRotatePlus
        // turns by 10 degrees about z. The position (3, 0, 4) comes from the placer.
        bau.ClickRotatePlus();
        bau.ClickOk();

        Assert.Equal(70, player.Holz);
        var placed = GameObject.Find("Tisch(Clone)");
        Assert.Equal(new Vector3(3, 0, 4), placed.transform.position);
        Assert.Equal(10f, placed.transform.eulerAngles.z, 3);
        Assert.False(placer.activeSelf);
        Assert.False(panel.activeSelf);

        // This is a second round: the panel is shown by hand so that cancel's hiding of it is
        // tested, not just left over from Ok.
        button.KlickBauTisch();
        panel.SetActive(true);
        bau.ClickAbbrechen();

        // Cancelling leaves the wood at 70 and hides both objects.
        Assert.Equal(70, player.Holz);
        Assert.False(placer.activeSelf);
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void FloorPlacerWrapsThroughItsVariantsAndPlacesTheChosenOne()
    {
        var player = MakePlayer();
        // With 30 stone, the placement costs 20 (30 − 20 = 10).
        player.Stein = 30;
        Make("SteinBodenPanel");
        var placer = Make("BauSteinBoden");
        var bau = placer.AddComponent<BauBodenPlate>();
        bau.ObjBauSteinBoden = placer;
        bau.ObjSteinBodenPlate = Make("Plate", parent: placer.transform);
        bau.ObjSteinBodenFliseWeiss = Make("Weiss", parent: placer.transform);
        bau.ObjSteinBodenFliseBlau = Make("Blau", parent: placer.transform);
        // Reflection fills RessSteinBodenPlate, RessSteinBodenFliseWeiss and
        // RessSteinBodenFliseBlau. If one of these fields is renamed, GetField returns null and
        // SetValue throws a NullReferenceException.
        foreach (var name in new[] { "SteinBodenPlate", "SteinBodenFliseWeiss", "SteinBodenFliseBlau" })
        {
            var prefab = Make(name);
            Resources.Add(name, prefab);
            typeof(BauBodenPlate).GetField("Ress" + name).SetValue(bau, prefab.transform);
        }
        placer.SetActive(false);
        var button = Make("BodenPlateButton").AddComponent<BauBodenPlate01Button>();
        button.ObjBodenPlate01 = placer;

        button.KlickBauBodenPlate01();
        // Each Step lets the placer's per-frame code show the selected variant. The first shown is
        // the plate.
        Engine.Step(0.02f);
        Assert.True(bau.ObjSteinBodenPlate.activeSelf);

        // Going back from the first variant wraps to the last one, Blau, so the order is Plate,
        // Weiss, Blau.
        bau.ClickZurueck();
        Engine.Step(0.02f);
        Assert.True(bau.ObjSteinBodenFliseBlau.activeSelf);
        Assert.False(bau.ObjSteinBodenPlate.activeSelf);

        // Going forward from the last variant wraps back to the first.
        bau.ClickWeiter();
        Engine.Step(0.02f);
        Assert.True(bau.ObjSteinBodenPlate.activeSelf);
        Assert.False(bau.ObjSteinBodenFliseBlau.activeSelf);

        // One more forward step selects Weiss, and Ok instantiates only that variant's prefab.
        bau.ClickWeiter();
        Engine.Step(0.02f);
        bau.ClickOk();

        Assert.Equal(10, player.Stein);
        Assert.NotNull(GameObject.Find("SteinBodenFliseWeiss(Clone)"));
        Assert.Null(GameObject.Find("SteinBodenPlate(Clone)"));
        Assert.Null(GameObject.Find("SteinBodenFliseBlau(Clone)"));
        Assert.False(placer.activeSelf);
    }

    [Fact]
    public void BuildButtonIsGreyedBelowItsCostAndEnabledAtIt()
    {
        var player = MakePlayer();
        var mng = Make("BauPanel").AddComponent<ButtonMNG>();
        // Every public field of ButtonMNG gets a Button on an object that also has an Image, so
        // the button's image property falls back to that Image through GetComponent.
        foreach (var field in typeof(ButtonMNG).GetFields())
        {
            var go = Make(field.Name);
            go.AddComponent<Image>();
            field.SetValue(mng, go.AddComponent<Button>());
        }

        // At 49 wood, one below the table's cost, the button is disabled and tinted red; at
        // exactly 50 it is enabled and white again. The Step is needed before each check.
        player.Holz = 49;
        Engine.Step(0.02f);
        Assert.False(mng.BTBauTisch.enabled);
        Assert.Equal(Color.red, mng.BTBauTisch.image.color);

        player.Holz = 50;
        Engine.Step(0.02f);
        Assert.True(mng.BTBauTisch.enabled);
        Assert.Equal(Color.white, mng.BTBauTisch.image.color);
    }
}
