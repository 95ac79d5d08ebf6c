using UnityEngine;

/// <summary>
/// Base for every object that is written to and rebuilt from PlayerPrefs. Each instance registers
/// itself with SaveGameManager when it starts and must unregister before it is destroyed.
/// </summary>
public abstract class SaveAbleObject : MonoBehaviour
{
    protected string saveStats;
    [SerializeField]
    private ObjectType objectType;

    void Start()
    {
        // This runs in Start, not when the object is created. Objects made during
        // SaveGameManager.Load therefore join the list a frame later.
        SaveGameManager.Instance.SaveableObjects.Add(this);
    }

    public virtual void Save(int id)
    {
        // The key is the list index, and fields are joined with '_'. Example value: "Tisch_(1.00000,
        // 0.00000, 2.50000)_(1.00000, 1.00000, 1.00000)_(0.00000, 0.00000, 0.00000, 1.00000)_" when
        // saveStats is empty. Any '_' inside saveStats splits it into further fields.
        PlayerPrefs.SetString(id.ToString(),objectType + "_" + transform.position.ToString("F5") + "_" + transform.localScale.ToString("F5") + "_" + transform.localRotation.ToString("F5") + "_" + saveStats);
    }

    /// <summary>
    /// values[0] is the type name, 1 to 3 are the transform, and anything after is saveStats.
    /// Overrides read their extra state from values[4] onward.
    /// </summary>
    public virtual void Load(string[] values)
    {
        transform.position = SaveGameManager.Instance.StringToVector(values[1]);
        transform.localScale = SaveGameManager.Instance.StringToVector(values[2]);
        transform.localRotation = SaveGameManager.Instance.StringToQuaternion(values[3]);

    }

    public void DestroySaveable()
    {
        // Unregister first, so the next Save does not write a destroyed entry.
        SaveGameManager.Instance.SaveableObjects.Remove(this);
        Destroy(gameObject);
    }
}
