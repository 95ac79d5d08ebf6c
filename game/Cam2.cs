/*
 * Mirror of Cam1.ClickCam1: enables the Cam2 camera, disables Main Camera, and on the
 * Player-tagged object hands control from HelliSteuerung to HelliSteuerung2, so only one of the
 * two scripts runs.
 */
using UnityEngine;

public class Cam2 : MonoBehaviour
{
    public Cam2()
    {

    }
    public void ClickCam2()
    {
        Camera Cam = GameObject.Find("Cam2").GetComponent<Camera>();
        Cam.enabled = true;

        Camera Main = GameObject.Find("Main Camera").GetComponent<Camera>();
        Main.enabled = false;

        HelliSteuerung hs = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung>();
        hs.enabled = false;

        HelliSteuerung2 hs2 = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung2>();
        hs2.enabled = true;
    }

}
