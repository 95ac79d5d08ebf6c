/*
 * Refreshes every resource label each frame. It looks up the player's PlayerInfo and the
 * KristallManager's KristallSteinBlau, then writes each count, prefixed with a space, into its
 * matching UI Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BilderTextManager : MonoBehaviour
{
    public Text           Holztext, Eisentext, Bleitext, Messingtext, Urantext, Steintext, Kohletext, Stahltext, StahlBetontext, SchwarzPulvertext, Samentext, 
                            Bloodtext, Stofftext, Federntext, Goldtext, Diamantentext, Platinentext, KristallBlautext, KristallLilatext;
    
    void Update()
    {

        // Looked up anew on each Update rather than cached, so the labels follow whichever
        // Player-tagged object exists at that moment.
        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        Holztext.text = " " + ress.Holz;
        Eisentext.text = " " + ress.Eisen;
        Bleitext.text = " " + ress.Blei;
        Messingtext.text = " " + ress.Messing;
        Urantext.text = " " + ress.Uran;
        Steintext.text = " " + ress.Stein;
        Kohletext.text = " " + ress.Kohle;
        Stahltext.text = " " + ress.Stahl;
        StahlBetontext.text = " " + ress.StahlBeton;
        SchwarzPulvertext.text = " " + ress.SchwarzPulver;
        Samentext.text = " " + ress.Samen;
        Bloodtext.text = " " + ress.Blood;
        Stofftext.text = " " + ress.Stoff;
        Federntext.text = " " + ress.Federn;
        Goldtext.text = " " + ress.Gold;
        Diamantentext.text = " " + ress.Diamanten;
        Platinentext.text = " " + ress.Platinen;
        // The two crystal counts live on KristallSteinBlau, not on PlayerInfo.
        KristallSteinBlau krs = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        KristallBlautext.text = " " + krs.BlauKristall;
        KristallLilatext.text = " " + krs.LilaKristall;
    }


}
