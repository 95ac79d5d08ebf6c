/*
 * Registers itself as the static Instance, persists across scene loads, initialises Admob with the
 * inspector ids and preloads an interstitial that ShowVideo displays only once it is ready.
 */
using UnityEngine;
using admob;

public class AdManager : MonoBehaviour
{
	

	public static AdManager Instance { get; set; }
	public string bannerId;
    public string videoId;

	void Start ()
	{
		Instance = this;
		DontDestroyOnLoad(gameObject);

        Admob.Instance().initAdmob(bannerId, videoId);
		Admob.Instance ().loadInterstitial();


      

    }


	public void ShowVideo ()
	{
		

		if (Admob.Instance().isInterstitialReady())
        {
			Admob.Instance().showInterstitial();

		}
	}
}
