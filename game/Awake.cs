/*
 * Runs a timed sequence on start: after 0.1 s Z1 is shown, after 3.8 s more Z1 is swapped for Z2
 * and the Finder on this object is enabled.
 */
using UnityEngine;
using System.Collections;

public class Awake : MonoBehaviour {
	
	private Finder finder;
	public GameObject Z1;
	public GameObject Z2;

	// Use this for initialization
	void Start () {
	StartCoroutine(Time());

		
	}
	IEnumerator Time(){
		yield return new WaitForSeconds (0.1f);
		Z1.SetActive (true);
		yield return new WaitForSeconds (3.8f);
		Z1.SetActive (false);
		Z2.SetActive (true);
		Finder finder = this.GetComponent<Finder> ();
		finder.enabled = true;
	}
}
