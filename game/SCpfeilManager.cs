/*
 * Each frame, once the player's ChemieLV reaches 4.99, this object stops firing with PfeilFeuer
 * and fires with PfeilFeuer3 instead.
 */
using UnityEngine;

public class SCpfeilManager : MonoBehaviour
{
    private void Update()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        if (playerInfo.ChemieLV >= 4.99)
        {
            PfeilFeuer basisKanone = GetComponent<PfeilFeuer>();
            basisKanone.enabled = false;
            PfeilFeuer3 hightKanone = GetComponent<PfeilFeuer3>();
            hightKanone.enabled = true;
        }
    }
}
