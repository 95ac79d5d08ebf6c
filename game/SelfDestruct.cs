using UnityEngine;

/// <summary>
/// A shot's timed self-removal: while enabled, the object is destroyed once lifeTime seconds have
/// run out.
/// </summary>
public class SelfDestruct : MonoBehaviour
{
    public float lifeTime = 5f;

    void Update()
    {
        lifeTime -= Time.deltaTime;
        if (lifeTime <= 0)
        {
            Destroy(gameObject);
        }
    }
}
