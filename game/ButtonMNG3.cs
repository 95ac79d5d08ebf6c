/*
 * Each frame, reads the player's material stocks and sets every build button in this menu either
 * on and white, when all of its costs are met, or off and red, when any one falls short. Each item
 * gets a combined enable test followed by one shortfall test per material. The shortfall tests
 * come later, so they decide the final state. Nothing is stored between frames; the buttons are
 * rebuilt from the current stocks every time.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonMNG3 : MonoBehaviour {

    public Button BTBauBerenfalle;
    public Button BTBauBodenPlate01;
    public Button BTBauBodenPlate02;
    public Button BTBauBodenPlate03;
    public Button BTBauMauer;
    public Button BTBauBett;
    public Button BTBauStuhl;
    public Button BTBauStehLampe;
    public Button BTBauWindGenerator;


        /// <summary>
        /// Same per-frame pattern as the other build menus, covering traps, floors, furniture and
        /// power items.
        /// </summary>
        void Update()
    {
        // The stocks are looked up again each frame, so they are always current; a missing
        // "Player" tag or PlayerInfo component throws before any button changes.
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        // Values are compared against just under the whole cost, so 5 steel is enough for the
        // trap.
        if (stats.Stahl >= 4.99)
        {

            BTBauBerenfalle.enabled = true;
            BTBauBerenfalle.image.color = Color.white;

        }
        // A stock of exactly 4.99 passes both this test and the enable test above; because this
        // one runs second, the trap ends up disabled.
        if (stats.Stahl <= 4.99)
        {
            BTBauBerenfalle.enabled = false;
            BTBauBerenfalle.image.color = Color.red;
        }

        // The three floor plates differ only in material: stone, wood and cloth.
        if (stats.Stein >= 19.99)
        {

            BTBauBodenPlate01.enabled = true;
            BTBauBodenPlate01.image.color = Color.white;

        }
        // Stone, wood and cloth each need 20 for their plate; for example, 19.995 stone clears
        // 19.99 and enables plate 01, while 19.99 itself turns it red.
        if (stats.Stein <= 19.99)
        {
            BTBauBodenPlate01.enabled = false;
            BTBauBodenPlate01.image.color = Color.red;
        }

        if (stats.Holz >= 19.99)
        {

            BTBauBodenPlate02.enabled = true;
            BTBauBodenPlate02.image.color = Color.white;

        }
        if (stats.Holz <= 19.99)
        {
            BTBauBodenPlate02.enabled = false;
            BTBauBodenPlate02.image.color = Color.red;
        }

        if (stats.Stoff >= 19.99)
        {

            BTBauBodenPlate03.enabled = true;
            BTBauBodenPlate03.image.color = Color.white;

        }
        if (stats.Stoff <= 19.99)
        {
            BTBauBodenPlate03.enabled = false;
            BTBauBodenPlate03.image.color = Color.red;
        }

        // The wall is the only item in this menu priced in StahlBeton, at 5.
        if (stats.StahlBeton >= 4.99)
        {

            BTBauMauer.enabled = true;
            BTBauMauer.image.color = Color.white;

        }
        if (stats.StahlBeton <= 4.99)
        {
            BTBauMauer.enabled = false;
            BTBauMauer.image.color = Color.red;
        }

        // The bed is the most wood-heavy item here, needing 150; for example, 100 wood leaves it
        // red while the chair and both wood-priced plates are enabled.
        if (stats.Holz >= 149.99)
        {
            BTBauBett.enabled = true;
            BTBauBett.image.color = Color.white;

        }

        if (stats.Holz <= 149.99)
        {
            BTBauBett.enabled = false;
            BTBauBett.image.color = Color.red;
        }

        // The chair is the cheapest item, enabled from 5 wood; for example, 3 wood fails the first
        // test and passes the second, so it stays red.
        if (stats.Holz >= 4.99)
        {
            BTBauStuhl.enabled = true;
            BTBauStuhl.image.color = Color.white;

        }

        if (stats.Holz <= 4.99)
        {
            BTBauStuhl.enabled = false;
            BTBauStuhl.image.color = Color.red;
        }

        // The standing lamp needs iron, cloth and circuit boards; any shortage disables it.
        if (stats.Eisen >= 24.99 && stats.Stoff >= 9.99 && stats.Platinen >= 4.99)
        {
            // For example, 30 iron, 12 cloth and 4 boards skip this block, and the board check
            // below then sets the lamp red in the same frame.
            BTBauStehLampe.enabled = true;
            BTBauStehLampe.image.color = Color.white;

        }

        if (stats.Eisen <= 24.99)
        {
            BTBauStehLampe.enabled = false;
            BTBauStehLampe.image.color = Color.red;
        }

        if (stats.Stoff <= 9.99)
        {
            BTBauStehLampe.enabled = false;
            BTBauStehLampe.image.color = Color.red;
        }

        if (stats.Platinen <= 4.99)
        {
            BTBauStehLampe.enabled = false;
            BTBauStehLampe.image.color = Color.red;
        }

        // The wind generator needs steel, wood and circuit boards, all just under 25.
        if (stats.Stahl >= 24.99 && stats.Holz >= 24.99 && stats.Platinen >= 24.99)
        {
            BTBauWindGenerator.enabled = true;
            BTBauWindGenerator.image.color = Color.white;

        }

        // The generator shares steel with the trap above: 10 steel enables the trap but leaves the
        // generator red.
        if (stats.Stahl <= 24.99)
        {
            BTBauWindGenerator.enabled = false;
            BTBauWindGenerator.image.color = Color.red;
        }

        if (stats.Holz <= 24.99)
        {
            BTBauWindGenerator.enabled = false;
            BTBauWindGenerator.image.color = Color.red;
        }

        if (stats.Platinen <= 24.99)
        {
            BTBauWindGenerator.enabled = false;
            BTBauWindGenerator.image.color = Color.red;
        }

    }
}
