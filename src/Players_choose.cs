using UnityEngine;

/// <summary>
/// Sits on each of the eight silhouettes of the players page: a tap adds that player, or removes
/// them if already added, by showing or hiding their name field.
/// </summary>
public class Players_choose : MonoBehaviour {
public AudioClip Click_sound;
public GameObject Name_field;
public GameObject Pl_Choose_next;

	void OnMouseDown () {
		GameObject.Find("FX_1").GetComponent<AudioSource> ().clip = Click_sound;
		GameObject.Find("FX_1").GetComponent<AudioSource> ().Play ();
		if (Name_field.activeSelf == false) {
			Name_field.SetActive (true);
			Game_Manager.Players_count++;
		} else {
			Name_field.SetActive (false);
			Game_Manager.Players_count--;
		}
		// The arrow to the next page shows from two players on; Back_Next gives it its active or
		// inactive look.
		if (Game_Manager.Players_count >= 2) {
			Pl_Choose_next.SetActive (true);
		} else {
			Pl_Choose_next.SetActive (false);
		}
	}
}
