using UnityEngine;

public class Open_table : MonoBehaviour {

	public GameObject Stol_2;
	public GameObject Stol_3;
	public GameObject Stol_4;
	public GameObject Stol_5;
	public GameObject Stol_6;
	public GameObject Stol_7;
	public GameObject Stol_8;
	
	/// <summary>
	/// Activates the table matching Game_Manager.Players_count, zeroes scores for exactly that many
	/// players, then starts the round. A count outside 2 to 8 opens no table.
	/// </summary>
	public void Show_table () {
		// Every seat first goes back to -500, the score of a seat nobody takes, which the trap and
		// bonus cards pass over; so no score left from an earlier game with more players counts.
		Game_Manager.P1_score = -500;
		Game_Manager.P2_score = -500;
		Game_Manager.P3_score = -500;
		Game_Manager.P4_score = -500;
		Game_Manager.P5_score = -500;
		Game_Manager.P6_score = -500;
		Game_Manager.P7_score = -500;
		Game_Manager.P8_score = -500;
		if (Game_Manager.Players_count == 2) {
			Stol_2.SetActive (true);
			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			// Scores are reset before Start_Game so the round begins from zero; the object is
			// activated first because GetComponent on it is only reached after SetActive.
			Stol_2.GetComponent<Gameplay> ().Start_Game ();
		}
		if (Game_Manager.Players_count == 3) {
			Stol_3.SetActive (true);
			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			// Only the scores up to the player count are zeroed; for 3 players, P4 to P8 stay at
			// -500.
			Stol_3.GetComponent<Gameplay> ().Start_Game ();
		}
		if (Game_Manager.Players_count == 4) {
			Stol_4.SetActive (true);
			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Stol_4.GetComponent<Gameplay> ().Start_Game ();
		}
		if (Game_Manager.Players_count == 5) {
			Stol_5.SetActive (true);
			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;
			Stol_5.GetComponent<Gameplay> ().Start_Game ();
		}
		if (Game_Manager.Players_count == 6) {
			Stol_6.SetActive (true);
			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;
			Game_Manager.P6_score = 0;
			Stol_6.GetComponent<Gameplay> ().Start_Game ();
		}
		if (Game_Manager.Players_count == 7) {
			Stol_7.SetActive (true);
			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;
			Game_Manager.P6_score = 0;
			Game_Manager.P7_score = 0;
			Stol_7.GetComponent<Gameplay> ().Start_Game ();
		}
		if (Game_Manager.Players_count == 8) {
			Stol_8.SetActive (true);
			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;
			Game_Manager.P6_score = 0;
			Game_Manager.P7_score = 0;
			Game_Manager.P8_score = 0;
			Stol_8.GetComponent<Gameplay> ().Start_Game ();
		}
	}
} // class Open_table
