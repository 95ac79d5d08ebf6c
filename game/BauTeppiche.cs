/*
 * Lets the player step through ten Teppich variants and place the selected one. ClickWeiter and
 * ClickZurueck move the index Bp. Each frame, Update wraps Bp into 0 to 9 and, for a whole-number
 * Bp, turns on exactly one of the ten flags and its matching Obj object while turning the rest
 * off. ClickOk charges 20 Stoff and clones the Ress prefab of every flag that is set at this
 * transform. It then deactivates ObjBauTeppiche and "TeppichePanel".
 */
using UnityEngine;
using UnityEngine.UI;

public class BauTeppiche : MonoBehaviour {
	public GameObject ObjBauTeppiche;
	/// <summary>
	/// Selection flags, one per variant. Update sets them from Bp, and ClickOk reads them.
	/// </summary>
	public bool TeppichBlau;
	public bool TeppichGrau;
	public bool TeppichRot;
	public bool TeppichSchwarz;
	public bool TeppichGruen;
	public bool TeppichBraun;
	public bool TeppichWeiss;
	public bool TeppichLeuferRot;
	public bool TeppichLeuferRotMotiv;
	public bool TeppichLeuferSchwarz;
	/// <summary>
	/// Prefabs cloned by ClickOk, each paired by name with the flag above.
	/// </summary>
	public Transform RessTeppichBlau;
	public Transform RessTeppichGrau;
	public Transform RessTeppichRot;
	public Transform RessTeppichSchwarz;
	public Transform RessTeppichGruen;
	public Transform RessTeppichBraun;
	public Transform RessTeppichWeiss;
	public Transform RessTeppichLeuferRot;
	public Transform RessTeppichLeuferRotMotiv;
	public Transform RessTeppichLeuferSchwarz;
	/// <summary>
	/// Objects shown while their variant is selected, switched by Update together with the flags.
	/// </summary>
	public GameObject ObjTeppichBlau;
	public GameObject ObjTeppichGrau;
	public GameObject ObjTeppichRot;
	public GameObject ObjTeppichSchwarz;
	public GameObject ObjTeppichGruen;
	public GameObject ObjTeppichBraun;
	public GameObject ObjTeppichWeiss;
	public GameObject ObjTeppichLeuferRot;
	public GameObject ObjTeppichLeuferRotMotiv;
	public GameObject ObjTeppichLeuferSchwarz;
	/// <summary>
	/// Index of the selected variant, from 0 for Blau up to 9 for LeuferSchwarz, in the order
	/// Update checks them.
	/// </summary>
	public float Bp;
	private GameObject TeppichePanel;
	
	private float AddStoff = 20.0f;
	
	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			// Stoff is charged once per confirm, however many flags are set. Each true flag then
			// gets its own clone.
			playerInfo.Stoff -= AddStoff;
			if (TeppichBlau == true) 
		{
			Instantiate(RessTeppichBlau, transform.position, transform.rotation);
		}
       		if (TeppichGrau == true) 
		{
			Instantiate(RessTeppichGrau, transform.position, transform.rotation);
		}
        if (TeppichRot == true) 
		{
			Instantiate(RessTeppichRot, transform.position, transform.rotation);
		}
        if (TeppichSchwarz == true) 
		{
			Instantiate(RessTeppichSchwarz, transform.position, transform.rotation);
		}
        if (TeppichGruen == true) 
		{
			Instantiate(RessTeppichGruen, transform.position, transform.rotation);
		}
        if (TeppichBraun == true) 
		{
			Instantiate(RessTeppichBraun, transform.position, transform.rotation);
		}
        if (TeppichWeiss == true) 
		{
			Instantiate(RessTeppichWeiss, transform.position, transform.rotation);
		}
        if (TeppichLeuferRot == true) 
		{
			Instantiate(RessTeppichLeuferRot, transform.position, transform.rotation);
		}
        if (TeppichLeuferRotMotiv == true) 
		{
			Instantiate(RessTeppichLeuferRotMotiv, transform.position, transform.rotation);
		}
        if (TeppichLeuferSchwarz == true) 
		{
			Instantiate(RessTeppichLeuferSchwarz, transform.position, transform.rotation);
		}
			ObjBauTeppiche.SetActive(false);
			
			TeppichePanel = GameObject.Find("TeppichePanel");
		}
		{
			TeppichePanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauTeppiche.SetActive(false);
		
		TeppichePanel = GameObject.Find("TeppichePanel");
		TeppichePanel.SetActive(false);
	}
	public void ClickRotatePlus()
	{
		transform.Rotate(0, 0, 10);
	}
	public void ClickRotateMinus()
	{
		transform.Rotate(0, 0, -10);
	}
	public void ClickWeiter()
	{
		// Bp may reach 10 here, or -1 in ClickZurueck. Update wraps it on the next frame.
		Bp++;
	}
	public void ClickZurueck()
	{
		Bp--;
	}
	void Update(){

		// Wraps the index so that -1 becomes 9 and 10 becomes 0. The float thresholds suit a value
		// that clicks only change in whole steps.
		if (Bp <= -0.99) 
		{
			Bp = 9;
		}
		if (Bp == 10) 
		{
			Bp = 0;
		}
		
		// For step k from 0 to 8, the test "<= k.99" clears variant k+1, and the test ">= k.99"
		// moves the selection from variant k to k+1. For example, with Bp = 3, Blau goes off, Grau
		// and Rot go on and then off, Schwarz ends on, and Gruen through LeuferSchwarz stay off.
		if (Bp == 0) 
		{
			TeppichBlau = true;
			ObjTeppichBlau.SetActive(true);
		}
		
		if (Bp <= 0.99) 
		{
			TeppichGrau = false;
			ObjTeppichGrau.SetActive(false);
		}
		if (Bp >= 0.99) 
		{
			TeppichBlau = false;
			ObjTeppichBlau.SetActive(false);
			TeppichGrau = true;
			ObjTeppichGrau.SetActive(true);
		}
		
		if (Bp <= 1.99) 
		{
			TeppichRot = false;
			ObjTeppichRot.SetActive(false);
		}
		if (Bp >= 1.99) 
		{
			TeppichGrau = false;
			ObjTeppichGrau.SetActive(false);
			TeppichRot = true;
			ObjTeppichRot.SetActive(true);
		}
		
		if (Bp <= 2.99) 
		{
			TeppichSchwarz = false;
			ObjTeppichSchwarz.SetActive(false);
		}
		if (Bp >= 2.99) 
		{
			TeppichRot = false;
			ObjTeppichRot.SetActive(false);
			TeppichSchwarz = true;
			ObjTeppichSchwarz.SetActive(true);
		}
		
		if (Bp <= 3.99) 
		{
			TeppichGruen = false;
			ObjTeppichGruen.SetActive(false);
		}
		if (Bp >= 3.99) 
		{
			TeppichSchwarz = false;
			ObjTeppichSchwarz.SetActive(false);
			TeppichGruen = true;
			ObjTeppichGruen.SetActive(true);
		}
		
		if (Bp <= 4.99) 
		{
			TeppichBraun = false;
			ObjTeppichBraun.SetActive(false);
		}
		if (Bp >= 4.99) 
		{
			TeppichGruen = false;
			ObjTeppichGruen.SetActive(false);
			TeppichBraun = true;
			ObjTeppichBraun.SetActive(true);
		}
		
		if (Bp <= 5.99) 
		{
			TeppichWeiss = false;
			ObjTeppichWeiss.SetActive(false);
		}
		if (Bp >= 5.99) 
		{
			TeppichBraun = false;
			ObjTeppichBraun.SetActive(false);
			TeppichWeiss = true;
			ObjTeppichWeiss.SetActive(true);
		}
		
		if (Bp <= 6.99) 
		{
			TeppichLeuferRot = false;
			ObjTeppichLeuferRot.SetActive(false);
		}
		if (Bp >= 6.99) 
		{
			TeppichWeiss = false;
			ObjTeppichWeiss.SetActive(false);
			TeppichLeuferRot = true;
			ObjTeppichLeuferRot.SetActive(true);
		}
		
		if (Bp <= 7.99) 
		{
			TeppichLeuferRotMotiv = false;
			ObjTeppichLeuferRotMotiv.SetActive(false);
		}
		if (Bp >= 7.99) 
		{
			TeppichLeuferRot = false;
			ObjTeppichLeuferRot.SetActive(false);
			TeppichLeuferRotMotiv = true;
			ObjTeppichLeuferRotMotiv.SetActive(true);
		}
		
		if (Bp <= 8.99) 
		{
			TeppichLeuferSchwarz = false;
			ObjTeppichLeuferSchwarz.SetActive(false);
		}
		if (Bp >= 8.99) 
		{
			TeppichLeuferRotMotiv = false;
			ObjTeppichLeuferRotMotiv.SetActive(false);
			TeppichLeuferSchwarz = true;
			ObjTeppichLeuferSchwarz.SetActive(true);
		}
		
		
		
	}
}
