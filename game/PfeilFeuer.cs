using UnityEngine;

/// <summary>
/// The arrow launcher (Player child 9): fires one Pfeil each time BogenAttack switches it on.
/// </summary>
public class PfeilFeuer : MonoBehaviour
{
    public GameObject Pfeil;

    void OnEnable()
    {
        Instantiate(Pfeil, transform.position, transform.rotation);
    }
}
