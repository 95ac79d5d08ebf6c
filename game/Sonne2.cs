/*
 * Runs the same day and night cycle as Sonne, rotating a light and tracking its angle in hour. It
 * swaps the same objects and ambient color for each half, but leaves shadows unchanged and caps
 * intensity at 0.9.
 */
using UnityEngine;
using System;

[System.Serializable]
public partial class Sonne2 : MonoBehaviour
{
	public Light sun;
	public float hour;
	public float time;
	public float DayLength;
	public float NightLength;
	public GameObject Mutternacht;
	public GameObject Muttertag;
	public GameObject Nacht;
	public GameObject Tag;

	public Sonne2()
	{
		DayLength = 2;
		NightLength = 1;
		time = 2;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		sun.transform.Rotate(Time.deltaTime / time, 0, 0);
		// hour counts degrees and wraps to 0 at 360, so with NightLength 1 the night half lasts
		// 180 seconds.
		hour += Time.deltaTime / time;
		if (hour >= 360)
			hour = 0;

		if (hour >= 180)
		{
			Mutternacht.SetActive(true);
			Muttertag.SetActive(false);
			Nacht.SetActive(true);
			Tag.SetActive(false);
			RenderSettings.ambientSkyColor = Color.black;
			time = NightLength;
			sun.intensity = sun.intensity - Time.deltaTime;
		}

		if (hour <= 180)
		{
			Muttertag.SetActive(true);
			Mutternacht.SetActive(false);
			Tag.SetActive(true);
			Nacht.SetActive(false);
			RenderSettings.ambientSkyColor = Color.gray;
			time = DayLength;
			sun.intensity = sun.intensity + Time.deltaTime;
		}

		// Intensity is held between 0 and 0.9.
		if (sun.intensity >= 0.9f)
			sun.intensity = 0.9f;

		if (sun.intensity <= 0)
			sun.intensity = 0;
	}

	public virtual void Main()
	{
	}

}
