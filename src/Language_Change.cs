using UnityEngine;

/// <summary>
/// Sits on "GAME BOX" beside Game_Manager: shows the English or the Russian version of each
/// caption baked into the screens, by Game_Manager.ENG, and hides the other.
/// </summary>
public class Language_Change : MonoBehaviour {

public GameObject[] ENG_objects;
public GameObject[] RUS_objects;

	public void Change_Language () {
		for (int i = 0; i < ENG_objects.Length; i++) {
			ENG_objects [i].SetActive (Game_Manager.ENG);
		}
		for (int i = 0; i < RUS_objects.Length; i++) {
			RUS_objects [i].SetActive (!Game_Manager.ENG);
		}
	}
}
