/*
 * Leaves the table view for the bar. It plays the click sound, moves the table for the current
 * player count far off screen, hides the info panel and the normal and back buttons, then shows
 * the bar and a return button in the current language.
 */
using UnityEngine;

public class GO_to_bar : MonoBehaviour {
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

	public void Go_to_bar () {
		// FX_1 is looked up by name on every call, so a scene object with exactly that name must
		// exist.
		GameObject.Find("FX_1").GetComponent<AudioSource> ().clip = Click_sound;
		GameObject.Find("FX_1").GetComponent<AudioSource> ().Play ();
				// Tables are parked at y 5000 instead of being deactivated; a player count outside
				// 2 to 8 moves none of them.
				if (Game_Manager.Players_count == 2) {
						Table_2p.transform.position = new Vector3 (0, 5000, 0); 
				}
				if (Game_Manager.Players_count == 3) {
						Table_3p.transform.position = new Vector3 (0, 5000, 0);
				}
				if (Game_Manager.Players_count == 4) {
						Table_4p.transform.position = new Vector3 (0, 5000, 0);
				}
				if (Game_Manager.Players_count == 5) {
						Table_5p.transform.position = new Vector3 (0, 5000, 0);
				}
				if (Game_Manager.Players_count == 6) {
						Table_6p.transform.position = new Vector3 (0, 5000, 0);
				}
				if (Game_Manager.Players_count == 7) {
						Table_7p.transform.position = new Vector3 (0, 5000, 0);
				}
				if (Game_Manager.Players_count == 8) {
						Table_8p.transform.position = new Vector3 (0, 5000, 0);
				}
		
				Cam_info.SetActive (false);
				Normal_Button.SetActive (false); 
				Hide_back_button.SetActive (false); 
				if (Game_Manager.ENG) {
				Go_to_table_Button_eng.SetActive (true);
				} else {
				Go_to_table_Button_ru.SetActive (true);
				}
				Show_bar.SetActive (true); 
	}
}
