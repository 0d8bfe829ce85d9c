/*
 * Skips the language picker when the saved FST flag is "false". A click records the chosen
 * language, relabels the UI through Language_Change, switches to the main menu and saves both
 * choices in PlayerPrefs.
 */
using UnityEngine;

public class First_start : MonoBehaviour {

public GameObject Main_menu;
public GameObject This_menu;
void Start () {
if (PlayerPrefs.HasKey ("FST")) {
Game_Manager.First_start = PlayerPrefs.GetString("FST"); 
		print (Game_Manager.First_start);
}
		if (Game_Manager.First_start == "false"){
		This_menu.SetActive(false);
		Main_menu.SetActive(true);
		}
	}
	

	void OnMouseDown () {

		// Only an object named RUS selects Russian, saved as Lang 1; any other clicked object
		// selects English, saved as Lang 0.
		if (this.gameObject.name == "RUS") {
				print ("select russian language");
				Game_Manager.ENG = false;   
				GameObject.Find ("GAME BOX").GetComponent<Language_Change> ().Change_Language ();
				This_menu.SetActive (false);
				Main_menu.SetActive (true);
				PlayerPrefs.SetInt ("Lang", 1);
				PlayerPrefs.SetString ("FST", "false"); 
		} else {
				print ("select english language");
				Game_Manager.ENG = true;   
				GameObject.Find ("GAME BOX").GetComponent<Language_Change> ().Change_Language ();
				This_menu.SetActive (false);
				Main_menu.SetActive (true);
				PlayerPrefs.SetInt ("Lang", 0);
				PlayerPrefs.SetString ("FST", "false"); 
		}
	} 
}
