/*
 * Charges a Bel5000 unit from the player's Strom while its tagged collider stays inside this
 * station's trigger. Each physics step moves 0.1 Strom into 0.2 Energy, as long as the player
 * holds at least 10. While it charges, the unit's generator sound is muted. At 99 or more the
 * energy is set to 100, the station's collider is switched off, and every factory whose pause flag
 * is 1 is reactivated and restarted. Leaving the trigger restores the generator sound.
 */
using UnityEngine;

public class PowerStation : SaveAbleObject
{
    /// <summary>
    /// Pause flags: 1 marks a factory that waits for a full charge, and it is cleared to 0 here
    /// when the factory restarts.
    /// </summary>
    public int pauseWood;
    public int pauseStone;
    public int pauseKristall;

    public void OnTriggerStay(Collider other)
    {
        if (other.CompareTag("Bel5000"))
        {
            PlayerInfo playerInfoScript = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            // Takes the first Bel5000-tagged object in the scene, not necessarily other, and
            // expects its children in this order: generator audio, then the wood, stone and
            // Kristall factories.
            GameObject Bel5000Prefab = GameObject.FindGameObjectWithTag("Bel5000");

            SpecificObjectBel5000 Bel5000Skripty = Bel5000Prefab.GetComponent<SpecificObjectBel5000>();

            GameObject generatorBel5000 = Bel5000Prefab.transform.GetChild(0).gameObject;
            AudioSource generator = generatorBel5000.GetComponent<AudioSource>();
            // Muted every step the unit stays inside, even when the player has too little Strom to
            // charge.
            generator.enabled = false;

            GameObject fabrikWood = Bel5000Prefab.transform.GetChild(1).gameObject;
            BelWood fabrikScriptWood = fabrikWood.GetComponent<BelWood>();


            GameObject fabrikStone = Bel5000Prefab.transform.GetChild(2).gameObject;
            BelStone fabrikScriptStone = fabrikStone.GetComponent<BelStone>();

            GameObject fabrikKristall = Bel5000Prefab.transform.GetChild(3).gameObject;
            BelKristall fabrikScriptKristall = fabrikKristall.GetComponent<BelKristall>();

            // Below 10 Strom nothing transfers. E.g. going from Energy 0 to 99 takes 495 steps and
            // costs the player 49.5 Strom, because the unit gains twice what the player pays.
            if (playerInfoScript.Strom >= 10)
            {
                playerInfoScript.Strom = playerInfoScript.Strom - 0.1f;
                Bel5000Skripty.Energy = Bel5000Skripty.Energy + 0.2f;

                // Snapping to exactly 100 lets the equality checks below succeed despite float
                // steps of 0.2. Disabling the collider then stops further charging; no exit comes
                // after it, so the generator sound is turned back on here.
                if (Bel5000Skripty.Energy >= 99)
                {
                    Bel5000Skripty.Energy = 100;
                    CapsuleCollider col = GetComponent<CapsuleCollider>();
                    col.enabled = false;
                    generator.enabled = true;
                }

                if (pauseWood == 1 && Bel5000Skripty.Energy == 100)
                {
                    pauseWood = 0;

                    generator.enabled = true;
                    fabrikWood.SetActive(true);
                    fabrikScriptWood.Start();
                }

                if (pauseStone == 1 && Bel5000Skripty.Energy == 100)
                {
                    pauseStone = 0;

                    generator.enabled = true;
                    fabrikStone.SetActive(true);
                    fabrikScriptStone.Start();
                }

                if (pauseKristall == 1 && Bel5000Skripty.Energy == 100)
                {
                    pauseKristall = 0;

                    generator.enabled = true;
                    fabrikKristall.SetActive(true);
                    fabrikScriptKristall.Start();
                }
            }
        }
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Bel5000"))
        {
            GameObject Bel5000Prefab = GameObject.FindGameObjectWithTag("Bel5000");
            GameObject generatorBel5000 = Bel5000Prefab.transform.GetChild(0).gameObject;
            AudioSource generator = generatorBel5000.GetComponent<AudioSource>();
            generator.enabled = true;
        }
    }
}
