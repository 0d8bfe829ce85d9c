/*
 * Every frame, sets this object's Text to Language[0] when Game_Manager.ENG is true and to
 * Language[1] otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Item_name : MonoBehaviour {

	public string[] Language;

	void Update () {



		if (Game_Manager.ENG == true) {
			this.gameObject.GetComponent <Text> ().text = Language [0];
		}

		if (Game_Manager.ENG == false) {
			this.gameObject.GetComponent <Text> ().text = Language [1];
		}


	}
}
