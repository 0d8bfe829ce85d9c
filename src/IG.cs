/*
 * Counts clicks on this object and shows an input panel after enough clicks. Chech_con hides the
 * panel again, and when the entered text matches a fixed command string it also sets all four pack
 * flags in Game_Manager to true.
 */
using UnityEngine;
using UnityEngine.UI;

public class IG : MonoBehaviour {


	private int Count;
	public Text Cons;
	public GameObject Input_con;
	public GameObject Alco;

	void OnMouseDown()
	{
		Count++;
		// The eighteenth click opens the panel. Count then restarts at 0, so eighteen more clicks
		// are needed to open it again.
		if (Count > 17) {
			Count = 0;
			Input_con.SetActive (true);
			Alco.SetActive (true);
		}
	}

	public void Chech_con()
	{
		if (Cons.text == "Dev/Null.set Enable = True") {
			Input_con.SetActive (false);
			Alco.SetActive (false);

			Game_Manager.Drink_pack_buyed = true;
			Game_Manager.Erotic_pack_buyed = true;
			Game_Manager.Extreme_pack_buyed = true;
			Game_Manager.Exclusive_pack_buyed = true;


		} else {
			Input_con.SetActive (false);
			Alco.SetActive (false);
		}

		
	}


}
