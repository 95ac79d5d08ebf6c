/*
 * Places a WindGenerator for 25 each of Stahl, Holz and Platinen, charged to the "Player" object's
 * PlayerInfo before the prefab is cloned at this transform. Confirm and cancel both deactivate
 * ObjBauWindGenerator and "WindGeneratorPanel".
 */
using UnityEngine;
using UnityEngine.UI;

public class BauWindGenerator : MonoBehaviour {
	public Transform WindGenerator;
	private GameObject WindGeneratorPanel;
	public GameObject ObjBauWindGenerator;	

	private float AddStahl = 25.0f;
	private float AddHolz = 25.0f;
	private float AddPlatinen = 25.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.Stahl -= AddStahl;
            playerInfo.Holz -= AddHolz;
            playerInfo.Platinen -= AddPlatinen;

			Instantiate(WindGenerator, transform.position, transform.rotation);
			ObjBauWindGenerator.SetActive(false);

			WindGeneratorPanel = GameObject.Find("WindGeneratorPanel");
		}
		{
			WindGeneratorPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauWindGenerator.SetActive(false);
		
		WindGeneratorPanel = GameObject.Find("WindGeneratorPanel");
		WindGeneratorPanel.SetActive(false);
	}
	public void ClickRotatePlus()
	{
        // Turns this transform 10 degrees about its local Y axis per click, rather than about Z.
        transform.Rotate(0, 10, 0);
	}
	public void ClickRotateMinus()
	{
        transform.Rotate(0, -10, 0);
	}
		
}
