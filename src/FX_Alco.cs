/*
 * Plays a two-line bartender hint when hints are on, six seconds per line, then hides the
 * bartender and caption and shows the items; Close_learning reaches that end state at once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FX_Alco : MonoBehaviour {
public GameObject Barmen_say;
public GameObject Barmen;
public GameObject ITEMS;
/// <summary>
/// Indexes 0 and 2 hold the English lines and 1 and 3 the other language, so fewer than four
/// entries throws.
/// </summary>
public string [] Language;

void Start () {

if (Game_Manager.Hints == "true") {
StartCoroutine(FX_mode ());
} else {
Close_learning();
}

}

IEnumerator FX_mode () {
	
	if (Game_Manager.ENG) {
	Barmen_say.GetComponent<Text> ().text = Language [0];
	} else {
	Barmen_say.GetComponent<Text> ().text = Language [1];
	}
	yield return new WaitForSeconds (6f);
	if (Game_Manager.ENG) {
	Barmen_say.GetComponent<Text> ().text = Language [2];
	} else {
	Barmen_say.GetComponent<Text> ().text = Language [3];
	}
	yield return new WaitForSeconds (6f);
	Barmen.SetActive (false);
	ITEMS.SetActive (true);
	Barmen_say.SetActive (false);
}

public void Close_learning () {
	StopAllCoroutines ();
	Barmen.SetActive (false);
	ITEMS.SetActive (true);
	Barmen_say.SetActive (false);
}

}
