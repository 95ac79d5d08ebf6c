/// <summary>
/// The player's second steering mode, on with "Cam2" (Cam2): the joystick steering of ZPsteuerung.
/// </summary>
public class HelliSteuerung2 : ZPsteuerung
{
}
