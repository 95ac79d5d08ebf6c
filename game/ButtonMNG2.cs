/*
 * Does the same per-frame button gating as ButtonMNG for the fireplace, wire fence and door,
 * interior walls, cabinets, couch and armchair, reading PlayerInfo from the Player-tagged object.
 * A button with several costs is enabled by a single combined check. Each of its resources then
 * gets its own disable check, so falling short on any one resource turns the button red. Because
 * the disable checks run later in the same frame, they override the enable whenever both apply.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonMNG2 : MonoBehaviour {


    public Button BTBauKamin;
    public Button BTBauDrahtZaun;
    public Button BTBauDrahtTuer;
    public Button BTBauInnenWandNormal;
    public Button BTBauInnenWandTuer;
    public Button BTBauSchranckKlein;
    public Button BTBauBauSchranckGross;
    public Button BTBauCouch;
    public Button BTBauCouchSessel;


    void Update()
    {
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        // The fireplace needs both Holz and Stein. With Holz 120 and Stein 150, the combined check
        // fails and the Holz check is skipped, but the Stein check below sets the button disabled
        // and red.
        if (stats.Holz >= 99.99 && stats.Stein >= 199.99)
        {
            BTBauKamin.enabled = true;
            BTBauKamin.image.color = Color.white;
        }

        if (stats.Holz <= 99.99)
        {
            BTBauKamin.enabled = false;
            BTBauKamin.image.color = Color.red;
        }

        if (stats.Stein <= 199.99)
        {
            BTBauKamin.enabled = false;
            BTBauKamin.image.color = Color.red;
        }


        // The wire fence needs Eisen and Stahl together; for example, Eisen 30 with Stahl 5 fails
        // here and is disabled by the Stahl check alone.
        if (stats.Eisen >= 19.99 && stats.Stahl >= 9.99)
        {
            BTBauDrahtZaun.enabled = true;
            BTBauDrahtZaun.image.color = Color.white;
        }

        if (stats.Eisen <= 19.99)
        {
            BTBauDrahtZaun.enabled = false;
            BTBauDrahtZaun.image.color = Color.red;
        }

        if (stats.Stahl <= 9.99)
        {
            BTBauDrahtZaun.enabled = false;
            BTBauDrahtZaun.image.color = Color.red;
        }

        // The wire door shares the fence's Stahl threshold but needs only 9.99 Eisen, so Eisen 15
        // with Stahl 20 enables the door while the fence stays red.
        if (stats.Eisen >= 9.99 && stats.Stahl >= 9.99)
        {
            BTBauDrahtTuer.enabled = true;
            BTBauDrahtTuer.image.color = Color.white;
        }

        if (stats.Eisen <= 9.99)
        {
            BTBauDrahtTuer.enabled = false;
            BTBauDrahtTuer.image.color = Color.red;
        }

        if (stats.Stahl <= 9.99)
        {
            BTBauDrahtTuer.enabled = false;
            BTBauDrahtTuer.image.color = Color.red;
        }

        if (stats.Holz >= 24.99)
        {

            BTBauInnenWandNormal.enabled = true;
            BTBauInnenWandNormal.image.color = Color.white;

        }
        if (stats.Holz <= 24.99)
        {
            BTBauInnenWandNormal.enabled = false;
            BTBauInnenWandNormal.image.color = Color.red;
        }

        if (stats.Holz >= 34.99)
        {
            BTBauInnenWandTuer.enabled = true;
            BTBauInnenWandTuer.image.color = Color.white;
        }

        if (stats.Holz <= 34.99)
        {
            BTBauInnenWandTuer.enabled = false;
            BTBauInnenWandTuer.image.color = Color.red;
        }

        // The small and large cabinet share one Holz threshold and always switch together.
        if (stats.Holz >= 49.99)
        {
            BTBauSchranckKlein.enabled = true;
            BTBauSchranckKlein.image.color = Color.white;
            BTBauBauSchranckGross.enabled = true;
            BTBauBauSchranckGross.image.color = Color.white;
        }

        if (stats.Holz <= 49.99)
        {
            BTBauSchranckKlein.enabled = false;
            BTBauSchranckKlein.image.color = Color.red;
            BTBauBauSchranckGross.enabled = false;
            BTBauBauSchranckGross.image.color = Color.red;
        }

        // The couch needs three resources at once, and any one of the three disable checks below
        // is enough to turn it red.
        if (stats.Eisen >= 49.99 && stats.Holz >= 149.99 && stats.Stoff >= 99.99)
        {
            BTBauCouch.enabled = true;
            BTBauCouch.image.color = Color.white;
        }

        if (stats.Eisen <= 49.99)
        {
            BTBauCouch.enabled = false;
            BTBauCouch.image.color = Color.red;
        }

        if (stats.Holz <= 149.99)
        {
            BTBauCouch.enabled = false;
            BTBauCouch.image.color = Color.red;
        }

        if (stats.Stoff <= 99.99)
        {
            BTBauCouch.enabled = false;
            BTBauCouch.image.color = Color.red;
        }

        // The armchair costs half the couch's iron and cloth and a third of its wood.
        if (stats.Eisen >= 24.99 && stats.Holz >= 49.99 && stats.Stoff >= 49.99)
        {
            BTBauCouchSessel.enabled = true;
            BTBauCouchSessel.image.color = Color.white;
        }

        if (stats.Eisen <= 24.99)
        {
            BTBauCouchSessel.enabled = false;
            BTBauCouchSessel.image.color = Color.red;
        }

        if (stats.Holz <= 49.99)
        {
            BTBauCouchSessel.enabled = false;
            BTBauCouchSessel.image.color = Color.red;
        }

        if (stats.Stoff <= 49.99)
        {
            BTBauCouchSessel.enabled = false;
            BTBauCouchSessel.image.color = Color.red;
        }
    }
}
