/*
 * Draws one of eight bonus cards for the player whose turn is in Game_Manager.Xod. It shows the
 * card's title and text in Russian or English, then applies the card's score effect to the shared
 * Game_Manager.P1_score to P8_score fields. Start_bonus is the single entry point, and it reads
 * and rewrites Game_Manager.Last_bonus_id so the same card is not drawn twice in a row. Cards 1 to
 * 5 add a fixed amount to the current player, card 6 takes a point from everyone else, and cards 7
 * and 8 scale with Game_Manager.Players_count.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bonus_start : MonoBehaviour {
	
	/// <summary>
	/// Needs a Text component; it receives the card's description line, including the point change.
	/// </summary>
	public GameObject Bonus_Text;
	/// <summary>
	/// Needs a Text component; it receives the card's title.
	/// </summary>
	public GameObject Card_name;
	
	/// <summary>
	/// Card number drawn by the latest Start_bonus call, from 1 to 8; each block below runs only
	/// for its own number.
	/// </summary>
	private int i;
	
	/// <summary>
	/// Each call draws and applies exactly one card, so calling it twice in a turn scores twice. A
	/// Xod outside 1 to 8 still sets the texts but changes no score in cards 1 to 5 and 7; in cards
	/// 6 and 8 every slot is then treated as another player's, so the penalty hits all of them and
	/// no one gains.
	/// </summary>
	public void
Start_bonus (){

		// The integer overload of Random.Range excludes its upper bound, so this yields 1 to 8.
		i = (Random.Range(1,9));

				// Prevents a repeat of the previous card by shifting to a neighbour: a repeated 5
				// becomes 4 and a repeated 1 becomes 2. The result stays within 1 to 8 and never
				// equals the previous id, though the card just below the previous one becomes
				// twice as likely (2 in 8) as the others.
				if (i == Game_Manager.Last_bonus_id){

				if (i!=1){
				i--;}else{i++;}

			}

				// Stored after the shift, so the next call compares against the card actually
				// shown.
				Game_Manager.Last_bonus_id = i;


			
		//Пряник
		if (i == 1){
		
		// Game_Manager.ENG selects the English captions; otherwise the Russian ones are shown.
		// Every card sets its texts first and changes scores afterwards.
		if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Пряник";
		Bonus_Text.GetComponent<Text>().text = "Просто возьми его. +1";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Gift";
		Bonus_Text.GetComponent<Text>().text = "Just take it. +1";
		
		}	
			
			// Only the slot matching the current turn changes; with Xod 3 and P3_score 10 the
			// result is 11.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score ++;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score ++;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score ++;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score ++;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score ++;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score ++;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score ++;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score ++;}
               
		}
		

		//Алкогольный разряд
		if (i == 2){
				
				if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Звание";
		Bonus_Text.GetComponent<Text>().text = "Вы получаете второй алкогольный разряд. Поздравляем! +2";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Rank";
		Bonus_Text.GetComponent<Text>().text = "You got second alcoholic rank. Congratulations! +2";
		
		}	
			
			// Same pattern as card 1 with +2: a score of 10 becomes 12.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score = Game_Manager.P1_score + 2;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score = Game_Manager.P2_score + 2;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score = Game_Manager.P3_score + 2;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score = Game_Manager.P4_score + 2;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score = Game_Manager.P5_score + 2;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score = Game_Manager.P6_score + 2;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score = Game_Manager.P7_score + 2;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score = Game_Manager.P8_score + 2;}
               
		}
		
		
		//Опыт
		if (i == 3){
			
			if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Опыт";
		Bonus_Text.GetComponent<Text>().text = "За ваш алкогольный стаж вы получаете +3";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Experience";
		Bonus_Text.GetComponent<Text>().text = "For your alcoholic experience you get +3";
		
		}	
			
			// Adds 3 to the current player only.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score = Game_Manager.P1_score + 3;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score = Game_Manager.P2_score + 3;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score = Game_Manager.P3_score + 3;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score = Game_Manager.P4_score + 3;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score = Game_Manager.P5_score + 3;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score = Game_Manager.P6_score + 3;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score = Game_Manager.P7_score + 3;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score = Game_Manager.P8_score + 3;}
               
		}
		
		

		//Награда
		if (i == 4){
			
			if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Дары богов";
		Bonus_Text.GetComponent<Text>().text = "Дионис вознаграждает вас за усердие. Вы получаете +4";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Gifts of the Gods";
		Bonus_Text.GetComponent<Text>().text = "Dionysus rewards you for diligence. You get +4";
		
		}
			
			// Adds 4 to the current player only.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score = Game_Manager.P1_score + 4;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score = Game_Manager.P2_score + 4;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score = Game_Manager.P3_score + 4;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score = Game_Manager.P4_score + 4;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score = Game_Manager.P5_score + 4;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score = Game_Manager.P6_score + 4;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score = Game_Manager.P7_score + 4;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score = Game_Manager.P8_score + 4;}
               
		}
		
		
		//Бонус
		if (i == 5){
			
			if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Избранный";
		Bonus_Text.GetComponent<Text>().text = "Боги выделили вас из толпы. Вы получаете +5";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Best day";
		Bonus_Text.GetComponent<Text>().text = "The gods singled you out of the crowd. You get +5";
		
		}
			
			// Adds 5, the largest fixed gain among cards 1 to 5.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score = Game_Manager.P1_score + 5;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score = Game_Manager.P2_score + 5;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score = Game_Manager.P3_score + 5;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score = Game_Manager.P4_score + 5;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score = Game_Manager.P5_score + 5;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score = Game_Manager.P6_score + 5;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score = Game_Manager.P7_score + 5;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score = Game_Manager.P8_score + 5;}
               
		}
		
		
		//Жлоб
		if (i == 6){
			
			if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Жлоб";
		Bonus_Text.GetComponent<Text>().text = "Вы единственный, кто не скинулся на пьянку. Всем игрокам, кроме вас -1";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Free drinks";
		Bonus_Text.GetComponent<Text>().text = "You are the only one who has not thrown himself on a booze. All players except you -1";
		
		}
			
			// A score of -500 is skipped here, so any slot holding that value is left untouched by
			// this card; every other score drops by one and is floored at zero, but for the current
			// player's, which gets its point back below.
			if (Game_Manager.P1_score != -500){
			Game_Manager.P1_score--;
			// Example with Xod 2: P1 at 0 drops to -1 and is reset to 0, P3 at 4 ends at 3, and P2
			// at 0 passes through -1 and ends back at 0 after the give-back below.
			if (Game_Manager.P1_score<0 && Game_Manager.Xod != 1){Game_Manager.P1_score = 0;}
			}
			if (Game_Manager.P2_score != -500){
			Game_Manager.P2_score--;
			if (Game_Manager.P2_score<0 && Game_Manager.Xod != 2){Game_Manager.P2_score = 0;}
			}
			if (Game_Manager.P3_score != -500){
			Game_Manager.P3_score--;
			if (Game_Manager.P3_score<0 && Game_Manager.Xod != 3){Game_Manager.P3_score = 0;}
			}
			if (Game_Manager.P4_score != -500){
			Game_Manager.P4_score--;
			if (Game_Manager.P4_score<0 && Game_Manager.Xod != 4){Game_Manager.P4_score = 0;}
			}
			if (Game_Manager.P5_score != -500){
			Game_Manager.P5_score--;
			if (Game_Manager.P5_score<0 && Game_Manager.Xod != 5){Game_Manager.P5_score = 0;}
			}
			if (Game_Manager.P6_score != -500){
			Game_Manager.P6_score--;
			if (Game_Manager.P6_score<0 && Game_Manager.Xod != 6){Game_Manager.P6_score = 0;}
			}
			if (Game_Manager.P7_score != -500){
			Game_Manager.P7_score--;
			if (Game_Manager.P7_score<0 && Game_Manager.Xod != 7){Game_Manager.P7_score = 0;}
			}
			if (Game_Manager.P8_score != -500){
			Game_Manager.P8_score--;
			if (Game_Manager.P8_score<0 && Game_Manager.Xod != 8){Game_Manager.P8_score = 0;}
			}
			
			// Gives back the point just taken from the current player, so they end where they
			// started, a zero or a one included.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score++;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score++;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score++;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score++;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score++;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score++;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score++;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score++;}
               
		}
		
		
		//Работорговец	
		if (i == 7){
			
			if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Работорговец";
		Bonus_Text.GetComponent<Text>().text = "За каждого из игроков вы получаете +1";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Slaver";
		Bonus_Text.GetComponent<Text>().text = "For each of the players you get +1";
		
		}
			
			// Grants one point per other player without taking any from them: with 4 players, a
			// score of 7 becomes 10.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score = Game_Manager.P1_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score = Game_Manager.P2_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score = Game_Manager.P3_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score = Game_Manager.P4_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score = Game_Manager.P5_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score = Game_Manager.P6_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score = Game_Manager.P7_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score = Game_Manager.P8_score + Game_Manager.Players_count - 1;}
               
		}
		
				

		//Карманник
		if (i == 8){
			
			if (!Game_Manager.ENG){
		
		Card_name.GetComponent<Text>().text = "Карманник";
		Bonus_Text.GetComponent<Text>().text = "Вы обчистили карманы всех игроков, забрав у каждого +1";
		
		}else{
		
		Card_name.GetComponent<Text>().text = "Thief";
		Bonus_Text.GetComponent<Text>().text = "You cleared the pockets of all players, taking each +1";
		
		}
			
			// Takes one point from every other slot above zero; slots at -500 are below zero and so
			// are skipped.
			if (Game_Manager.P1_score > 0 && Game_Manager.Xod != 1){
			// The gain below uses Players_count and does not depend on how many points were
			// actually taken in this loop.
			Game_Manager.P1_score--;
			}
			if (Game_Manager.P2_score > 0 && Game_Manager.Xod != 2){
			Game_Manager.P2_score--;
			}
			if (Game_Manager.P3_score > 0 && Game_Manager.Xod != 3){
			Game_Manager.P3_score--;
			}
			if (Game_Manager.P4_score > 0 && Game_Manager.Xod != 4){
			Game_Manager.P4_score--;
			}
			if (Game_Manager.P5_score > 0 && Game_Manager.Xod != 5){
			Game_Manager.P5_score--;
			}
			if (Game_Manager.P6_score > 0 && Game_Manager.Xod != 6){
			Game_Manager.P6_score--;
			}
			if (Game_Manager.P7_score > 0 && Game_Manager.Xod != 7){
			Game_Manager.P7_score--;
			}
			if (Game_Manager.P8_score > 0 && Game_Manager.Xod != 8){
			Game_Manager.P8_score--;
			}
			
			// The current player gains one point per other player: with 5 players and a score of
			// 10, 10 + 4 = 14.
			if (Game_Manager.Xod == 1){Game_Manager.P1_score = Game_Manager.P1_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 2){Game_Manager.P2_score = Game_Manager.P2_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 3){Game_Manager.P3_score = Game_Manager.P3_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 4){Game_Manager.P4_score = Game_Manager.P4_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 5){Game_Manager.P5_score = Game_Manager.P5_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 6){Game_Manager.P6_score = Game_Manager.P6_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 7){Game_Manager.P7_score = Game_Manager.P7_score + Game_Manager.Players_count - 1;}
			if (Game_Manager.Xod == 8){Game_Manager.P8_score = Game_Manager.P8_score + Game_Manager.Players_count - 1;}
               
		}
		
	}

}
