/*
 * Tests party members: objects with a NavMeshAgent, an Animator, a PartyFinder and a PartyWait
 * that starts disabled. The Player is placed 100 units ahead on z. A member counts as following
 * when it moves past z 3 within one simulated second, and as waiting when its position stays
 * fixed.
 */
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class PartyTests : GameTest
{
    private static GameObject MakeMember()
    {
        var member = Make("Punk");
        member.AddComponent<NavMeshAgent>();
        member.AddComponent<Animator>();
        member.AddComponent<PartyFinder>();
        member.AddComponent<PartyWait>().enabled = false;
        return member;
    }

    [Fact]
    public void ClickOnTheMarkerStopsTheFollowingMemberAndMakesItWait()
    {
        Make("Player", "Player").transform.position = new Vector3(0, 0, 100);
        var camera = Make("Main Camera", "MainCamera");
        camera.AddComponent<Camera>();
        camera.transform.position = new Vector3(0, 0, -10);
        var member = MakeMember();
        member.GetComponent<Animator>().SetFloat("SpeedPersend", 1);
        // The marker is a child of the member, with a BoxCollider that the click at 960,540 from
        // the camera at z −10 is expected to hit.
        var marker = Make("DD1De", "DD1De", member.transform);
        marker.AddComponent<MeshRenderer>();
        marker.AddComponent<BoxCollider>();
        marker.AddComponent<DeSelect>();

        Engine.Run(1);
        Assert.True(member.transform.position.z > 3);

        Input.mousePosition = new Vector3(960, 540, 0);
        Input.SetMouseButton(0, true);
        // One held button and one step are enough. The click disables PartyFinder, enables
        // PartyWait, hides the marker and sets SpeedPersend to 0.
        Engine.Step(0.02f);

        Assert.False(member.GetComponent<PartyFinder>().enabled);
        Assert.True(member.GetComponent<PartyWait>().enabled);
        Assert.False(marker.GetComponent<MeshRenderer>().enabled);
        Assert.Equal(0, member.GetComponent<Animator>().GetFloat("SpeedPersend"));
        var stop = member.transform.position;
        Engine.Run(1);
        Assert.Equal(stop, member.transform.position);
    }

    [Fact]
    public void DontSeeMePunkSwitchesTheMemberWithTheViewAreaAndASeenMemberFollows()
    {
        Make("Player", "Player").transform.position = new Vector3(0, 0, 100);
        var member = MakeMember();
        var model = Make("PunkModel", parent: member.transform);
        member.AddComponent<DontSeeMePunk>();
        var seeArea = Make("SeeArea", "SeeArea").AddComponent<SphereCollider>();

        // Outside the SeeArea the member is switched off: model, PartyWait, agent and Animator.
        Engine.Step(0.02f);
        Assert.False(model.activeSelf || member.GetComponent<PartyWait>().enabled || member.GetComponent<NavMeshAgent>().enabled || member.GetComponent<Animator>().enabled);

        // Entering the SeeArea turns all four back on and the member moves toward the Player;
        // leaving turns them off again.
        member.SendMessage("OnTriggerEnter", seeArea);
        Assert.True(model.activeSelf && member.GetComponent<PartyWait>().enabled && member.GetComponent<NavMeshAgent>().enabled && member.GetComponent<Animator>().enabled);
        Engine.Run(1);
        Assert.True(member.transform.position.z > 3);

        member.SendMessage("OnTriggerExit", seeArea);
        Assert.False(model.activeSelf || member.GetComponent<PartyWait>().enabled || member.GetComponent<NavMeshAgent>().enabled || member.GetComponent<Animator>().enabled);
    }
}
