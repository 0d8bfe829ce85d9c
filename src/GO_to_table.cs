/*
 * Puts the player back at the table: it plays the click on the FX_1 audio source, moves the table
 * for the current Game_Manager.Players_count to the origin, turns on the shared HUD, the bar
 * button and the table background, and hides the bar, both "back to the table" captions, the menu
 * and its Continue button. Scene.cs gives it the same objects as GO_to_bar and GO_to_menu, and
 * calls Go_to_table from the bar captions, the menu's Continue button and the Play button.
 */
using UnityEngine;

/// <summary>
/// The way back from the bar or the menu: brings the table of the current player count back into
/// view, as GO_to_bar and GO_to_menu left it.
/// </summary>
public class GO_to_table : MonoBehaviour {
public AudioClip Click_sound;
public GameObject Cam_info;
public GameObject Table_2p;
public GameObject Table_3p;
public GameObject Table_4p;
public GameObject Table_5p;
public GameObject Table_6p;
public GameObject Table_7p;
public GameObject Table_8p;
public GameObject Show_bar;
public GameObject Normal_Button;
public GameObject Go_to_table_Button_eng;
public GameObject Go_to_table_Button_ru;
public GameObject Hide_back_button;
public GameObject Menu_show;
public GameObject Continue_show;

	public void Go_to_table () {
		// FX_1 is looked up by name on each call, so a root object with that name and an
		// AudioSource has to exist.
		GameObject.Find("FX_1").GetComponent<AudioSource> ().clip = Click_sound;
		GameObject.Find("FX_1").GetComponent<AudioSource> ().Play ();
				// Only counts 2 to 8 move a table; any other count moves none.
				if (Game_Manager.Players_count == 2) {
						Table_2p.transform.position = new Vector3 (0, 0, 0);
				}
				if (Game_Manager.Players_count == 3) {
						Table_3p.transform.position = new Vector3 (0, 0, 0);
				}
				if (Game_Manager.Players_count == 4) {
						Table_4p.transform.position = new Vector3 (0, 0, 0);
				}
				if (Game_Manager.Players_count == 5) {
						Table_5p.transform.position = new Vector3 (0, 0, 0);
				}
				if (Game_Manager.Players_count == 6) {
						Table_6p.transform.position = new Vector3 (0, 0, 0);
				}
				if (Game_Manager.Players_count == 7) {
						Table_7p.transform.position = new Vector3 (0, 0, 0);
				}
				if (Game_Manager.Players_count == 8) {
						Table_8p.transform.position = new Vector3 (0, 0, 0);
				}

				// The HUD is turned on again even when no table was moved.
				Cam_info.SetActive (true);
				Normal_Button.SetActive (true);
				Hide_back_button.SetActive (true);
				Go_to_table_Button_eng.SetActive (false);
				Go_to_table_Button_ru.SetActive (false);
				Show_bar.SetActive (false);
				Menu_show.SetActive (false);
				Continue_show.SetActive (false);
	}
}
