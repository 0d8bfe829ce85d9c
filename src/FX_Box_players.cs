/*
 * Runs the same kind of bartender hint with 3.8 and 15 second pauses; only the bartender is hidden
 * and the items shown, and the caption object stays active.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FX_Box_players : MonoBehaviour {
public GameObject Barmen;
public GameObject Barmen_say;
public GameObject ITEMS;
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
	yield return new WaitForSeconds (3.8f);
	if (Game_Manager.ENG) {
	Barmen_say.GetComponent<Text> ().text = Language [2];
	} else {
	Barmen_say.GetComponent<Text> ().text = Language [3];
	}
	yield return new WaitForSeconds (15f);
	Barmen.SetActive (false);
	ITEMS.SetActive (true);
}

public void Close_learning () {
	// Stopping the coroutine first keeps a pending FX_mode from later rewriting the caption after
	// the hint is skipped.
	StopAllCoroutines ();
	Barmen.SetActive (false);
	ITEMS.SetActive (true);
	}
}
