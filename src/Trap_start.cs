/*
 * Draws one of ten trap cards at random, writes its title and text in Russian or English into two
 * UI objects, and changes scores held as static fields on Game_Manager. The drawn id is stored in
 * Game_Manager.Last_trap_id so the next call can avoid showing the same card twice in a row. Most
 * cards take points from the player whose number equals Game_Manager.Xod and then floor that score
 * at 0. Two cards first add 1 to every seat whose score is not -500, and two cards scale the loss
 * with Game_Manager.Players_count. All of this happens inside a single call to Start_trap.
 */
using UnityEngine;
using UnityEngine.UI;

public class Trap_start : MonoBehaviour
{
    /// <summary>
    /// UI object whose Text component receives the card's description. It must carry a Text
    /// component: GetComponent&lt;Text&gt;() would return null otherwise, and each .text assignment
    /// would throw.
    /// </summary>
    public GameObject Trap_Text;
    /// <summary>
    /// UI object whose Text component receives the card's title. It has the same Text component
    /// requirement as Trap_Text.
    /// </summary>
    public GameObject Card_name;
    /// <summary>
    /// Card id from the latest Start_trap call, from 1 to 10. It is overwritten at the start of
    /// each call and is read only within that call.
    /// </summary>
    int i;

    /// <summary>
    /// Picks a card id, shows its texts, then applies its score effect, with the texts set before
    /// any score changes. If Game_Manager.Xod is outside 1 to 8, the card is still shown, but cards
    /// 1 to 7 and 9 change no score. Cards 8 and 10 still hand out their +1 gifts in that case.
    /// </summary>
    public void Start_trap()
    {
        // Random.Range with int arguments excludes the upper bound, so this yields 1 through 10,
        // one value for each card block below.
        i = Random.Range (1, 11);
        // A repeat of the last id moves down by one, or up to 2 when the repeat is 1, so the shown
        // id never equals the last one and stays within 1 to 10. Example: last 6, roll 6, shown 5;
        // last 1, roll 1, shown 2. As a result, after card 6, card 5 comes from both rolls 5 and
        // 6, a chance of 2 in 10.
        if (i == Game_Manager.Last_trap_id) {
            if (i != 1)
                i--;
            else
                i++;
        }
        // Stored before the effects are applied, so the next draw compares against this card.
        Game_Manager.Last_trap_id = i;
        // Card 1: the current player loses 1. Cards 1 to 7 share one pattern: choose the texts by
        // Game_Manager.ENG, then subtract from the one P-score field that matches Game_Manager.Xod
        // and raise it to 0 if it went negative.
        if (i == 1) {
            // When ENG is false, the Russian texts are used. The flag is read when the card is
            // drawn, so a language switch takes effect on the next card.
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Кнут";
                Trap_Text.GetComponent<Text>().text = "А вы думали тут всё так просто? -1";
            }else{
                Card_name.GetComponent<Text>().text = "Could be worse";
                Trap_Text.GetComponent<Text>().text = "It is not that simple -1";
            }
            // Only one of these eight checks can match, because Xod holds a single value. Each
            // seat has its own static score field, so another seat would need its own block in
            // every card.
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 1;
                // Floor at 0: a player at 0 points stays at 0 after this card instead of going to
                // -1.
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 1;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 1;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 1;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 1;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 1;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 1;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 1;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 2: same pattern with a loss of 2. A score of 1 becomes -1 and is then raised to 0.
        if (i == 2) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Плохой день";
                Trap_Text.GetComponent<Text>().text = "Сегодня точно не ваш день. -2";
            }else{
                Card_name.GetComponent<Text>().text = "Bad day";
                Trap_Text.GetComponent<Text>().text = "Today is definitely not your day. -2";
            }
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 2;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 2;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 2;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 2;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 2;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 2;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 2;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 2;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 3: loss of 3, floored at 0. Example: a score of 5 becomes 2.
        if (i == 3) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Вся жизнь игра";
                Trap_Text.GetComponent<Text>().text = "Не везет в игре, повезет в любви. Но это не точно. -3";
            }else{
                Card_name.GetComponent<Text>().text = "Luck or not?";
                Trap_Text.GetComponent<Text>().text = "Not lucky in the game, lucky in love. But it is not exactly. -3";
            }
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 3;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 3;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 3;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 3;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 3;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 3;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 3;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 3;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 4: loss of 4, floored at 0. Example: a score of 4 becomes exactly 0, with no
        // clamping needed.
        if (i == 4) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Горе-шаман";
                Trap_Text.GetComponent<Text>().text = "Ваш тотем на удачу загорелся. -4";
            }else{
                Card_name.GetComponent<Text>().text = "Woe shaman";
                Trap_Text.GetComponent<Text>().text = "Your totem for luck - burned. -4";
            }
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 4;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 4;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 4;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 4;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 4;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 4;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 4;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 4;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 5: loss of 5. Example: a score of 3 becomes -2, which the floor raises to 0.
        if (i == 5) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Невезучий";
                Trap_Text.GetComponent<Text>().text = "Колесо фортуны укатилось в лес. -5";
            }else{
                Card_name.GetComponent<Text>().text = "Unlucky";
                Trap_Text.GetComponent<Text>().text = "The wheel of fortune rolled into the forest. -5";
            }
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 5;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 5;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 5;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 5;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 5;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 5;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 5;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 5;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 6: loss of 6, floored at 0.
        if (i == 6) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Предсказание";
                Trap_Text.GetComponent<Text>().text = "Вам нагадали бодун на завтра. -6";
            }else{
                Card_name.GetComponent<Text>().text = "Prediction";
                Trap_Text.GetComponent<Text>().text = "Tomorrow you will have a headache. -6";
            }
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 6;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 6;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 6;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 6;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 6;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 6;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 6;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 6;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 7: loss of 7, the largest fixed amount among cards 1 to 7, floored at 0.
        if (i == 7) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Гоп-стоп";
                Trap_Text.GetComponent<Text>().text = "Банда бомжей-алкашей отняла у вас кошелек. -7";
            }else{
                Card_name.GetComponent<Text>().text = "Russian style";
                Trap_Text.GetComponent<Text>().text = "A gang of homeless drunkards has taken away your wallet. -7";
            }
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 7;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 7;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 7;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 7;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 7;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 7;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 7;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 7;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 8: every seat that is not at -500 gains 1, then the current player loses 1 again.
        // The current player's net change is therefore 0, while every other occupied seat gains 1.
        if (i == 8) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Черепаха";
                Trap_Text.GetComponent<Text>().text = "Вы опоздали на бесплатную дегустацию вин. Всем, кроме вас, +1";
            }else{
                Card_name.GetComponent<Text>().text = "Turtle";
                Trap_Text.GetComponent<Text>().text = "You're late for a free wine tasting. All but you received, +1";
            }

            // A score of exactly -500 is skipped by every gift. Seats nobody takes stand at -500, set
            // by Game_Manager and by Open_table.Show_table, so the gifts pass them over.
            if (Game_Manager.P1_score != -500) {
                // The gifts are neither floored nor capped in this method, so each qualifying
                // score simply grows by 1.
                Game_Manager.P1_score += 1;
            }
            if (Game_Manager.P2_score != -500) {
                Game_Manager.P2_score += 1;
            }
            if (Game_Manager.P3_score != -500) {
                Game_Manager.P3_score += 1;
            }
            if (Game_Manager.P4_score != -500) {
                Game_Manager.P4_score += 1;
            }
            if (Game_Manager.P5_score != -500) {
                Game_Manager.P5_score += 1;
            }
            if (Game_Manager.P6_score != -500) {
                Game_Manager.P6_score += 1;
            }
            if (Game_Manager.P7_score != -500) {
                Game_Manager.P7_score += 1;
            }
            if (Game_Manager.P8_score != -500) {
                Game_Manager.P8_score += 1;
            }
            
            // The gifts must run before this subtraction. Example: with a score of 0, the gift
            // makes it 1 and the loss returns it to 0. If the loss ran first, the floor would hold
            // the score at 0 and the gift would then leave 1, a net gain for the player who drew
            // the card.
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score -= 1;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= 1;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= 1;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= 1;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= 1;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= 1;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= 1;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= 1;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 9: the current player loses as many points as Game_Manager.Players_count, floored
        // at 0. Example: with a count of 5, a score of 12 becomes 7 and a score of 3 becomes 0.
        if (i == 9) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Кошелек";
                Trap_Text.GetComponent<Text>().text = "После знатного банкета оказалось, что деньги есть только у вас. За каждого из участников -1";
            }else{
                Card_name.GetComponent<Text>().text = "Good Friends";
                Trap_Text.GetComponent<Text>().text = "After the banquet it turned out that only you have money. You pay for each of the participants -1";
            }
            if (Game_Manager.Xod == 1) {
                // Players_count is read at the moment of the draw, so the loss follows its current
                // value, not the value at the start of the game.
                Game_Manager.P1_score -= Game_Manager.Players_count;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score -= Game_Manager.Players_count;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score -= Game_Manager.Players_count;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score -= Game_Manager.Players_count;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score -= Game_Manager.Players_count;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score -= Game_Manager.Players_count;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score -= Game_Manager.Players_count;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score -= Game_Manager.Players_count;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
        // Card 10: every seat not at -500 gains 1, and the current player then loses Players_count
        // + 1. Counting their own gift, their net loss is Players_count. Example: with a count of
        // 4 and a score of 10, the gift gives 11, then 11 - 4 - 1 = 6.
        if (i == 10) {
            if (!Game_Manager.ENG) {
                Card_name.GetComponent<Text>().text = "Понты дороже денег";
                Trap_Text.GetComponent<Text>().text = "На встрече выпускников вы хотите произвести впечатление и раскидываетесь деньгами. Каждому игроку за ваш счет +1";
            }else{
                Card_name.GetComponent<Text>().text = "Good guy";
                Trap_Text.GetComponent<Text>().text = "You are so generous that you give each of the participants on +1";
            }
            // This uses the same -500 test as card 8. The current player is included in the gifts
            // whenever their score is not -500.
            if (Game_Manager.P1_score != -500) {
                Game_Manager.P1_score += 1;
            }
            if (Game_Manager.P2_score != -500) {
                Game_Manager.P2_score += 1;
            }
            if (Game_Manager.P3_score != -500) {
                Game_Manager.P3_score += 1;
            }
            if (Game_Manager.P4_score != -500) {
                Game_Manager.P4_score += 1;
            }
            if (Game_Manager.P5_score != -500) {
                Game_Manager.P5_score += 1;
            }
            if (Game_Manager.P6_score != -500) {
                Game_Manager.P6_score += 1;
            }
            if (Game_Manager.P7_score != -500) {
                Game_Manager.P7_score += 1;
            }
            if (Game_Manager.P8_score != -500) {
                Game_Manager.P8_score += 1;
            }
            
            // The extra - 1 cancels the current player's own gift, and the floor applies to the
            // total. Example: with a count of 4 and a score of 2, the gift gives 3, then 3 - 4 - 1
            // = -2, which is raised to 0. Running this block before the gifts would end at 1
            // instead.
            if (Game_Manager.Xod == 1) {
                Game_Manager.P1_score = Game_Manager.P1_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P1_score < 0)
                    Game_Manager.P1_score = 0;
            }
            if (Game_Manager.Xod == 2) {
                Game_Manager.P2_score = Game_Manager.P2_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P2_score < 0)
                    Game_Manager.P2_score = 0;
            }
            if (Game_Manager.Xod == 3) {
                Game_Manager.P3_score = Game_Manager.P3_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P3_score < 0)
                    Game_Manager.P3_score = 0;
            }
            if (Game_Manager.Xod == 4) {
                Game_Manager.P4_score = Game_Manager.P4_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P4_score < 0)
                    Game_Manager.P4_score = 0;
            }
            if (Game_Manager.Xod == 5) {
                Game_Manager.P5_score = Game_Manager.P5_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P5_score < 0)
                    Game_Manager.P5_score = 0;
            }
            if (Game_Manager.Xod == 6) {
                Game_Manager.P6_score = Game_Manager.P6_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P6_score < 0)
                    Game_Manager.P6_score = 0;
            }
            if (Game_Manager.Xod == 7) {
                Game_Manager.P7_score = Game_Manager.P7_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P7_score < 0)
                    Game_Manager.P7_score = 0;
            }
            if (Game_Manager.Xod == 8) {
                Game_Manager.P8_score = Game_Manager.P8_score - Game_Manager.Players_count - 1;
                if (Game_Manager.P8_score < 0)
                    Game_Manager.P8_score = 0;
            }
        }
    }
}
