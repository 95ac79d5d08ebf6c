using UnityEngine;

/// <summary>
/// The Hel6000 robot's base (tag "HelHQ"): it collects what the robot gathers, and StartBase hands
/// the stock to the player.
/// </summary>
public class HelHQ : MonoBehaviour
{
    public int Robotholz;
    public int Roboteisen;
    public int Robotblei;

    public void StartBase()
    {
        PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        info.Holz += Robotholz;
        info.Eisen += Roboteisen;
        info.Blei += Robotblei;
        Robotholz = 0;
        Roboteisen = 0;
        Robotblei = 0;
    }
}
