/*
 * Ends the running player via Application.Quit when ClickExitgame is called.
 */
using UnityEngine;

public class EXITgame : MonoBehaviour {

    public void ClickExitgame()
    {
        Application.Quit();

    }
}
