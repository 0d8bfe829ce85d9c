/*
 * Three close actions share one pattern: each plays the Click sound on the FX_1 audio source, then
 * calls the same-named method on the Gameplay component of the table object chosen by
 * Game_Manager.Players_count, from Stol_2p to Stol_8p. Unlike the deck click handler, none of them
 * checks Time.timeScale, so they run even when it is zero. FX_1 and the table objects must exist
 * in the scene under exactly these names, because GameObject.Find returns null otherwise.
 */
using UnityEngine;

public class Done_action : MonoBehaviour
{
    /// <summary>
    /// Clip assigned in the Inspector; it replaces whatever clip FX_1 held, and Play restarts the
    /// source with it, so any sound already playing there stops.
    /// </summary>
    public AudioClip Click;

    /// <summary>
    /// The sound is set up before the table lookup, so it plays even when no table matches.
    /// </summary>
    public void Close_fant()
    {
        GameObject.Find("FX_1").GetComponent<AudioSource>().clip = Click;
        GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
        // A Players_count of 3, for example, looks up Stol_3p; a value outside 2 to 8 leaves every
        // branch false and no table method runs.
        if (Game_Manager.Players_count == 2)
        {
            GameObject.Find("Stol_2p").GetComponent<Gameplay>().Close_fant();
        }
        if (Game_Manager.Players_count == 3)
        {
            GameObject.Find("Stol_3p").GetComponent<Gameplay>().Close_fant();
        }
        if (Game_Manager.Players_count == 4)
        {
            GameObject.Find("Stol_4p").GetComponent<Gameplay>().Close_fant();
        }
        if (Game_Manager.Players_count == 5)
        {
            GameObject.Find("Stol_5p").GetComponent<Gameplay>().Close_fant();
        }
        if (Game_Manager.Players_count == 6)
        {
            GameObject.Find("Stol_6p").GetComponent<Gameplay>().Close_fant();
        }
        if (Game_Manager.Players_count == 7)
        {
            GameObject.Find("Stol_7p").GetComponent<Gameplay>().Close_fant();
        }
        if (Game_Manager.Players_count == 8)
        {
            GameObject.Find("Stol_8p").GetComponent<Gameplay>().Close_fant();
        }
    }

    /// <summary>
    /// Same dispatch as Close_fant, but it forwards to Gameplay.Close_bonus.
    /// </summary>
    public void Close_bonus()
    {
        GameObject.Find("FX_1").GetComponent<AudioSource>().clip = Click;
        GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
        if (Game_Manager.Players_count == 2)
        {
            GameObject.Find("Stol_2p").GetComponent<Gameplay>().Close_bonus();
        }
        if (Game_Manager.Players_count == 3)
        {
            GameObject.Find("Stol_3p").GetComponent<Gameplay>().Close_bonus();
        }
        if (Game_Manager.Players_count == 4)
        {
            GameObject.Find("Stol_4p").GetComponent<Gameplay>().Close_bonus();
        }
        if (Game_Manager.Players_count == 5)
        {
            GameObject.Find("Stol_5p").GetComponent<Gameplay>().Close_bonus();
        }
        if (Game_Manager.Players_count == 6)
        {
            GameObject.Find("Stol_6p").GetComponent<Gameplay>().Close_bonus();
        }
        if (Game_Manager.Players_count == 7)
        {
            GameObject.Find("Stol_7p").GetComponent<Gameplay>().Close_bonus();
        }
        if (Game_Manager.Players_count == 8)
        {
            GameObject.Find("Stol_8p").GetComponent<Gameplay>().Close_bonus();
        }
    }

    /// <summary>
    /// Same dispatch again, forwarding to Gameplay.Close_trap; supporting a new player count needs
    /// a branch in all three methods and in the deck click handler.
    /// </summary>
    public void Close_trap()
    {
        GameObject.Find("FX_1").GetComponent<AudioSource>().clip = Click;
        GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
        if (Game_Manager.Players_count == 2)
        {
            GameObject.Find("Stol_2p").GetComponent<Gameplay>().Close_trap();
        }
        if (Game_Manager.Players_count == 3)
        {
            GameObject.Find("Stol_3p").GetComponent<Gameplay>().Close_trap();
        }
        if (Game_Manager.Players_count == 4)
        {
            GameObject.Find("Stol_4p").GetComponent<Gameplay>().Close_trap();
        }
        if (Game_Manager.Players_count == 5)
        {
            GameObject.Find("Stol_5p").GetComponent<Gameplay>().Close_trap();
        }
        if (Game_Manager.Players_count == 6)
        {
            GameObject.Find("Stol_6p").GetComponent<Gameplay>().Close_trap();
        }
        if (Game_Manager.Players_count == 7)
        {
            GameObject.Find("Stol_7p").GetComponent<Gameplay>().Close_trap();
        }
        if (Game_Manager.Players_count == 8)
        {
            GameObject.Find("Stol_8p").GetComponent<Gameplay>().Close_trap();
        }
    }
}
