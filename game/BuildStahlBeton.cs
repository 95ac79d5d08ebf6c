/*
 * Turns 2 Stahl and 10 Stein into 1 StahlBeton; its handler shares the name ClickBuildStahl with
 * BuildStahl, so a button is told apart only by which component it targets.
 */
using UnityEngine;

public class BuildStahlBeton : MonoBehaviour
{
    int AddStahl = 2;
    int AddStein = 10;

    int AddStahlBeton = 1;

    public void ClickBuildStahl()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Stahl -= AddStahl;
        ress.Stein -= AddStein;

        ress.StahlBeton += AddStahlBeton;
    }
}
