/*
 * Handles a mouse click on the deck object: it plays the Click sound on the shared FX_1 audio
 * source, then passes the click to the Gameplay component on the table object that matches the
 * current player count.
 */
using UnityEngine;

public class Deck_click : MonoBehaviour
{
    public AudioClip Click;
    /// <summary>
    /// Unity calls this only for an object with a collider, and clicks are ignored while
    /// Time.timeScale is zero.
    /// </summary>
    void OnMouseDown()
    {
        if (Time.timeScale != 0)
        {
            GameObject.Find("FX_1").GetComponent<AudioSource>().clip = Click;
            GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
            // Only one branch can match; for a count outside 2 to 8 the sound still plays but no
            // table is notified.
            if (Game_Manager.Players_count == 2)
            {
                GameObject.Find("Stol_2p").GetComponent<Gameplay>().Click_on_deck();
            }
            if (Game_Manager.Players_count == 3)
            {
                GameObject.Find("Stol_3p").GetComponent<Gameplay>().Click_on_deck();
            }
            if (Game_Manager.Players_count == 4)
            {
                GameObject.Find("Stol_4p").GetComponent<Gameplay>().Click_on_deck();
            }
            if (Game_Manager.Players_count == 5)
            {
                GameObject.Find("Stol_5p").GetComponent<Gameplay>().Click_on_deck();
            }
            if (Game_Manager.Players_count == 6)
            {
                GameObject.Find("Stol_6p").GetComponent<Gameplay>().Click_on_deck();
            }
            if (Game_Manager.Players_count == 7)
            {
                GameObject.Find("Stol_7p").GetComponent<Gameplay>().Click_on_deck();
            }
            if (Game_Manager.Players_count == 8)
            {
                GameObject.Find("Stol_8p").GetComponent<Gameplay>().Click_on_deck();
            }
        }
    }
}
