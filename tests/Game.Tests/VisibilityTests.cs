/*
 * Checks three scene helpers through messages and timed steps. A DontSeeMe's child model follows
 * the SeeArea trigger, a Region switches utilities when the SeeArea enters, and a Deactivate timer
 * hides its object.
 */
using UnityEngine;
using Xunit;

public class VisibilityTests : GameTest
{
    [Fact]
    public void DontSeeMeShowsItsModelOnlyInsideTheSeeArea()
    {
        var hidden = Make("Haus").AddComponent<DontSeeMe>();
        var model = Make("HausModel", parent: hidden.transform);
        var seeArea = Make("SeeArea", "SeeArea").AddComponent<SphereCollider>();
        var other = Make("Zombie", "Zombie").AddComponent<BoxCollider>();

        Engine.Step(0.02f);
        // After the Start step the model is hidden, and only a SeeArea-tagged collider shows it; a
        // Zombie collider changes nothing.
        Assert.False(model.activeSelf);
        hidden.SendMessage("OnTriggerEnter", other);
        Assert.False(model.activeSelf);
        hidden.SendMessage("OnTriggerEnter", seeArea);
        Assert.True(model.activeSelf);
        hidden.SendMessage("OnTriggerExit", seeArea);
        Assert.False(model.activeSelf);
    }

    [Fact]
    public void EnteringARegionActivatesItAndDeactivatesTheOthers()
    {
        var region = Make("Moor").AddComponent<Region>();
        region.activeRegionUtilities = Make("MoorUtilities");
        // Only the active utilities start off, so the test sees them turned on and the other
        // three, which start on, turned off.
        region.activeRegionUtilities.SetActive(false);
        region.inactivUtilities1 = Make("Wald");
        region.inactivUtilities2 = Make("Stadt");
        region.inactivUtilities3 = Make("Labor");

        region.SendMessage("OnTriggerEnter", Make("SeeArea", "SeeArea").AddComponent<SphereCollider>());

        Assert.True(region.activeRegionUtilities.activeSelf);
        Assert.False(region.inactivUtilities1.activeSelf || region.inactivUtilities2.activeSelf || region.inactivUtilities3.activeSelf);
    }

    [Fact]
    public void DeactivateHidesItsObjectAfterFiveSecondsAndRestartsItsTimer()
    {
        var deactivate = Make("Hinweis").AddComponent<Deactivate>();
        deactivate.obj = Make("HinweisText");

        Engine.Run(4.9f);
        Assert.True(deactivate.obj.activeSelf);
        Engine.Run(0.2f);
        // The object is on at 4.9 s and off by 5.1 s, so it is hidden once the 5 s mark passes.
        Assert.False(deactivate.obj.activeSelf);
        Assert.True(deactivate.timer > 5.5f);
    }
}
