/*
 * Reveals one face-down card when Open_Card is called outside a pause and reports the outcome
 * through static Gameplay flags. A roll from 0 to 100 chooses between the Fant card, a trap, a
 * bonus and a drink card. For a drink card, RND_CARD draws from sixteen drinks, keeping only those
 * whose Game_Manager item flag is 1, and sets Gameplay.Points_by_card. Clear_cards turns the card
 * back to its blank sprite.
 */
using UnityEngine;

public class Card : MonoBehaviour {
	
	public AudioClip Fant_sound;
	public AudioClip Trap_sound;
	public AudioClip Bonus_sound;
	
	/// <summary>
	/// 0 after Clear_cards, or the drawn drink number from 1 to 16 after a drink card; Open_Card's
	/// other outcomes leave it unchanged.
	/// </summary>
	public int Card_ID;
	/// <summary>
	/// ID_0 is the blank face; ID_1 to ID_16 match the Card_ID values.
	/// </summary>
	public Sprite ID_0;
	public Sprite ID_1;
	public Sprite ID_2;
	public Sprite ID_3;
	public Sprite ID_4;
	public Sprite ID_5;
	public Sprite ID_6;
	public Sprite ID_7;
	public Sprite ID_8;
	public Sprite ID_9;
	public Sprite ID_10;
	public Sprite ID_11;
	public Sprite ID_12;
	public Sprite ID_13;
	public Sprite ID_14;
	public Sprite ID_15;
	public Sprite ID_16;
	public Sprite Quest_ID;
	public Sprite Bonus_ID;
	public Sprite Trap_ID;
	
	public void
Clear_cards(){
		
		gameObject.GetComponent<SpriteRenderer>().sprite = ID_0;
		Card_ID = 0;
		
	}
	
	
	
	public void
Open_Card(){
		
		// With Time.timeScale at 0 the call has no effect, so a card cannot be opened while the
		// game is paused.
		if (Time.timeScale!=0){
		
		// The int overload excludes 101, giving 101 outcomes: 20 give the Fant card (about 20%),
		// 16 a trap, 16 a bonus and 49 a drink card (about 49%).
		int t = Random.Range(0, 101);
		
		// The single & evaluates both comparisons and gives the same result as &&; the four ranges
		// do not overlap, so exactly one branch runs.
		if (t >=0 & t <=19){
			
			// The second PlayOneShot argument is a volume scale, and each outcome uses its own.
			GameObject.Find("FX_2").GetComponent<AudioSource>().PlayOneShot (Fant_sound, 2f); //Аудио
			gameObject.GetComponent<SpriteRenderer>().sprite = Quest_ID;
			Gameplay.Fant = true;
			
		}
		
		if (t >=20 & t <=35){
			
			GameObject.Find("FX_2").GetComponent<AudioSource>().PlayOneShot (Trap_sound, 3f); //Аудио
			gameObject.GetComponent<SpriteRenderer>().sprite = Trap_ID;
			Gameplay.Trap=true;
			
		}
		
		if (t>=36 & t<=51){
			
			GameObject.Find("FX_2").GetComponent<AudioSource>().PlayOneShot (Bonus_sound, 1.5f); //Аудио
			gameObject.GetComponent<SpriteRenderer>().sprite = Bonus_ID;
			Gameplay.Bonus=true;
			
		}
		
		if (t>=52 & t<=100){
           
            RND_CARD();

		}
		}
	}
	
	
	private void 
RND_CARD(){
		
		// One id per drink; Points_by_card is 2 to 5 depending on the drink, for example 5 for id
		// 3 and 2 for id 1.
		Card_ID = Random.Range(1, 17);

		if (Card_ID == 1){
		// A drink whose Game_Manager item flag is not 1 is rerolled by calling RND_CARD again,
		// repeating until an enabled drink is drawn.
		if (Game_Manager.Item_pivo == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_1;
			Gameplay.Points_by_card = 2;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		// After a reroll, the outer call keeps testing the remaining ids against the new Card_ID,
		// and any match simply repeats the same assignments.
		if (Card_ID == 2){
		if (Game_Manager.Item_vino == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_2;
			Gameplay.Points_by_card = 2;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 3){
		if (Game_Manager.Item_vodka == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_3;
			Gameplay.Points_by_card = 5;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 4){
		if (Game_Manager.Item_konjak == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_4;
			Gameplay.Points_by_card = 5;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 5){
		if (Game_Manager.Item_liker == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_5;
			Gameplay.Points_by_card = 3;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 6){
		if (Game_Manager.Item_abscent == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_6;
			Gameplay.Points_by_card = 5;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 7){
		if (Game_Manager.Item_martiny == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_7;
			Gameplay.Points_by_card = 3;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 8){
		if (Game_Manager.Item_sambuka == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_8;
			Gameplay.Points_by_card = 5;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 9){
		if (Game_Manager.Item_djin == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_9;
			Gameplay.Points_by_card = 4;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 10){
		if (Game_Manager.Item_viski == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_10;
			Gameplay.Points_by_card = 5;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 11){
		if (Game_Manager.Item_rom == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_11;
			Gameplay.Points_by_card = 4;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 12){
		if (Game_Manager.Item_tekila == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_12;
			Gameplay.Points_by_card = 4;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 13){
		if (Game_Manager.Item_samogon == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_13;
			Gameplay.Points_by_card = 5;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 14){
		if (Game_Manager.Item_kymuc == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_14;
			Gameplay.Points_by_card = 2;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 15){
		if (Game_Manager.Item_shampanskoe == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_15;
			Gameplay.Points_by_card = 3;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
		if (Card_ID == 16){
		if (Game_Manager.Item_sake == 1){
			gameObject.GetComponent<SpriteRenderer>().sprite = ID_16;
			Gameplay.Points_by_card = 4;
			Gameplay.Drinks=true;}
		else {RND_CARD();}
		}
		
	}
	
	
	
}
