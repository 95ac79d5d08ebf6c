/*
 * Checks internet reachability every frame and, while the device reports no network, draws a stack
 * of IMGUI boxes asking the player to enable their connection.
 */
using UnityEngine;

public class Inet : MonoBehaviour
{
	public bool pause;

	void Start()
	{
		// Resets global game speed to normal when this component starts.
		Time.timeScale = 1f;
	}

	void Update()
	{
		// Recomputed every frame, so pause clears as soon as any network route returns.
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			pause = true;
		}
		else
		{
			pause = false;
		}
	}

	void OnGUI()
	{
		if (pause == true)
		{
			GUI.Box(new Rect(200, 100, 900, 700), "");
		}
		if (pause == true)
		{
			GUI.Box(new Rect(200, 100, 900, 700), "");
		}
		if (pause == true)
		{
			GUI.Box(new Rect(200, 100, 900, 700), "");
		}
		if (pause == true)
		{
			GUI.Box(new Rect(200, 100, 900, 700), "");
		}
		if (pause == true)
		{
			// Fixed pixel rectangles, 100 pixels apart vertically, stack the three messages inside
			// the larger backdrop.
			GUI.Box(new Rect(400, 150, 500, 500), " Please support the Game !");
		}
		if (pause == true)
		{
			GUI.Box(new Rect(400, 250, 500, 500), "and enable your Internet connection to Play Normal !");
		}
		if (pause == true)
		{
			GUI.Box(new Rect(400, 350, 500, 400), "Thank You for your support!!! and Sorry for this;)");
		}
	}

}
