/*
 * Places a Stuhl for 5 Holz. ClickOk charges the "Player" object's PlayerInfo, clones Stuhl at
 * this transform and deactivates ObjBauStuhl plus "StuhlPanel". ClickAbbrechen deactivates them
 * without cost, and the rotate methods turn this transform 10 degrees either way about Z.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauStuhl : MonoBehaviour {
	public Transform Stuhl;
	private GameObject StuhlPanel;
	public GameObject ObjBauStuhl;	

	private float AddHolz = 5.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.Holz -= AddHolz;

			Instantiate(Stuhl, transform.position, transform.rotation);
			ObjBauStuhl.SetActive(false);

			StuhlPanel = GameObject.Find("StuhlPanel");
		}
		{
			StuhlPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauStuhl.SetActive(false);
		
		StuhlPanel = GameObject.Find("StuhlPanel");
		StuhlPanel.SetActive(false);
	}
	public void ClickRotatePlus()
	{
		transform.Rotate(0, 0, 10);
	}
	public void ClickRotateMinus()
	{
		transform.Rotate(0, 0, -10);
	}
		
}
