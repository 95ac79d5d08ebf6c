/*
 * Every frame, reads the resource counts from the PlayerInfo on the Player-tagged object and gates
 * the building buttons: when the threshold is met the button is enabled and tinted white,
 * otherwise it is disabled and tinted red. Samen gates the field button, Holz gates the walls,
 * table, door, bookshelf, fence and WC, and Stein gates the well. Each enable check runs before
 * its matching disable check, so when both match in the same frame, the disable is the state left
 * in place.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonMNG : MonoBehaviour
{

    public Button BTBauFeld;
    public Button BTBuildHolzWand;
    public Button BTBuildHolzWandFenster;
    public Button BTBuildHolzTuer;
    public Button BTBauBuchRegal;
    public Button BTBauHolzZaun;
    public Button BTBauTisch;
    public Button BTBauBrunnen;
    public Button BTBauWC;


    void Update()
    {
        // Looked up again every frame, so the buttons follow changes that the purchase handlers
        // make to PlayerInfo without any event wiring.
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        if (stats.Samen >= 4.99)
        {

            BTBauFeld.enabled = true;
            BTBauFeld.image.color = Color.white;

        }
        // Runs after the enable check and leaves the button disabled and red below 5 seeds.
        if (stats.Samen <= 4.99)
        {
            BTBauFeld.enabled = false;
            BTBauFeld.image.color = Color.red;
        }


        // Wall, window wall and table share the 49.99 Holz threshold, so they always switch
        // together; for example, Holz 60 passes this check and fails the next one, leaving all
        // three white.
        if (stats.Holz >= 49.99)
        {

            BTBuildHolzWand.enabled = true;
            BTBuildHolzWand.image.color = Color.white;
            BTBuildHolzWandFenster.enabled = true;
            BTBuildHolzWandFenster.image.color = Color.white;
            BTBauTisch.enabled = true;
            BTBauTisch.image.color = Color.white;

          
        }
        if (stats.Holz <= 49.99)
        {
            BTBuildHolzWand.enabled = false;
            BTBuildHolzWand.image.color = Color.red;
            BTBuildHolzWandFenster.enabled = false;
            BTBuildHolzWandFenster.image.color = Color.red;
            BTBauTisch.enabled = false;
            BTBauTisch.image.color = Color.red;
        }


        // Door and bookshelf need 99.99 Holz, so with Holz 60 the wall buttons above stay enabled
        // while these two turn red.
        if (stats.Holz >= 99.99)
        {
            BTBuildHolzTuer.enabled = true;
            BTBuildHolzTuer.image.color = Color.white;
            BTBauBuchRegal.enabled = true;
            BTBauBuchRegal.image.color = Color.white;


        }
        if (stats.Holz <= 99.99)
        {
            BTBuildHolzTuer.enabled = false;
            BTBuildHolzTuer.image.color = Color.red;
            BTBauBuchRegal.enabled = false;
            BTBauBuchRegal.image.color = Color.red;
        }

        if (stats.Holz >= 9.99)
        {

            BTBauHolzZaun.enabled = true;
            BTBauHolzZaun.image.color = Color.white;

        }


        if (stats.Holz <= 9.99)
        {
            BTBauHolzZaun.enabled = false;
            BTBauHolzZaun.image.color = Color.red;
        }

        // The well is the only button in this class gated by Stein.
        if (stats.Stein >= 249.99)
        {
            BTBauBrunnen.enabled = true;
            BTBauBrunnen.image.color = Color.white;

        }

        if (stats.Stein <= 249.99)
        {
            BTBauBrunnen.enabled = false;
            BTBauBrunnen.image.color = Color.red;
        }

        if (stats.Holz >= 34.99)
        {
            BTBauWC.enabled = true;
            BTBauWC.image.color = Color.white;
        }

        if (stats.Holz <= 34.99)
        {
            BTBauWC.enabled = false;
            BTBauWC.image.color = Color.red;
        }

    }
}
