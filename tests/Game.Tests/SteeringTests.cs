using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class SteeringTests : GameTest
{
    /// <summary>The on-screen stick as the scene has it: background Image at the screen's origin, knob Image, sound.</summary>
    private static VirtualJoystick MakeJoystick()
    {
        var stick = Make("VirtualJoystick", "VirtualJoystick");
        stick.AddComponent<Image>();
        Make("Knob", parent: stick.transform).AddComponent<Image>();
        var joystick = stick.AddComponent<VirtualJoystick>();
        joystick.SoundEffect = Make("JoystickSound").AddComponent<AudioSource>();
        return joystick;
    }

    // On the 100x100 background, (0, 50) is its right edge at half height: the stick full right.
    private static PointerEventData RightEdge => new PointerEventData(null) { position = new Vector2(0, 50) };

    [Fact]
    public void JoystickTurnsAndWalksThePlayerAndTheCameraFollows()
    {
        var player = MakePlayer();
        var joystick = MakeJoystick();
        var cam = Make("Main Camera", "MainCamera");
        cam.AddComponent<Camera>();
        cam.AddComponent<CamFollow>();
        Engine.Step(0.02f);

        Input.SetMouseButton(0, true); // the touch holding the stick
        joystick.OnPointerDown(RightEdge);
        Engine.Run(1);
        Assert.Equal(90f, player.transform.eulerAngles.y, 1);
        Assert.Equal(3.5f, player.transform.position.x, 3);
        Assert.Equal(100 / 3f, ((RectTransform)joystick.transform.GetChild(0)).anchoredPosition.x, 3);
        Assert.Equal(5f, player.GetComponent<Animator>().GetFloat("SpeedPersend"));
        Assert.True(joystick.SoundEffect.enabled);
        Assert.True(cam.transform.position == player.transform.position + new Vector3(0, -10, -10));

        joystick.OnPointerUp(RightEdge);
        Input.SetMouseButton(0, false);
        Engine.Run(1);
        Assert.Equal(3.5f, player.transform.position.x, 3);
        Assert.Equal(0f, player.GetComponent<Animator>().GetFloat("SpeedPersend"));
        Assert.False(joystick.SoundEffect.enabled);
    }

    [Fact]
    public void CameraButtonsSwapCamerasAndSteerings()
    {
        var player = MakePlayer();
        var joystick = MakeJoystick();
        var main = Make("Main Camera", "MainCamera").AddComponent<Camera>();
        var cam2 = Make("Cam2").AddComponent<Camera>();
        cam2.enabled = false;
        var buttons = Make("CamButtons");
        Engine.Step(0.02f);

        buttons.AddComponent<Cam2>().ClickCam2();
        Assert.True(cam2.enabled && player.GetComponent<HelliSteuerung2>().enabled);
        Assert.False(main.enabled || player.GetComponent<HelliSteuerung>().enabled);
        Input.SetMouseButton(0, true);
        joystick.OnPointerDown(RightEdge);
        Engine.Run(1);
        Assert.Equal(3.5f, player.transform.position.x, 3); // one steering walks it, not two

        buttons.AddComponent<Cam1>().ClickCam1();
        Assert.True(main.enabled && player.GetComponent<HelliSteuerung>().enabled);
        Assert.False(cam2.enabled || player.GetComponent<HelliSteuerung2>().enabled);
    }
}
