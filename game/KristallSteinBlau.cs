/*
 * Holds the blue and purple crystal totals that pickups add to, and carries them through the
 * SaveAbleObject save string.
 */
using UnityEngine;

public class KristallSteinBlau : SaveAbleObject
{
	[SerializeField]
	public float BlauKristall;
	public float LilaKristall;

	public void AddKristallBlau (float BlauKristall)
	{
		// Replaces the stored total with the argument.
		this.BlauKristall = BlauKristall;
	}

	public void AddKristallLila (float LilaKristall)
	{
		this.LilaKristall = LilaKristall;
	}

	public override void Save (int id)
	{
		// Totals are joined with an underscore, so 3 and 5 become "3_5".
		saveStats = BlauKristall.ToString () + "_" + LilaKristall.ToString ();
		base.Save (id);
	}

	public override void Load (string[] values)
	{
		// Load expects the totals at positions 4 and 5 of the values array.
		BlauKristall = float.Parse (values [4]);
		LilaKristall = float.Parse (values [5]);
		base.Load (values);
	}
}
