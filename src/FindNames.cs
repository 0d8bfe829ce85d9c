/*
 * Copies Tabl_text's current text into the first player name slot in Game_Manager that is still
 * null, in order P1 to P8; once all eight are set, further calls do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class FindNames : MonoBehaviour {
	public Text Tabl_text;
public void Find_names () {

		// Only null frees a slot; an empty string counts as filled.
		if (Game_Manager.P1_name == null) {
			Game_Manager.P1_name = Tabl_text.text;
		} else if (Game_Manager.P2_name == null) {
			Game_Manager.P2_name = Tabl_text.text;
		} else if (Game_Manager.P3_name == null) {
			Game_Manager.P3_name = Tabl_text.text;
		} else if (Game_Manager.P4_name == null) {
			Game_Manager.P4_name = Tabl_text.text;
		} else if (Game_Manager.P5_name == null) {
			Game_Manager.P5_name = Tabl_text.text;
		} else if (Game_Manager.P6_name == null) {
			Game_Manager.P6_name = Tabl_text.text;
		} else if (Game_Manager.P7_name == null) {
			Game_Manager.P7_name = Tabl_text.text;
		} else if (Game_Manager.P8_name == null) {
			Game_Manager.P8_name = Tabl_text.text;
		}
	}
}
