/*
 * Holds the player's survival stats, resources, tool and armor durability, ammunition and weapon
 * levels as public fields that other scripts read and change, mostly through Add methods that add
 * a signed amount. Unity physics callbacks apply damage and drains from tagged objects, and they
 * move the player between surface, dungeon and lab positions on contact with entrance and exit
 * tags. When one of these collision or trigger losses leaves Health at zero or below, they call
 * Dead. Dead locks the controls, plays the death animation, clears ammunition and tools and shows
 * the game-over screen. Save joins the stats into one underscore-separated string, and Load parses
 * them back by position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerInfo : SaveAbleObject
{
    /// <summary>
    /// Holds the last roll made by DMGBlood, from 1 to 20.
    /// </summary>
    public int Number;

    public int BauHelmmaxHealth = 2000;
    /// <summary>
    /// Wasser and Essen start at their maxima of 200 and WC at 0; Health and maxHealth start at 100.
    /// </summary>
    [SerializeField]
    public float Health = 100, maxHealth = 100, Holz, Eisen, Blei, Messing, Uran, Stein, Kohle, Stahl, StahlBeton, SchwarzPulver, Munition, Wasser = 200, maxWasser = 200, Essen = 200, maxEssen = 200, Samen, Blood, axtHealth = 250, axtmaxHealth = 250, axt2Health = 500, axt2maxHealth = 500, spitzHackeHealth = 250, spitzHackemaxHealth = 250, Kills, ChemieLV, WaffenLV, SchwertHealth, SchwertmaxHealth = 1000, AntiVirus, Dynamit, WC, maxWC = 200, Stoff, Klamote01, Klamote02, Klamote03, Klamote04, Klamote05;    //Werte der Ressourcen und des Spielers
    /// <summary>
    /// Written only by Load and read only by Save, so they round-trip through save data but stay 0
    /// in a fresh game.
    /// </summary>
    private float speed, strength;
    private Image healthGui, WasserGui, EssenGui, WCGui;

    /// <summary>
    /// Like every Add method in this class, adds the signed amount with no clamp against a max
    /// value or zero, so a negative argument spends the resource and can take it below zero.
    /// </summary>
    public void AddHolz(float hHolz)
    {
        Holz += hHolz;
    }

    public void AddEisen(float Eisen)
    {
        this.Eisen += Eisen;
    }
    public void AddBlei(float Blei)
    {
        this.Blei += Blei;
    }
    public void AddMessing(float Messing)
    {
        this.Messing += Messing;
    }
    public void AddUran(float Uran)
    {
        this.Uran += Uran;
    }
    public void AddStein(float Stein)
    {
        this.Stein += Stein;
    }
    public void AddKohle(float Kohle)
    {
        this.Kohle += Kohle;
    }
    public void AddStahl(float Stahl)
    {
        this.Stahl += Stahl;
    }
    public void AddStahlBeton(float StahlBeton)
    {
        this.StahlBeton += StahlBeton;
    }
    public void AddSchwarzPulver(float SchwarzPulver)
    {
        this.SchwarzPulver += SchwarzPulver;
    }
    public void AddMunition(float Munition)
    {
        this.Munition += Munition;
    }
    public void AddSamen(float Samen)
    {
        this.Samen += Samen;
    }
    public void AddBlood(float Blood)
    {
        this.Blood += Blood;
    }
    public void AddKills(float Kills)
    {
        this.Kills += Kills;
    }
    public void AddChemieLV(float ChLV)
    {
        ChemieLV += ChLV;
    }
    public void AddWaffenLV(float WfLV)
    {
        WaffenLV += WfLV;
    }
    public void AddAntiVirus(float AV)
    {
        AntiVirus += AV;
    }

    /// <summary>
    /// Health can pass maxHealth here, and a negative amount that reaches zero does not call Dead;
    /// only the collision and trigger handlers check for death.
    /// </summary>
    public void AddHealth(float H)
    {
        Health += H;
    }
    public void AddWasser(float W)
    {
        Wasser += W;
    }
    public void AddEssen(float E)
    {
        Essen += E;
    }
    public void AddWC(float WC)
    {
        this.WC += WC;
    }
    public void AddaxtHealth(float axtHealth)
    {
        this.axtHealth += axtHealth;
    }
    public void Addaxt2Health(float axt2Health)
    {
        this.axt2Health += axt2Health;
    }
    public void AddspitzHackeHealth(float spitzHackeHealth)
    {
        this.spitzHackeHealth += spitzHackeHealth;
    }
    public void AddSchwertHealth(float SchwertHealth)
    {
        this.SchwertHealth += SchwertHealth;
    }
    public void AddDynamit(float Dynamit)
    {
        this.Dynamit += Dynamit;
    }
    public void AddStoff(float Stoff)
    {
        this.Stoff += Stoff;
    }
    public void AddKlamote01(float Klamote01)
    {
        this.Klamote01 += Klamote01;
    }
    public void AddKlamote02(float Klamote02)
    {
        this.Klamote02 += Klamote02;
    }
    public void AddKlamote03(float Klamote03)
    {
        this.Klamote03 += Klamote03;
    }
    public void AddKlamote04(float Klamote04)
    {
        this.Klamote04 += Klamote04;
    }
    public void AddKlamote05(float Klamote05)
    {
        this.Klamote05 += Klamote05;
    }
    // Rüstung und Helm Kram
    public void AddBauHelm(int BH)
    {
        BauHelmHealth += BH;
    }
    /// <summary>
    /// Armor and helmet values are ints, unlike the float stats, which is why Load reads them with
    /// int.Parse. Current values start at 0, and their maxima sit far above the tool maxima (30000
    /// against 250 to 1000).
    /// </summary>
    public int Ruestung01maxHealth = 30000;
    public int Ruestung02maxHealth = 20000;
    public int Helm01maxHealth = 15000;
    public int Helm02maxHealth = 10000;
    public int BauHelmHealth = 0;
    public int Ruestung01Health = 0;
    public int Ruestung02Health = 0;
    public int Helm01Health = 0;
    public int Helm02Health = 0;
    public void AddRuestung01(int R01)
    {
        Ruestung01Health += R01;
    }
    public void AddRuestung02(int R02)
    {
        Ruestung02Health += R02;
    }
    public void AddHelm01(int H01)
    {
        Helm01Health += H01;
    }
    public void AddHelm02(int H02)
    {
        Helm02Health += H02;
    }
    public float SchwertSchildmaxHealth = 1000;
    public float SchwertSchildHealth = 0;
    public void AddSchwertSchildHealth(float SchwertSchildHealth)
    {
        this.SchwertSchildHealth += SchwertSchildHealth;
    }
    //Bogen zeug
    public float Federn = 0;
    public float BogenLV;
    public float Pfeile = 0;
    public void AddFedern(float Federn)
    {
        this.Federn += Federn;
    }
    public void AddBogenLV(float BoLV)
    {
        BogenLV += BoLV;
    }
    public void AddPfeile(float Pfeile)
    {
        this.Pfeile += Pfeile;
    }

    public float HandGranaten = 0;
    public void AddHandGranaten(float HandGranaten)
    {
        this.HandGranaten += HandGranaten;
    }


    public float Gold;
    public void AddGold(float Gold)
    {
        this.Gold += Gold;
    }

    //Spinnen Eier
    public float SpinnenEier = 0;
    public void AddSpinnenEier(float SpinnenEier)
    {
        this.SpinnenEier += SpinnenEier;
    }

    //Diamanten
    public float Diamanten;
    public void AddDiamant(float Diamanten)
    {
        this.Diamanten += Diamanten;
    }

    //Strom
    public float maxStrom = 100;
    /// <summary>
    /// maxStrom is not applied as a cap in this class; AddStrom and the charging in PowerStation
    /// change Strom freely.
    /// </summary>
    public float Strom;

    public void AddStrom(float Strom)
    {
        this.Strom += Strom;
    }


    //Platinen
    public float Platinen;

    public void AddPlatinen(float Platinen)
    {
        this.Platinen += Platinen;
    }

    //Plasma zeug

    public float PlasmaMunition;
    public void AddPlasmaMunition(float PlasmaMunition)
    {
        this.PlasmaMunition += PlasmaMunition;
    }

    //Laser zeug

    public float LaserMunition;
    public void AddLaserMunition(float LaserMunition)
    {
        this.LaserMunition += LaserMunition;
    }

    //Schall zeug

    public float SchallMunition;
    public void AddSchallMunition(float SchallMunition)
    {
        this.SchallMunition += SchallMunition;
    }

    //Saege zeug

    public float SaegeMunition;
    public void AddSaegeMunition(float SaegeMunition)
    {
        this.SaegeMunition += SaegeMunition;
    }


    //Bommerang zeug

    public float BoomerrangMunition;
    public void AddBoomerrangMunition(float BoomerrangMunition)
    {
        this.BoomerrangMunition += BoomerrangMunition;
    }

    //Plasma LV

    public float PlasmaWaffenLV;

    public void AddPlasmaWaffenLV(float PlasmaWaffenLV)
    {
        this.PlasmaWaffenLV += PlasmaWaffenLV;
    }

    //Laser WaffenLV

    public float LaserWaffenLV;

    public void AddLaserWaffenLV(float LaserWaffenLV)
    {
        this.LaserWaffenLV += LaserWaffenLV;
    }

    //Saege WaffenLV

    public float SaegeWaffenLV;

    public void AddSaegeWaffenLV(float SaegeWaffenLV)
    {
        this.SaegeWaffenLV += SaegeWaffenLV;
    }

    //Schall WaffenLV

    public float SchallWaffenLV;

    public void AddSchallWaffenLV(float SchallWaffenLV)
    {
        this.SchallWaffenLV += SchallWaffenLV;
    }


    /// <summary>
    /// Each tag is checked separately, and one contact runs the branch for that object's tag.
    /// DynamitDMG costs a flat 20 health per contact; e.g. at 30 health two hits go 30 → 10 → -10,
    /// and the second one calls Dead.
    /// </summary>
    public void OnCollisionEnter(Collision col)
    {

        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            Health = Health - 20;
            if (Health <= 0f)
                Dead();
        }
        // Entrance and exit tags set the position directly, moving the player between the surface,
        // the dungeon floor at y -183 and the lab at y -300; the lab exit lands back at dungeon
        // depth, not on the surface.
        if (col.gameObject.CompareTag("DungeonEingang"))
        {
            transform.position = new Vector3(25, -183, 21);
        }
        if (col.gameObject.CompareTag("DungeonAusgang"))
        {
            transform.position = new Vector3(81.5f, 0, 149);
        }

        if (col.gameObject.CompareTag("LaborEingang"))
        {
            transform.position = new Vector3(23, -300, 16);
        }
        if (col.gameObject.CompareTag("LaborAusgang"))
        {
            transform.position = new Vector3(189.8f, -183, 167.5f);
        }
    }
    /// <summary>
    /// Runs every physics step while touching, so the per-step costs add up with contact time. E.g.
    /// at 50 steps per second a zombie takes 2.5 health, water and food each second and adds 2.5 to
    /// WC, while a rat costs 1 of each.
    /// </summary>
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            // A new DMGBlood coroutine starts every step of contact, each with its own blood roll.
            StartCoroutine(DMGBlood());
            Health = Health - 0.05f;
            Wasser = Wasser - 0.05f;
            Essen = Essen - 0.05f;
            WC = WC + 0.05f;
            if (Health <= 0f)
                Dead();
        }
        if (col.gameObject.CompareTag("Ratte"))
        {
            StartCoroutine(DMGBlood());
            Health = Health - 0.02f;
            Wasser = Wasser - 0.02f;
            Essen = Essen - 0.02f;
            WC = WC + 0.02f;
            if (Health <= 0f)
                Dead();
        }

    }
    /// <summary>
    /// Radiation drains water fastest (0.03 per step) and health slowest (0.005); from 100 health
    /// and 200 water, water is gone after about 6667 steps while health still has about 67 left.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        if (other.CompareTag("Atom"))
        {
            Health = Health - 0.005f;
            Wasser = Wasser - 0.03f;
            Essen = Essen - 0.01f;
            WC = WC + 0.05f;
            if (Health <= 0f)
                Dead();
        }
    }

    IEnumerator DMGBlood()
    {
        yield return new WaitForSeconds(0.01f);

        // Random.Range with int bounds excludes the upper one, so Number is 1 to 20 and only 3 or
        // 4 spawn a splatter: a 10% chance per call, split evenly between the Blood3 and Blood4
        // prefabs loaded from Resources.
        Number = Random.Range(1, 21);

        if (Number == 3)
        {
            Instantiate(Resources.Load("Blood3") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 4)
        {
            Instantiate(Resources.Load("Blood4") as GameObject, transform.position, transform.rotation);
        }
    }

    /// <summary>
    /// Looks up the controls and the animator on the Player-tagged object rather than on this
    /// component's own object, and needs both control scripts and the Animator to be there.
    /// Ammunition, tools, shield and throwables are zeroed, while resources, armor, survival stats
    /// and levels are kept.
    /// </summary>
    public void Dead()
    {
        HelliSteuerung heli = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung>();

        heli.enabled = false;



        HelliSteuerung2 movement2 = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung2>();
        movement2.enabled = false;

        Animator ani = GameObject.FindWithTag("Player").GetComponent<Animator>();
        ani.SetBool("Dead", true);

        Munition = 0;
        axtHealth = 0;
        axt2Health = 0;
        SchwertSchildHealth = 0;
        spitzHackeHealth = 0;
        SchwertHealth = 0;
        Dynamit = 0;
        HandGranaten = 0;
        Pfeile = 0;
        SpinnenEier = 0;
        PlasmaMunition = 0;
        LaserMunition = 0;
        SchallMunition = 0;
        SaegeMunition = 0;
        BoomerrangMunition = 0;

        // Turning off this object's capsule collider ends the contacts that feed the damage
        // handlers above.
        CapsuleCollider col = GetComponent<CapsuleCollider>();
        col.enabled = false;


        // The game-over screen is expected as the first child of the GameOver-tagged object and is
        // only switched on here.
        GameObject persoTot = GameObject.FindGameObjectWithTag("GameOver").gameObject;
        GameObject sCanvas2 = persoTot.transform.GetChild(0).gameObject;
        sCanvas2.gameObject.SetActive(true);

    }

    /// <summary>
    /// Values are joined with underscores in a fixed order that Load mirrors; e.g. speed 0,
    /// strength 0, Health 100 and Holz 3 start the string as "0_0_100_3_". Max values and Number
    /// are not written, so they keep their field values across a load. The string is in saveStats
    /// before base.Save runs.
    /// </summary>
    public override void Save(int id)
    {
        saveStats = this.speed + "_" + this.strength + "_" + Health + "_" + Holz + "_" + Eisen + "_" + Blei + "_" + Messing + "_" + Uran + "_" + Stein + "_" + Kohle + "_" + Stahl + "_" + StahlBeton + "_" + SchwarzPulver + "_" + Munition + "_" + Samen + "_" + Blood + "_" + axtHealth + "_" + spitzHackeHealth + "_" + Kills + "_" + Wasser + "_" + Essen + "_" + WC + "_" + SchwertHealth + "_" + ChemieLV + "_" + AntiVirus + "_" + WaffenLV + "_" + Dynamit + "_" + axt2Health + "_" + Stoff + "_" + Klamote01 + "_" + Klamote02 + "_" + Klamote03 + "_" + Klamote04 + "_" + Ruestung01Health + "_" + Ruestung02Health + "_" + Helm01Health + "_" + Helm02Health + "_" + SchwertSchildHealth + "_" + BauHelmHealth + "_" + Federn + "_" + BogenLV + "_" + Pfeile + "_" + HandGranaten + "_" + Gold + "_" + SpinnenEier + "_" + Diamanten + "_" + Strom + "_" + Platinen + "_" + PlasmaMunition + "_" + LaserMunition + "_" + SchallMunition + "_" + SaegeMunition + "_" + BoomerrangMunition + "_" + Klamote05 + "_" + PlasmaWaffenLV + "_" + LaserWaffenLV + "_" + SaegeWaffenLV + "_" + SchallWaffenLV;
        base.Save(id);
    }

    /// <summary>
    /// Reads each value at its position in the Save string plus four: speed, written first, comes
    /// from values[4], and SchallWaffenLV, written 58th, comes from values[61]. A new field has to
    /// be appended to both methods at matching positions. base.Load runs last, after every field is
    /// set.
    /// </summary>
    public override void Load(string[] values)
    {
        this.speed = float.Parse(values[4]);
        this.strength = float.Parse(values[5]);
        Health = float.Parse(values[6]);
        Holz = float.Parse(values[7]);
        Eisen = float.Parse(values[8]);
        Blei = float.Parse(values[9]);
        Messing = float.Parse(values[10]);
        Uran = float.Parse(values[11]);
        Stein = float.Parse(values[12]);
        Kohle = float.Parse(values[13]);
        Stahl = float.Parse(values[14]);
        StahlBeton = float.Parse(values[15]);
        SchwarzPulver = float.Parse(values[16]);
        Munition = float.Parse(values[17]);
        Samen = float.Parse(values[18]);
        Blood = float.Parse(values[19]);
        axtHealth = float.Parse(values[20]);
        spitzHackeHealth = float.Parse(values[21]);
        Kills = float.Parse(values[22]);
        Wasser = float.Parse(values[23]);
        Essen = float.Parse(values[24]);
        WC = float.Parse(values[25]);
        SchwertHealth = float.Parse(values[26]);
        ChemieLV = float.Parse(values[27]);
        AntiVirus = float.Parse(values[28]);
        WaffenLV = float.Parse(values[29]);
        Dynamit = float.Parse(values[30]);
        axt2Health = float.Parse(values[31]);
        Stoff = float.Parse(values[32]);
        Klamote01 = float.Parse(values[33]);
        Klamote02 = float.Parse(values[34]);
        Klamote03 = float.Parse(values[35]);
        Klamote04 = float.Parse(values[36]);
        // Entries 37 to 56, except Strom at 50, go through int.Parse and so load only when the
        // saved text is a whole number; Strom and the entries after 56 use float.Parse.
        Ruestung01Health = int.Parse(values[37]);
        Ruestung02Health = int.Parse(values[38]);
        Helm01Health = int.Parse(values[39]);
        Helm02Health = int.Parse(values[40]);
        SchwertSchildHealth = int.Parse(values[41]);
        BauHelmHealth = int.Parse(values[42]);
        Federn = int.Parse(values[43]);
        BogenLV = int.Parse(values[44]);
        Pfeile = int.Parse(values[45]);
        HandGranaten = int.Parse(values[46]);
        Gold = int.Parse(values[47]);
        SpinnenEier = int.Parse(values[48]);
        Diamanten = int.Parse(values[49]);
        Strom = float.Parse(values[50]);
        Platinen = int.Parse(values[51]);
        PlasmaMunition = int.Parse(values[52]);
        LaserMunition = int.Parse(values[53]);
        SchallMunition = int.Parse(values[54]);
        SaegeMunition = int.Parse(values[55]);
        BoomerrangMunition = int.Parse(values[56]);
        Klamote05 = float.Parse(values[57]);
        PlasmaWaffenLV = float.Parse(values[58]);
        LaserWaffenLV = float.Parse(values[59]);
        SaegeWaffenLV = float.Parse(values[60]);
        SchallWaffenLV = float.Parse(values[61]);

        base.Load(values);
    }
}
