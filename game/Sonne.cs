/*
 * Runs a day and night cycle by rotating a light and summing the rotated angle in hour. The first
 * half of each 360-degree turn is day and the second is night, and each half sets its own objects,
 * ambient color, shadows, speed and intensity trend.
 */
using UnityEngine;

[System.Serializable]
public partial class Sonne : MonoBehaviour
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

	public Sonne()
	{
		DayLength = 2;
		NightLength = 1;
		time = 2;
	}

	public virtual void Update()
	{
		// The light turns 1/time degrees per second, so with DayLength 2 the 180-degree day takes
		// 360 seconds.
		sun.transform.Rotate(Time.deltaTime / time, 0, 0);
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
			sun.shadows = LightShadows.None;
		}

		// At exactly 180 both blocks run, and day wins because this block comes second.
		if (hour <= 180)
		{
			Muttertag.SetActive(true);
			Mutternacht.SetActive(false);
			Tag.SetActive(true);
			Nacht.SetActive(false);
			RenderSettings.ambientSkyColor = Color.gray;
			time = DayLength;
			sun.intensity = sun.intensity + Time.deltaTime;
			sun.shadows = LightShadows.Hard;
		}

		// Intensity moves by one unit per second and is held between 0 and 1.1.
		if (sun.intensity >= 1.1f)
			sun.intensity = 1.1f;

		if (sun.intensity <= 0)
			sun.intensity = 0;
	}

	public virtual void Main()
	{
	}

}
