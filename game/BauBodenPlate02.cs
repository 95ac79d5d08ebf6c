/*
 * Lets the player pick one of four floor variants for a placement preview, turn it, then build or
 * cancel. ClickWeiter and ClickZurueck step the index Bp. Each frame, Update wraps Bp into 0–3 and
 * uses it to set the four flags and show the matching preview object. ClickOk charges 20 Holz from
 * the PlayerInfo on the Player-tagged object and spawns the prefab for each set flag at this
 * transform. It then hides the preview and HolzBodenPanel, which ClickAbbrechen also does without
 * charging.
 */
using UnityEngine;
using UnityEngine.UI;
public class BauBodenPlate02 : MonoBehaviour
{
    public GameObject ObjBauHolzBoden;
    public bool HolzBodenPaketHell;
    public bool HolzBodenEiche;
    public bool HolzBodenBuche;
    public bool HolzBodenPaketDunkel;
    public Transform RessHolzBodenPaketHell;
    public Transform RessHolzBodenEiche;
    public Transform RessHolzBodenBuche;
    public Transform RessHolzBodenPaketDunkel;
    public GameObject ObjHolzBodenPaketHell;
    public GameObject ObjHolzBodenEiche;
    public GameObject ObjHolzBodenBuche;
    public GameObject ObjHolzBodenPaketDunkel;
    private GameObject HolzBodenPanel;
    /// <summary>
    /// Holz charged per floor, the same for every variant.
    /// </summary>
    private float AddHolz = 20f;
    /// <summary>
    /// Variant index: 0 PaketHell, 1 Eiche, 2 Buche, 3 PaketDunkel.
    /// </summary>
    public float Bp = 0;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        // Each true flag spawns its own prefab; once Update has run, exactly one flag is true.
        if(HolzBodenPaketHell == true)
        {
            Instantiate(RessHolzBodenPaketHell, transform.position, transform.rotation);
        }
        if(HolzBodenEiche == true)
        {
            Instantiate(RessHolzBodenEiche, transform.position, transform.rotation);
        }
        if (HolzBodenBuche == true)
        {
            Instantiate(RessHolzBodenBuche, transform.position, transform.rotation);
        }
        if (HolzBodenPaketDunkel == true)
        {
            Instantiate(RessHolzBodenPaketDunkel, transform.position, transform.rotation);
        }
        ObjBauHolzBoden.SetActive(false);
        // GameObject.Find returns only active objects, so the panel must still be active when this
        // runs.
        HolzBodenPanel = GameObject.Find("HolzBodenPanel");
        HolzBodenPanel.SetActive(false);

    }
    public void ClickAbbrechen()
    {
        ObjBauHolzBoden.SetActive(false);
        HolzBodenPanel = GameObject.Find("HolzBodenPanel");
        HolzBodenPanel.SetActive(false);
    }

    public void ClickRotatePlus()
    {
        // Turns the preview 10 degrees about its local z axis; the spawned floor copies this
        // rotation.
        transform.Rotate(0, 0, 10);
    }
    public void ClickRotateMinus()
    {
        transform.Rotate(0, 0, -10);
    }
    public void ClickWeiter()
    {
        Bp = Bp + 1;
    }
    public void ClickZurueck()
    {
        Bp = Bp - 1;
    }

    private void Update()
    {
        // Wraps the index: going back from 0 gives -1, which becomes 3, and going forward from 3
        // gives 4, which becomes 0.
        if(Bp <= -0.99)
        {
            Bp = 3;
        }
        if (Bp == 4)
        {
            Bp = 0;
        }
        if(Bp == 0)
        {
            HolzBodenPaketHell = true;
            ObjHolzBodenPaketHell.SetActive(true);

        }
        // The blocks must stay in this order, because each later one switches off what the
        // previous one turned on. For Bp = 2, the 0.99 block turns Eiche on, the 1.99 block turns
        // it off and Buche on, and the 2.99 block leaves PaketDunkel off.
        if (Bp <= 0.99)
        {
            HolzBodenEiche = false;
            ObjHolzBodenEiche.SetActive(false);
        }
        if (Bp >= 0.99)
        {
            HolzBodenPaketHell = false;
            ObjHolzBodenPaketHell.SetActive(false);
            HolzBodenEiche = true;
            ObjHolzBodenEiche.SetActive(true);
        }
        if (Bp <= 1.99)
        {
            HolzBodenBuche = false;
            ObjHolzBodenBuche.SetActive(false);
        }
        if (Bp >= 1.99)
        {
            HolzBodenEiche = false;
            ObjHolzBodenEiche.SetActive(false);
            HolzBodenBuche = true;
            ObjHolzBodenBuche.SetActive(true);
        }
        if (Bp <= 2.99)
        {
            HolzBodenPaketDunkel = false;
            ObjHolzBodenPaketDunkel.SetActive(false);
        }
        if (Bp >= 2.99)
        {
            HolzBodenBuche = false;
            ObjHolzBodenBuche.SetActive(false);
            HolzBodenPaketDunkel = true;
            ObjHolzBodenPaketDunkel.SetActive(true);
        }
    }
}
