/*
 * StartWhatsNew either shows the radio message or starts the Time coroutine. That coroutine rolls
 * a number and activates one result message plus one reply object, sometimes adding resources to
 * the player's PlayerInfo. CloseWhatsNew deactivates all of those and reactivates MSGwhatsnew.
 * Nothing in this class hides earlier results when a new start runs, so CloseWhatsNew has to run
 * in between or messages pile up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WhatsNewBel : MonoBehaviour
{
    /// <summary>
    /// Last value rolled by Time, 1 to 20; it keeps its previous value while the radio message is
    /// shown instead.
    /// </summary>
    public int Number;
    /// <summary>
    /// Exactly 1 selects the radio message instead of a roll; any other value, such as 0 or 0.5,
    /// rolls.
    /// </summary>
    public float radio;
    public GameObject MSGradio;
    public GameObject MSGnothingfound;
    public GameObject MSGdiamantfound;
    public GameObject MSGgoldfound;
    public GameObject MSGstahlbetonfound;
    public GameObject MSGstahlfound;
    public GameObject MSGniete01found;
    public GameObject MSGniete02found;
    public GameObject MSGniete03found;
    public GameObject MSGniete04found;
    public GameObject MSGwhatsnew;
    public GameObject MSGok;
    public GameObject MSGperfekt;
    public GameObject MSGwhatever;


    public void StartWhatsNew()
    {
        if (radio == 1)
        {
            MSGradio.SetActive(true);
            MSGok.SetActive(true);
        }
        else
        {
            StartCoroutine(Time());
        }
    }

    /// <summary>
    /// Hides every result message and all three reply objects, then shows MSGwhatsnew. Objects
    /// already inactive stay inactive, so calling it twice changes nothing further.
    /// </summary>
    public void CloseWhatsNew()
    {
        MSGradio.SetActive(false);
        MSGnothingfound.SetActive(false);
        MSGdiamantfound.SetActive(false);
        MSGgoldfound.SetActive(false);
        MSGstahlbetonfound.SetActive(false);
        MSGstahlfound.SetActive(false);
        MSGniete01found.SetActive(false);
        MSGniete02found.SetActive(false);
        MSGniete03found.SetActive(false);
        MSGniete04found.SetActive(false);
        MSGok.SetActive(false);
        MSGperfekt.SetActive(false);
        MSGwhatever.SetActive(false);

        MSGwhatsnew.SetActive(true);
    }

    IEnumerator Time()
    {
        // The player is looked up before the wait and reused for any resource reward below.
        PlayerInfo ressorcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        yield return new WaitForSeconds(0.01f);

        // The int overload of Random.Range excludes its maximum, so Number is 1 to 20 with equal
        // odds. Ten values show nothing found, six show a Niete message, and 5, 7, 14 and 16 each
        // add 5 of one resource, so one roll in five rewards resources.
        Number = Random.Range(1, 21);

        if (Number == 1)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 2)
        {
            MSGniete03found.SetActive(true);
            MSGwhatever.SetActive(true);
        }
        if (Number == 3)
        {
            MSGniete01found.SetActive(true);
            MSGwhatever.SetActive(true);
        }
        if (Number == 4)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 5)
        {
            MSGdiamantfound.SetActive(true);
            // Rewards are added here, before the player presses a reply, so closing the panel does
            // not undo them.
            ressorcen.Diamanten = ressorcen.Diamanten + 5;
            MSGperfekt.SetActive(true);
        }
        if (Number == 6)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 7)
        {
            MSGgoldfound.SetActive(true);
            ressorcen.Gold = ressorcen.Gold + 5;
            MSGperfekt.SetActive(true);
        }
        if (Number == 8)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 9)
        {
            MSGniete04found.SetActive(true);
            MSGwhatever.SetActive(true);
        }
        if (Number == 10)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 11)
        {
            MSGniete02found.SetActive(true);
            MSGwhatever.SetActive(true);
        }
        if (Number == 12)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 13)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 14)
        {
            MSGstahlfound.SetActive(true);
            ressorcen.Stahl = ressorcen.Stahl + 5;
            MSGperfekt.SetActive(true);
        }
        if (Number == 15)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 16)
        {
            MSGstahlbetonfound.SetActive(true);
            ressorcen.StahlBeton = ressorcen.StahlBeton + 5;
            MSGperfekt.SetActive(true);
        }
        if (Number == 17)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
        if (Number == 18)
        {
            MSGniete01found.SetActive(true);
            MSGwhatever.SetActive(true);
        }
        if (Number == 19)
        {
            MSGniete02found.SetActive(true);
            MSGwhatever.SetActive(true);
        }
        if (Number == 20)
        {
            MSGnothingfound.SetActive(true);
            MSGok.SetActive(true);
        }
    }
}
