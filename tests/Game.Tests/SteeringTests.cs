/*
 * Drives the built scene's joystick with synthetic pointer events and a held mouse button, then
 * steps the engine to check turning, walking, animation, sound and camera follow. The second test
 * swaps cameras with the Cam1 and Cam2 scripts and checks that each switch also swaps which
 * steering script is enabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class SteeringTests : GameTest
{
    // On the start's 100x100 stick background at the screen's origin, (0, 50) is its right edge at half
    // height: the stick full right.
    private static PointerEventData RightEdge => new PointerEventData(null) { position = new Vector2(0, 50) };

    [Fact]
    public void JoystickTurnsAndWalksThePlayerAndTheCameraFollows()
    {
        var player = Scene.Build().Player;
        var joystick = GameObject.FindWithTag("VirtualJoystick").GetComponent<VirtualJoystick>();
        var cam = GameObject.Find("Main Camera");
        Engine.Step(0.02f);

        Input.SetMouseButton(0, true); // the touch holding the stick
        joystick.OnPointerDown(RightEdge);
        Engine.Run(1);
        Assert.Equal(90f, player.transform.eulerAngles.y, 1);
        // One second at full right faces the player along +x and moves it 3.5, a speed of 3.5 per
        // second.
        Assert.Equal(3.5f, player.transform.position.x, 3);
        // The knob sits at a third of the 100-wide background, about 33.3.
        Assert.Equal(100 / 3f, ((RectTransform)joystick.transform.GetChild(0)).anchoredPosition.x, 3);
        Assert.Equal(5f, player.GetComponent<Animator>().GetFloat("SpeedPersend"));
        Assert.True(joystick.SoundEffect.enabled);
        // Unity's Vector3 == is approximate, so this allows float error in the (0, -10, -10)
        // follow offset.
        Assert.True(cam.transform.position == player.transform.position + new Vector3(0, -10, -10));

        joystick.OnPointerUp(RightEdge);
        Input.SetMouseButton(0, false);
        Engine.Run(1);
        // Releasing stops the walk at once: x stays at 3.5 through another second.
        Assert.Equal(3.5f, player.transform.position.x, 3);
        Assert.Equal(0f, player.GetComponent<Animator>().GetFloat("SpeedPersend"));
        Assert.False(joystick.SoundEffect.enabled);
    }

    [Fact]
    public void CameraButtonsSwapCamerasAndSteeringsAndCam2Follows()
    {
        var player = Scene.Build().Player;
        var joystick = GameObject.FindWithTag("VirtualJoystick").GetComponent<VirtualJoystick>();
        var main = GameObject.Find("Main Camera").GetComponent<Camera>();
        var cam2 = GameObject.Find("Cam2").GetComponent<Camera>();
        var buttons = Make("CamButtons");
        Engine.Step(0.02f);

        buttons.AddComponent<Cam2>().ClickCam2();
        // One click swaps the camera and the steering script together.
        Assert.True(cam2.enabled && player.GetComponent<HelliSteuerung2>().enabled);
        Assert.False(main.enabled || player.GetComponent<HelliSteuerung>().enabled);
        Input.SetMouseButton(0, true);
        joystick.OnPointerDown(RightEdge);
        Engine.Run(1);
        Assert.Equal(3.5f, player.transform.position.x, 3); // one steering walks it, not two
        Assert.True(cam2.transform.position == player.transform.position + new Vector3(0, -10, -10));

        buttons.AddComponent<Cam1>().ClickCam1();
        Assert.True(main.enabled && player.GetComponent<HelliSteuerung>().enabled);
        Assert.False(cam2.enabled || player.GetComponent<HelliSteuerung2>().enabled);
    }
}
