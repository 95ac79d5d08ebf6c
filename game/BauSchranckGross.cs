/*
 * Places a SchranckGross for 50 Holz. ClickOk deducts the cost from the "Player" object's
 * PlayerInfo, clones the prefab at this transform's position and rotation, and deactivates
 * ObjBauSchranckGross and "SchranckGrossPanel". ClickAbbrechen deactivates both without charging.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauSchranckGross : MonoBehaviour {
	public Transform SchranckGross;
	private GameObject SchranckGrossPanel;
	public GameObject ObjBauSchranckGross;	

	private float AddHolz = 50.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.Holz -= AddHolz;

			Instantiate(SchranckGross, transform.position, transform.rotation);
			ObjBauSchranckGross.SetActive(false);

			SchranckGrossPanel = GameObject.Find("SchranckGrossPanel");
		}
		{
			SchranckGrossPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauSchranckGross.SetActive(false);
		
		SchranckGrossPanel = GameObject.Find("SchranckGrossPanel");
		SchranckGrossPanel.SetActive(false);
	}
	public void ClickRotatePlus()
	{
		// Each click adds 10 degrees about local Z, so 36 clicks make a full turn.
		transform.Rotate(0, 0, 10);
	}
	public void ClickRotateMinus()
	{
		transform.Rotate(0, 0, -10);
	}
		
}
