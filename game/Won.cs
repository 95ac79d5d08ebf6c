/*
 * Grants large fixed amounts of every listed resource and both crystal counts each time ClickWON
 * runs; repeated clicks add again without a cap.
 */
using UnityEngine;


public class Won : MonoBehaviour
{

    
    public void ClickWON()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        // An object tagged KristallManager must exist, or this throws before any reward is added.
        KristallSteinBlau kiscrallinfo = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        
        playerInfo.Gold += 1000;
        playerInfo.Diamanten += 1000;
        playerInfo.SaegeMunition += 2500;
        playerInfo.PlasmaMunition += 2500;
        playerInfo.LaserMunition += 2500;
        playerInfo.SchallMunition += 2500;
        playerInfo.Platinen += 1000;

        kiscrallinfo.BlauKristall += 1000;
        kiscrallinfo.LilaKristall += 1000;
    }
}
