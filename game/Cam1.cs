/*
 * Restores the default view: disables the camera on the object named Cam2, enables the one on Main
 * Camera, and on the Player-tagged object enables HelliSteuerung and disables HelliSteuerung2.
 */
using UnityEngine;

public class Cam1 : MonoBehaviour
{

    public Cam1()
    {

    }

    public void ClickCam1()
    {
        Camera Cam = GameObject.Find("Cam2").GetComponent<Camera>();
        Cam.enabled = false;

        Camera Main = GameObject.Find("Main Camera").GetComponent<Camera>();
        Main.enabled = true;

        HelliSteuerung hs = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung>();
        hs.enabled = true;

        HelliSteuerung2 hs2 = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung2>();
        hs2.enabled = false;
    }
}
