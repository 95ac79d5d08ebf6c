/// <summary>
/// The player's first steering mode, on with the main camera (Cam1): the joystick steering of
/// ZPsteuerung.
/// </summary>
public class HelliSteuerung : ZPsteuerung
{
}
