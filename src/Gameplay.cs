/*
 * Runs a turn-based card game for two to eight players whose names and scores are static fields of
 * Game_Manager, shown through Player_name and Player_score slots indexed from 1. Start_Game resets
 * the shown scores and starts Start_Turn, which advances the turn counter Game_Manager.Xod and
 * opens the deck after a three-second banner, or at once if Fast_skip_turn is called.
 * Click_on_deck runs Open_card, which reveals the card and reads the static flags Drinks, Fant,
 * Trap and Bonus to show either yes/no buttons or an action card. Choose_No and the three Close
 * methods call Done, while Choose_Yes shows Done_btn instead. Done clears the turn state and
 * either calls Victory or starts the next turn.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Gameplay : MonoBehaviour {

	/// <summary>
	/// Indexed by player number from 1 to 8, and element 0 is never used here. FixedUpdate writes
	/// indices 1 to 8 whatever the player count, so the array needs at least nine entries.
	/// </summary>
	public Text[] Player_name;
	/// <summary>
	/// Indexed like Player_name. Slots above Players_count are left as they are by Start_Game and
	/// by the Close methods.
	/// </summary>
	public Text[] Player_score;
	public GameObject TurnInfo;
	public GameObject Victory_message;
	public GameObject Pause_menu;
	/// <summary>
	/// Index 0 holds the FANT_SHOW card, 1 the Trap_start card and 2 the Bonus_start card, matching
	/// the components Open_card fetches.
	/// </summary>
	public GameObject[] Action_cards;
	public GameObject Card;
	public GameObject Done_btn;
	public GameObject Choose_btns;
	public GameObject Deck;
	public GameObject Hint;
	/// <summary>
	/// Points at stake for the current card. Choose_Yes adds it to the current player's score and
	/// Choose_No subtracts it. Done and Victory reset it to 0, but nothing in this class sets it
	/// above 0.
	/// </summary>
	public static int Points_by_card;
	public Color32 Player_turn_color;
	public Text Vinner_is;
	/// <summary>
	/// The four card flags are only ever set to false here. Drinks is cleared only by Start_Turn,
	/// while Done, Victory and Reset_DATA leave it alone.
	/// </summary>
	public static bool Drinks;
	public static bool Trap;
	public static bool Fant;
	public static bool Bonus;
	/// <summary>
	/// Set by Fast_skip_turn and cleared in Done. While it is true, Start_Turn skips the
	/// deck-opening step that Fast_skip_turn has already done.
	/// </summary>
	private bool SKIP;



	/// <summary>
	/// Handles only player counts 2 to 8, one branch per count. Any other count changes no names or
	/// scores, but a turn still starts.
	/// </summary>
	public void Start_Game()
	{

		if (Game_Manager.Players_count == 2) {
			Player_name [1].text = Game_Manager.P1_name; 
			Player_name [2].text = Game_Manager.P2_name;

			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;

			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 

		}

		if (Game_Manager.Players_count == 3) {
			Player_name [1].text = Game_Manager.P1_name; 
			Player_name [2].text = Game_Manager.P2_name; 
			Player_name [3].text = Game_Manager.P3_name; 

			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;

			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
		}

		if (Game_Manager.Players_count == 4) {
			Player_name [1].text = Game_Manager.P1_name; 
			Player_name [2].text = Game_Manager.P2_name; 
			Player_name [3].text = Game_Manager.P3_name; 
			Player_name [4].text = Game_Manager.P4_name; 

			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;

			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
		}

		if (Game_Manager.Players_count == 5) {
			Player_name [1].text = Game_Manager.P1_name; 
			Player_name [2].text = Game_Manager.P2_name; 
			Player_name [3].text = Game_Manager.P3_name; 
			Player_name [4].text = Game_Manager.P4_name; 
			Player_name [5].text = Game_Manager.P5_name; 

			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;

			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
		}

		if (Game_Manager.Players_count == 6) {
			Player_name [1].text = Game_Manager.P1_name; 
			Player_name [2].text = Game_Manager.P2_name; 
			Player_name [3].text = Game_Manager.P3_name; 
			Player_name [4].text = Game_Manager.P4_name; 
			Player_name [5].text = Game_Manager.P5_name; 
			Player_name [6].text = Game_Manager.P6_name; 

			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;
			Game_Manager.P6_score = 0;

			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
		}

		if (Game_Manager.Players_count == 7) {
			Player_name [1].text = Game_Manager.P1_name; 
			Player_name [2].text = Game_Manager.P2_name; 
			Player_name [3].text = Game_Manager.P3_name; 
			Player_name [4].text = Game_Manager.P4_name; 
			Player_name [5].text = Game_Manager.P5_name; 
			Player_name [6].text = Game_Manager.P6_name; 
			Player_name [7].text = Game_Manager.P7_name; 

			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;
			Game_Manager.P6_score = 0;
			Game_Manager.P7_score = 0;

			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
			Player_score [7].text = ("" + Game_Manager.P7_score); 
		}

		if (Game_Manager.Players_count == 8) {
			Player_name [1].text = Game_Manager.P1_name; 
			Player_name [2].text = Game_Manager.P2_name; 
			Player_name [3].text = Game_Manager.P3_name; 
			Player_name [4].text = Game_Manager.P4_name; 
			Player_name [5].text = Game_Manager.P5_name; 
			Player_name [6].text = Game_Manager.P6_name; 
			Player_name [7].text = Game_Manager.P7_name; 
			Player_name [8].text = Game_Manager.P8_name; 

			Game_Manager.P1_score = 0;
			Game_Manager.P2_score = 0;
			Game_Manager.P3_score = 0;
			Game_Manager.P4_score = 0;
			Game_Manager.P5_score = 0;
			Game_Manager.P6_score = 0;
			Game_Manager.P7_score = 0;
			Game_Manager.P8_score = 0;

			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
			Player_score [7].text = ("" + Game_Manager.P7_score); 
			Player_score [8].text = ("" + Game_Manager.P8_score); 
		}



		// Start_Turn increments Xod before anything else, so if Xod is 0 here the first turn goes
		// to player 1.
		StartCoroutine (Start_Turn());
	
	
	}

	 
	/// <summary>
	/// Runs on every physics step. The name at index Xod gets Player_turn_color and the other seven
	/// names are set to opaque white, so the highlight follows Xod without any extra call.
	/// </summary>
	void FixedUpdate () {

		if (Game_Manager.Xod == 1) {
			Player_name[1].color = (Player_turn_color);
		}  else {
			Player_name[1].color = (new Color32 (255, 255, 255, 255));
		}

		if (Game_Manager.Xod == 2) {
			Player_name[2].color = (Player_turn_color);
		} else {
			Player_name[2].color = (new Color32 (255, 255, 255, 255));
		}

		if (Game_Manager.Xod == 3) {
			Player_name[3].color = (Player_turn_color);
		}  else {
			Player_name[3].color = (new Color32 (255, 255, 255, 255));
		}

		if (Game_Manager.Xod == 4) {
			Player_name[4].color = (Player_turn_color);
		}  else {
			Player_name[4].color = (new Color32 (255, 255, 255, 255));
		}

		if (Game_Manager.Xod == 5) {
			Player_name[5].color = (Player_turn_color);
		}  else {
			Player_name[5].color = (new Color32 (255, 255, 255, 255));
		}

		if (Game_Manager.Xod == 6) {
			Player_name[6].color = (Player_turn_color);
		}  else {
			Player_name[6].color = (new Color32 (255, 255, 255, 255));
		}

		if (Game_Manager.Xod == 7) {
			Player_name[7].color = (Player_turn_color);
		}  else {
			Player_name[7].color = (new Color32 (255, 255, 255, 255));
		}

		if (Game_Manager.Xod == 8) {
			Player_name[8].color = (Player_turn_color);
		}  else {
			Player_name[8].color = (new Color32 (255, 255, 255, 255));
		}

	}


	/// <summary>
	/// Clears the card and all four flags before advancing the turn, so a flag left from the last
	/// card cannot carry over into this one.
	/// </summary>
	IEnumerator Start_Turn ()
	{


			Card.GetComponent <Card>().Clear_cards();
			Drinks = false;
			Fant = false;
			Bonus = false;
			Trap = false;

		// Wraps past the last player. With 4 players, Xod goes from 4 to 5, and the check below
		// sets it back to 1.
		Game_Manager.Xod++;

		if (Game_Manager.Xod > Game_Manager.Players_count) {
			Game_Manager.Xod = 1;
		}

		TurnInfo.SetActive (true);
		// The turn banner stays up for three seconds before the deck is offered.
		yield return new WaitForSeconds (3.0f);

		// If Fast_skip_turn has already opened the deck, this step is skipped so the deck is not
		// opened a second time.
		if (!SKIP) {
			TurnInfo.SetActive (false);
			Deck.SetActive (true);
			Hint.SetActive (true);
			// This flag gates Click_on_deck, so the deck opens only once per turn.
			Game_Manager.CanStartNextTurn = true;
		}
			



	}


	/// <summary>
	/// StopAllCoroutines stops every coroutine on this behaviour, including a running Open_card,
	/// and not only the banner wait. The rest repeats the deck-opening step of Start_Turn right
	/// away.
	/// </summary>
	public void Fast_skip_turn()
	{
		StopAllCoroutines ();
		SKIP = true;
		TurnInfo.SetActive (false);
		Deck.SetActive (true);
		Hint.SetActive (true);
		Game_Manager.CanStartNextTurn = true;
	}


	public void Click_on_deck()
	{
		// The flag is cleared below, so further clicks do nothing until Start_Turn or
		// Fast_skip_turn sets it again.
		if (Game_Manager.CanStartNextTurn) {
			Card.SetActive (true);
			StartCoroutine (Open_card ());
			Hint.SetActive (false);
			Game_Manager.CanStartNextTurn = false;
		}
	}



	/// <summary>
	/// If Game_Manager.Animation holds the string "false", the card's Animator is turned off and
	/// the card opens at once. Any other value turns the Animator on and waits two seconds before
	/// opening the card.
	/// </summary>
	IEnumerator Open_card ()
	{



		if (Game_Manager.Animation == "false") {
			Card.GetComponent <Animator> ().enabled = false;
		} else {
			Card.GetComponent <Animator> ().enabled = true;

			yield return new WaitForSeconds (2.0f);

		}






		// The flags are read only after this call, so any flag set during it takes effect on this
		// turn.
		Card.GetComponent <Card>().Open_Card ();

		// A Drinks card shows the yes/no buttons, and the turn then waits for Choose_Yes or
		// Choose_No.
		if (Drinks == true) {

			Choose_btns.SetActive (true);
		}





		// Each action flag waits one more second, hides the card and starts its action card. That
		// card is closed later through Close_fant, Close_trap or Close_bonus. If more than one
		// flag is true, each branch runs in turn with its own wait.
		if (Fant == true) {
			yield return new WaitForSeconds (1.0f);
			Card.SetActive (false);
			Action_cards [0].SetActive (true);
			Action_cards [0].GetComponent <FANT_SHOW> ().Start_fant ();
		}

		if (Trap == true) {
			yield return new WaitForSeconds (1.0f);
			Card.SetActive (false);
			Action_cards [1].SetActive (true);
			Action_cards [1].GetComponent <Trap_start> ().Start_trap ();
		}

		if (Bonus == true) {
			yield return new WaitForSeconds (1.0f);
			Card.SetActive (false);
			Action_cards [2].SetActive (true);
			Action_cards [2].GetComponent <Bonus_start> ().Start_bonus ();
		}

	}

	/// <summary>
	/// Adds the card's points to the score of player Xod. For example, with Xod 2, P2_score 5 and
	/// Points_by_card 3, the score becomes 8. There is no cap here, because the Game_for check
	/// happens in Done. This method does not end the turn; it swaps the choice buttons for
	/// Done_btn.
	/// </summary>
	public void Choose_Yes()
	{

		//1
		if (Game_Manager.Xod == 1) {

			Game_Manager.P1_score += Points_by_card;
			Player_score [1].text = ("" + Game_Manager.P1_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}
		//2
		if (Game_Manager.Xod == 2) {

			Game_Manager.P2_score += Points_by_card;
			Player_score [2].text = ("" + Game_Manager.P2_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}
		//3
		if (Game_Manager.Xod == 3) {

			Game_Manager.P3_score += Points_by_card;
			Player_score [3].text = ("" + Game_Manager.P3_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}
		//4
		if (Game_Manager.Xod == 4) {

			Game_Manager.P4_score += Points_by_card;
			Player_score [4].text = ("" + Game_Manager.P4_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}
		//5
		if (Game_Manager.Xod == 5) {

			Game_Manager.P5_score += Points_by_card;
			Player_score [5].text = ("" + Game_Manager.P5_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}
		//6
		if (Game_Manager.Xod == 6) {

			Game_Manager.P6_score += Points_by_card;
			Player_score [6].text = ("" + Game_Manager.P6_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}
		//7
		if (Game_Manager.Xod == 7) {

			Game_Manager.P7_score += Points_by_card;
			Player_score [7].text = ("" + Game_Manager.P7_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}

		//8
		if (Game_Manager.Xod == 8) {

			Game_Manager.P8_score += Points_by_card;
			Player_score [8].text = ("" + Game_Manager.P8_score);

			Choose_btns.SetActive (false);
			Done_btn.SetActive (true);

		}
	}
	/// <summary>
	/// Subtracts the card's points from player Xod and floors the result at zero. For example, a
	/// score of 2 minus 3 gives -1, which is clamped to 0. The turn then ends at once through Done.
	/// </summary>
	public void Choose_No()
	{

		//1
		if (Game_Manager.Xod == 1) {

			Game_Manager.P1_score = Game_Manager.P1_score - Points_by_card;

			if (Game_Manager.P1_score < 0) {
				Game_Manager.P1_score = 0;
			}
		
			Player_score [1].text = ("" + Game_Manager.P1_score);

			Done ();
			// This return matters. Done starts Start_Turn, which increments Xod before its first
			// yield, so without it the next branch would match the new Xod and take points from
			// the following player too.
			return;

		}
		//2
		if (Game_Manager.Xod == 2) {

			Game_Manager.P2_score = Game_Manager.P2_score - Points_by_card;

			if (Game_Manager.P2_score < 0) {
				Game_Manager.P2_score = 0;
			}


			Player_score [2].text = ("" + Game_Manager.P2_score);

			Done();
			return;

		}
		//3
		if (Game_Manager.Xod == 3) {

			Game_Manager.P3_score = Game_Manager.P3_score - Points_by_card;

			if (Game_Manager.P3_score < 0) {
				Game_Manager.P3_score = 0;
			}


			Player_score [3].text = ("" + Game_Manager.P3_score);

			Done();
			return;

		}
		//4
		if (Game_Manager.Xod == 4) {

			Game_Manager.P4_score = Game_Manager.P4_score - Points_by_card;

			if (Game_Manager.P4_score < 0) {
				Game_Manager.P4_score = 0;
			}


			Player_score [4].text = ("" + Game_Manager.P4_score);

			Done();
			return;

		}
		//5
		if (Game_Manager.Xod == 5) {

			Game_Manager.P5_score = Game_Manager.P5_score - Points_by_card;

			if (Game_Manager.P5_score < 0) {
				Game_Manager.P5_score = 0;
			}


			Player_score [5].text = ("" + Game_Manager.P5_score);

			Done();
			return;

		}
		//6
		if (Game_Manager.Xod == 6) {

			Game_Manager.P6_score = Game_Manager.P6_score - Points_by_card;

			if (Game_Manager.P6_score < 0) {
				Game_Manager.P6_score = 0;
			}


			Player_score [6].text = ("" + Game_Manager.P6_score);

			Done();
			return;

		}
		//7
		if (Game_Manager.Xod == 7) {

			Game_Manager.P7_score = Game_Manager.P7_score - Points_by_card;

			if (Game_Manager.P7_score < 0) {
				Game_Manager.P7_score = 0;
			}


			Player_score [7].text = ("" + Game_Manager.P7_score);

			Done();
			return;

		}
		//8
		if (Game_Manager.Xod == 8) {

			Game_Manager.P8_score = Game_Manager.P8_score - Points_by_card;

			if (Game_Manager.P8_score < 0) {
				Game_Manager.P8_score = 0;
			}


			Player_score [8].text = ("" + Game_Manager.P8_score);

			Done();
			return;

		}
	}
	/// <summary>
	/// Hides the turn UI and resets the per-card state, though not Drinks. It then ends the game or
	/// starts the next turn.
	/// </summary>
	public void Done()
	{
		Choose_btns.SetActive (false);
		Card.SetActive (false);
		Done_btn.SetActive (false);
		Hint.SetActive (false);

		Points_by_card = 0;
		Fant = false;
		Bonus = false;
		Trap = false;
		SKIP = false;

		// All eight scores are compared with Game_for whatever the value of Players_count.
		if (Game_Manager.P1_score >= Game_Manager.Game_for || Game_Manager.P2_score >= Game_Manager.Game_for || 
		    Game_Manager.P3_score >= Game_Manager.Game_for || Game_Manager.P4_score >= Game_Manager.Game_for ||
		    Game_Manager.P5_score >= Game_Manager.Game_for || Game_Manager.P6_score >= Game_Manager.Game_for ||
		    Game_Manager.P7_score >= Game_Manager.Game_for || Game_Manager.P8_score >= Game_Manager.Game_for) {

			Victory ();

		} else {

			StartCoroutine (Start_Turn());
		}


		}

	/// <summary>
	/// Hides the action card and ends the turn without refreshing any score text.
	/// </summary>
	public void Close_fant() {

		Action_cards [0].SetActive (false);

		Done ();

	}

	/// <summary>
	/// Rereads every shown score from Game_Manager before calling Done, so score changes made while
	/// the card was open appear on screen. Player counts outside 2 to 8 refresh nothing.
	/// </summary>
	public void Close_bonus() {

		Action_cards [2].SetActive (false);

		if (Game_Manager.Players_count == 2) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); ;
		}

		if (Game_Manager.Players_count == 3) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
		}

		if (Game_Manager.Players_count == 4) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
		}

		if (Game_Manager.Players_count == 5) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
		}

		if (Game_Manager.Players_count == 6) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
		}

		if (Game_Manager.Players_count == 7) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
			Player_score [7].text = ("" + Game_Manager.P7_score);  
		}

		if (Game_Manager.Players_count == 8) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
			Player_score [7].text = ("" + Game_Manager.P7_score);    
			Player_score [8].text = ("" + Game_Manager.P8_score);    
		}



		Done ();

	}


	/// <summary>
	/// Works like Close_bonus but hides the trap card at index 1.
	/// </summary>
	public void Close_trap() {

		Action_cards [1].SetActive (false);

		if (Game_Manager.Players_count == 2) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); ;
		}

		if (Game_Manager.Players_count == 3) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
		}

		if (Game_Manager.Players_count == 4) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
		}

		if (Game_Manager.Players_count == 5) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
		}

		if (Game_Manager.Players_count == 6) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
		}

		if (Game_Manager.Players_count == 7) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
			Player_score [7].text = ("" + Game_Manager.P7_score);  
		}

		if (Game_Manager.Players_count == 8) {
			Player_score [1].text = ("" + Game_Manager.P1_score); 
			Player_score [2].text = ("" + Game_Manager.P2_score); 
			Player_score [3].text = ("" + Game_Manager.P3_score); 
			Player_score [4].text = ("" + Game_Manager.P4_score); 
			Player_score [5].text = ("" + Game_Manager.P5_score); 
			Player_score [6].text = ("" + Game_Manager.P6_score); 
			Player_score [7].text = ("" + Game_Manager.P7_score);    
			Player_score [8].text = ("" + Game_Manager.P8_score);    
		}
		Done ();
	
	}



	/// <summary>
	/// Hides all turn and action UI and shows the victory message. It starts no new turn, so play
	/// stops here.
	/// </summary>
	void Victory()
	{
		Choose_btns.SetActive (false);
		Card.SetActive (false);
		Done_btn.SetActive (false);
		Hint.SetActive (false);
		Deck.SetActive (false);

		Points_by_card = 0;
		Fant = false;
		Bonus = false;
		Trap = false;

		Action_cards [0].SetActive (false);
		Action_cards [1].SetActive (false);
		Action_cards [2].SetActive (false);


		Victory_message.SetActive (true);

		// The checks run from P1 to P8, and each match overwrites the text. If P2 and P5 both
		// reach Game_for, P5's name is shown.
		if (Game_Manager.P1_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P1_name);
		}
		if (Game_Manager.P2_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P2_name);
		}
		if (Game_Manager.P3_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P3_name);
		}
		if (Game_Manager.P4_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P4_name);
		}
		if (Game_Manager.P5_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P5_name);
		}
		if (Game_Manager.P6_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P6_name);
		}
		if (Game_Manager.P7_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P7_name);
		}
		if (Game_Manager.P8_score >= Game_Manager.Game_for) {
			Vinner_is.text = ("" + Game_Manager.P8_name);
		}
	}


	/// <summary>
	/// Hides the same UI and clears the same fields as Victory, but shows no message. Scores, Xod,
	/// Drinks and SKIP are left as they are.
	/// </summary>
	public void Reset_DATA()
	{
		Choose_btns.SetActive (false);
		Card.SetActive (false);
		Done_btn.SetActive (false);
		Hint.SetActive (false);
		Deck.SetActive (false);

		Points_by_card = 0;
		Fant = false;
		Bonus = false;
		Trap = false;

		Action_cards [0].SetActive (false);
		Action_cards [1].SetActive (false);
		Action_cards [2].SetActive (false);

	}


	 }
