/*
 * Writes the scene's registered saveable objects to PlayerPrefs and rebuilds them from there.
 * SaveableObjects is filled by each SaveAbleObject in its own Start, and Save stores it as an
 * "ObjectCount" entry plus one '_'-joined record per list index. Load switches cameras and control
 * components, destroys the registered objects, then reads the records back in index order. For
 * each record it instantiates the Resources prefab named by the first field and passes the split
 * record to that prefab's SaveAbleObject.Load. The two parse helpers turn the saved vector and
 * quaternion text back into values, and SaveAbleObject.Load reaches them through the lazily found
 * Instance.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class SaveGameManager : MonoBehaviour
{
    /// <summary>
    /// Cached singleton reference, filled on first access to Instance rather than in Awake.
    /// </summary>
    private static SaveGameManager instance;

    /// <summary>
    /// Created in Awake, added to by SaveAbleObject.Start and removed from by DestroySaveable.
    /// Registration order becomes the save index, so it also decides which PlayerPrefs key each
    /// object is written under.
    /// </summary>
    public List<SaveAbleObject> SaveableObjects { get; private set; }

    public static SaveGameManager Instance
    {
        get
        {
            // Unity's == reports a destroyed manager as null, so after that the next access
            // searches the scene again. FindObjectOfType returns null when no active manager
            // exists, and callers such as SaveAbleObject.Start would then throw on the member
            // access.
            if (instance == null)
            {
                instance = FindObjectOfType<SaveGameManager>();
            }
            return instance;
        }
    }

    /// <summary>
    /// Awake runs before the Start of objects present when the scene loads, so the list exists by
    /// the time those SaveAbleObjects register themselves.
    /// </summary>
    private void Awake()
    {
        SaveableObjects = new List<SaveAbleObject>();
    }

    /// <summary>
    /// With three registered objects this writes ObjectCount=3 and keys "0", "1" and "2". Keys left
    /// over from an earlier, larger save stay in PlayerPrefs, but Load reads only indices below
    /// ObjectCount, so they are ignored.
    /// </summary>
    public void Save()
    {
        PlayerPrefs.SetInt("ObjectCount", SaveableObjects.Count);
        for (int i = 0; i < SaveableObjects.Count; i++)
        {
            SaveableObjects[i].Save(i);
        }
    }

    /// <summary>
    /// Prefabs spawned here register in their own Start, which Unity runs after this call returns.
    /// Until then SaveableObjects stays empty.
    /// </summary>
    public void Load()
    {
		// GameObject.Find matches by name. If either camera or the Player-tagged object is
		// missing, calling GetComponent on null throws NullReferenceException, and no objects are
		// destroyed or loaded.
		Camera CAM2 = GameObject.Find("Cam2").GetComponent<Camera>();
		CAM2.enabled = false;
		Camera CAM1 = GameObject.Find("Main Camera").GetComponent<Camera>();
		CAM1.enabled = true;
		HelliSteuerung helli = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung>();
		helli.enabled = true;
		// Both components are looked up on the single object FindWithTag returns. If several
		// objects carry the tag, only that one is changed.
		HelliSteuerung2 helli2 = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung2>();
		helli2.enabled = false;

        foreach (SaveAbleObject saveableObject in SaveableObjects)
        {
            // Unity's == treats already destroyed objects as null, so entries whose objects were
            // destroyed without DestroySaveable are skipped here.
            if(saveableObject != null)
            {
                // Destroy takes effect at the end of the frame, so the old objects still exist
                // while the new ones are instantiated below.
                Destroy(saveableObject.gameObject);
            }
        }

        // The list is cleared only after the loop, because changing a List inside its own foreach
        // throws InvalidOperationException.
        SaveableObjects.Clear();

        // GetInt returns 0 when the key is absent, so without a save the loop is skipped and the
        // scene is left with no saveables.
        int objectCount = PlayerPrefs.GetInt("ObjectCount");
        for (int i = 0; i < objectCount; i++)
        {
            // A missing key yields "", which splits to [""] and matches no case. "Tisch_(1.00000,
            // 0.00000, 2.50000)_…" splits into "Tisch", the position text, the scale text and the
            // rotation text, followed by whatever saveStats contributed.
            string[] objectData = PlayerPrefs.GetString(i.ToString()).Split('_');

            // This local hides the inherited gameObject property within the loop. It stays null
            // when no case matches, and the record is then skipped.
            GameObject gameObject = null;

            // Save writes the ObjectType enum's name as the first field, so each label must equal
            // both an enum name and a prefab name under a Resources folder. Adding a saveable type
            // needs all three to agree.
            switch (objectData[0])
            {
                case "Bfalle":
                    // Instantiate copies the prefab's own transform; SaveAbleObject.Load then
                    // overwrites position, scale and rotation with the saved values.
                    gameObject = Instantiate(Resources.Load("Bfalle") as GameObject);
                    break;
                case "BetonMauer":
                    gameObject = Instantiate(Resources.Load("BetonMauer") as GameObject);
                    break;
                case "Player":
                    gameObject = Instantiate(Resources.Load("Player") as GameObject);
                    break;
                case "fertigeHolzZaun":
                    gameObject = Instantiate(Resources.Load("fertigeHolzZaun") as GameObject);
                    break;
                case "Tisch":
                    gameObject = Instantiate(Resources.Load("Tisch") as GameObject);
                    break;
                case "HolzWandNormal":
                    gameObject = Instantiate(Resources.Load("HolzWandNormal") as GameObject);
                    break;
                case "HolzWandFenster":
                    gameObject = Instantiate(Resources.Load("HolzWandFenster") as GameObject);
                    break;
                case "BodenPlate01":
                    gameObject = Instantiate(Resources.Load("BodenPlate01") as GameObject);
                    break;
                case "Feld":
                    gameObject = Instantiate(Resources.Load("Feld") as GameObject);
                    break;
                case "HolzWandTuer":
                    gameObject = Instantiate(Resources.Load("HolzWandTuer") as GameObject);
                    break;
                case "Brunnen":
                    gameObject = Instantiate(Resources.Load("Brunnen") as GameObject);
                    break;
                case "WC":
                    gameObject = Instantiate(Resources.Load("WC") as GameObject);
                    break;
                case "BuchRegal":
                    gameObject = Instantiate(Resources.Load("BuchRegal") as GameObject);
                    break;
                case "Bett":
                    gameObject = Instantiate(Resources.Load("Bett") as GameObject);
                    break;
                case "Stuhl":
                    gameObject = Instantiate(Resources.Load("Stuhl") as GameObject);
                    break;
                case "Party1":
                    gameObject = Instantiate(Resources.Load("Party1") as GameObject);
                    break;
                case "BodenPlate02":
                    gameObject = Instantiate(Resources.Load("BodenPlate02") as GameObject);
                    break;
                case "Kamin":
                    gameObject = Instantiate(Resources.Load("Kamin") as GameObject);
                    break;
                case "DrahtZaun":
                    gameObject = Instantiate(Resources.Load("DrahtZaun") as GameObject);
                    break;
                case "DrahtTuer":
                    gameObject = Instantiate(Resources.Load("DrahtTuer") as GameObject);
                    break;
                case "InnenWandNormal":
                    gameObject = Instantiate(Resources.Load("InnenWandNormal") as GameObject);
                    break;
                case "InnenWandTuer":
                    gameObject = Instantiate(Resources.Load("InnenWandTuer") as GameObject);
                    break;
                case "SchranckKlein":
                    gameObject = Instantiate(Resources.Load("SchranckKlein") as GameObject);
                    break;
                case "SchranckGross":
                    gameObject = Instantiate(Resources.Load("SchranckGross") as GameObject);
                    break;
                case "StehLampe":
                    gameObject = Instantiate(Resources.Load("StehLampe") as GameObject);
                    break;
                case "Couch":
                    gameObject = Instantiate(Resources.Load("Couch") as GameObject);
                    break;
                case "CouchSessel":
                    gameObject = Instantiate(Resources.Load("CouchSessel") as GameObject);
                    break;
                case "TeppichBodenBlau":
                    gameObject = Instantiate(Resources.Load("TeppichBodenBlau") as GameObject);
                    break;
                case "TeppichBodenGrau":
                    gameObject = Instantiate(Resources.Load("TeppichBodenGrau") as GameObject);
                    break;
                case "TeppichBodenRot":
                    gameObject = Instantiate(Resources.Load("TeppichBodenRot") as GameObject);
                    break;
                case "TeppichBodenSchwarz":
                    gameObject = Instantiate(Resources.Load("TeppichBodenSchwarz") as GameObject);
                    break;
                case "TeppichBodenGruen":
                    gameObject = Instantiate(Resources.Load("TeppichBodenGruen") as GameObject);
                    break;
                case "TeppichBodenBraun":
                    gameObject = Instantiate(Resources.Load("TeppichBodenBraun") as GameObject);
                    break;
                case "TeppichBodenWeiss":
                    gameObject = Instantiate(Resources.Load("TeppichBodenWeiss") as GameObject);
                    break;
                case "TeppichLeuferRot":
                    gameObject = Instantiate(Resources.Load("TeppichLeuferRot") as GameObject);
                    break;
                case "TeppichLeuferRotMotiv":
                    gameObject = Instantiate(Resources.Load("TeppichLeuferRotMotiv") as GameObject);
                    break;
                case "TeppichLeuferSchwarz":
                    gameObject = Instantiate(Resources.Load("TeppichLeuferSchwarz") as GameObject);
                    break;
                case "HolzBodenEiche":
                    gameObject = Instantiate(Resources.Load("HolzBodenEiche") as GameObject);
                    break;
                case "HolzBodenBuche":
                    gameObject = Instantiate(Resources.Load("HolzBodenBuche") as GameObject);
                    break;
                case "HolzBodenPaketDunkel":
                    gameObject = Instantiate(Resources.Load("HolzBodenPaketDunkel") as GameObject);
                    break;
                case "SteinBodenFliseWeiss":
                    gameObject = Instantiate(Resources.Load("SteinBodenFliseWeiss") as GameObject);
                    break;
                case "SteinBodenFliseBlau":
                    gameObject = Instantiate(Resources.Load("SteinBodenFliseBlau") as GameObject);
                    break;
                case "WindGenerator":
                    gameObject = Instantiate(Resources.Load("WindGenerator") as GameObject);
                    break;
                case "LaserZaun":
                    gameObject = Instantiate(Resources.Load("LaserZaun") as GameObject);
                    break;
                case "SaegeBlattGrube":
                    gameObject = Instantiate(Resources.Load("SaegeBlattGrube") as GameObject);
                    break;
                case "Zombie01":
                    gameObject = Instantiate(Resources.Load("Zombie01") as GameObject);
                    break;
                case "Zombie02":
                    gameObject = Instantiate(Resources.Load("Zombie02") as GameObject);
                    break;
                case "Zombie03":
                    gameObject = Instantiate(Resources.Load("Zombie03") as GameObject);
                    break;
                case "Zombie04":
                    gameObject = Instantiate(Resources.Load("Zombie04") as GameObject);
                    break;
                case "Zombie05":
                    gameObject = Instantiate(Resources.Load("Zombie05") as GameObject);
                    break;
                case "Zombie06":
                    gameObject = Instantiate(Resources.Load("Zombie06") as GameObject);
                    break;
                case "Zombie07":
                    gameObject = Instantiate(Resources.Load("Zombie07") as GameObject);
                    break;
                case "ZombieBossRat":
                    gameObject = Instantiate(Resources.Load("ZombieBossRat") as GameObject);
                    break;
                case "ZombieW01":
                    gameObject = Instantiate(Resources.Load("ZombieW01") as GameObject);
                    break;
                case "ZombieW02":
                    gameObject = Instantiate(Resources.Load("ZombieW02") as GameObject);
                    break;
                case "ZombieW03":
                    gameObject = Instantiate(Resources.Load("ZombieW03") as GameObject);
                    break;
                case "ZombieW04":
                    gameObject = Instantiate(Resources.Load("ZombieW04") as GameObject);
                    break;
          			case "BleiBarren":
          			    gameObject = Instantiate(Resources.Load("BleiBarren") as GameObject);
                    break;
          			case "DungeonDiamant":
          			    gameObject = Instantiate(Resources.Load("DungeonDiamant") as GameObject);
                    break;
          			case "EisenBarren":
          			    gameObject = Instantiate(Resources.Load("EisenBarren") as GameObject);
                    break;
          			case "GoldBarren":
          			    gameObject = Instantiate(Resources.Load("GoldBarren") as GameObject);
                    break;
          			case "Holzbretter":
          			    gameObject = Instantiate(Resources.Load("Holzbretter") as GameObject);
                    break;
          			case "HumanRest01":
          			    gameObject = Instantiate(Resources.Load("HumanRest01") as GameObject);
                    break;
          			case "MessingBarren":
          			    gameObject = Instantiate(Resources.Load("MessingBarren") as GameObject);
                    break;
          			case "SchwarzPulverBrocken":
          			    gameObject = Instantiate(Resources.Load("SchwarzPulverBrocken") as GameObject);
                    break;
          			case "Stein":
          			    gameObject = Instantiate(Resources.Load("Stein") as GameObject);
                    break;
          			case "Stoff":
          			    gameObject = Instantiate(Resources.Load("Stoff") as GameObject);
                    break;
          			case "Truhe":
          			    gameObject = Instantiate(Resources.Load("Truhe") as GameObject);
                    break;
          			case "Uran":
          			    gameObject = Instantiate(Resources.Load("Uran") as GameObject);
                    break;
          			case "ZBleiBarren":
          			    gameObject = Instantiate(Resources.Load("ZBleiBarren") as GameObject);
                    break;
          			case "ZEisenBarren":
          			    gameObject = Instantiate(Resources.Load("ZEisenBarren") as GameObject);
                    break;
          			case "ZMessingBarren":
          			    gameObject = Instantiate(Resources.Load("ZMessingBarren") as GameObject);
                    break;
          			case "ZSchwarzPulverBrocken":
          			    gameObject = Instantiate(Resources.Load("ZSchwarzPulverBrocken") as GameObject);
                    break;
          			case "ZStein":
          			    gameObject = Instantiate(Resources.Load("ZStein") as GameObject);
                    break;
          			case "RTZTuer":
          			    gameObject = Instantiate(Resources.Load("RTZTuer") as GameObject);
                    break;
          			case "MonoliteRTZ":
          			    gameObject = Instantiate(Resources.Load("MonoliteRTZ") as GameObject);
                    break;
					case "KristallManager":
					    gameObject = Instantiate(Resources.Load("KristallManager") as GameObject);
					    break;
					case "KristallBlau":
					    gameObject = Instantiate(Resources.Load("KristallBlau") as GameObject);
					    break;
					case "KristallLila":
					    gameObject = Instantiate(Resources.Load("KristallLila") as GameObject);
					    break;               
					case "MoorHuette":
					    gameObject = Instantiate(Resources.Load("MoorHuette") as GameObject);
					    break;
					case "MoorZombie01":
					    gameObject = Instantiate(Resources.Load("MoorZombie01") as GameObject);
					    break;
					case "MoorZombie02":
					    gameObject = Instantiate(Resources.Load("MoorZombie02") as GameObject);
					    break;
					case "MoorZombie03":
					    gameObject = Instantiate(Resources.Load("MoorZombie03") as GameObject);
					    break;
					case "MoorZombie04":
					    gameObject = Instantiate(Resources.Load("MoorZombie04") as GameObject);
					    break;
					case "MoorZombie05":
					    gameObject = Instantiate(Resources.Load("MoorZombie05") as GameObject);
					    break;
					case "MoorZombieBoss":
					    gameObject = Instantiate(Resources.Load("MoorZombieBoss") as GameObject);
					    break;
					case "MoorZombieBossWache":
					    gameObject = Instantiate(Resources.Load("MoorZombieBossWache") as GameObject);
					    break;
					case "Platine":
					    gameObject = Instantiate(Resources.Load("Platine") as GameObject);
					    break;
					case "Robot01":
					    gameObject = Instantiate(Resources.Load("Robot01") as GameObject);
					    break;
					case "Robot02":
					    gameObject = Instantiate(Resources.Load("Robot02") as GameObject);
					    break;
					case "Robot03":
					    gameObject = Instantiate(Resources.Load("Robot03") as GameObject);
					    break;
					case "Robot04":
					    gameObject = Instantiate(Resources.Load("Robot04") as GameObject);
					    break;
					case "Robot05":
					    gameObject = Instantiate(Resources.Load("Robot05") as GameObject);
					    break;
					case "Hel6000":
					    gameObject = Instantiate(Resources.Load("Hel6000") as GameObject);
					    break;
					case "Bel5000":
					    gameObject = Instantiate(Resources.Load("Bel5000") as GameObject);
					    break;
					// String switch labels compare case-sensitively, so a first field that differs
					// from every label, even only in letter case, leaves gameObject null.
					case "PowerStation":
					    gameObject = Instantiate(Resources.Load("PowerStation") as GameObject);
					    break;
            }


            // Skipping a record does not shift the index, so later records still load from their
            // own keys.
            if (gameObject != null)
            {
                // GetComponent finds any subclass of SaveAbleObject on the prefab root, so an
                // override can read the saveStats fields from index 4 onward. If the root has no
                // such component, this throws NullReferenceException and the remaining records are
                // not loaded.
                gameObject.GetComponent<SaveAbleObject>().Load(objectData);
            }
        }
    }

    /// <summary>
    /// Parses the text from Vector3.ToString, which writes '.' as the decimal point in any culture.
    /// "(1.0, 2.0, 3.0)" becomes "1.0,2.0,3.0" and then x=1, y=2, z=3. Fewer than three parts throws
    /// IndexOutOfRange, and non-numeric parts throw FormatException.
    /// </summary>
    public Vector3 StringToVector(string value)
	{
		value = value.Trim(new char[] { '(', ')' });
		value = value.Replace(" ", string.Empty);
		string[] parts = value.Split(',');
		// Parts beyond the third are ignored, so quaternion text passed here would yield x, y and
		// z and drop w.
		return new Vector3(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// Inverse of the rotation text Save writes, read in x, y, z, w order. "(0.00000, 0.70711,
	/// 0.00000, 0.70711)" gives x=0, y=0.70711, z=0, w=0.70711. The result is not renormalized, so
	/// the five-digit rounding stays in it. Fewer than four parts throws IndexOutOfRangeException.
	/// </summary>
	public Quaternion StringToQuaternion(string value)
	{
		// Trim removes parentheses only at the two ends; any inside the text remain and would make
		// float.Parse throw.
		value = value.Trim(new char[] { '(', ')' });
		value = value.Replace(" ", string.Empty);
		// With spaces removed, "0.00000,0.70711,0.00000,0.70711" splits into exactly four numeric
		// parts.
		string[] parts = value.Split(',');
		// InvariantCulture makes '.' the decimal point whatever the device locale. Under a culture
		// that uses ',' as its separator, the default parse would misread "0.70711".
		return new Quaternion(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture), float.Parse(parts[3], CultureInfo.InvariantCulture));
	}
}
