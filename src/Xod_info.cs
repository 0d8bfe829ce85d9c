/*
 * Keeps two UI labels showing the name and score of the player whose number equals
 * Game_Manager.Xod, and lets a click on this object trigger Fast_skip_turn on the active Gameplay
 * table. FixedUpdate reads the static Game_Manager fields on every fixed step, so score changes
 * made elsewhere, such as by Trap_start, appear without any notification. OnMouseDown forwards the
 * click to the Gameplay component of each Stol object that is active.
 */
using UnityEngine;
using UnityEngine.UI;

public class Xod_info : MonoBehaviour
{
    /// <summary>
    /// Rewritten on every fixed step with a language-dependent prefix and the current player's
    /// name.
    /// </summary>
    public Text Name;
    public Text Score;
    /// <summary>
    /// Stol_2 to Stol_8 are the seven objects tested on click. Each must hold a Gameplay component,
    /// because Fast_skip_turn is called on it whenever that object is active.
    /// </summary>
    public GameObject Stol_2;
    public GameObject Stol_3;
    public GameObject Stol_4;
    public GameObject Stol_5;
    public GameObject Stol_6;
    public GameObject Stol_7;
    public GameObject Stol_8;

    /// <summary>
    /// Runs on Unity's fixed timestep rather than once per rendered frame, and rebuilds both labels
    /// each time. If Xod is outside 1 to 8, no branch matches and the labels keep their previous
    /// text.
    /// </summary>
    void FixedUpdate()
    {
        if(Game_Manager.Xod == 1){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P1_name;
                // Displays the score over Game_Manager.Game_for; a score of 7 with Game_for 30
                // reads "Score : 7/30".
                Score.text = "Score : " + Game_Manager.P1_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P1_name;
                Score.text = "Очки : " + Game_Manager.P1_score + "/" + Game_Manager.Game_for;
            }
        }
        if(Game_Manager.Xod == 2){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P2_name;
                Score.text = "Score : " + Game_Manager.P2_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P2_name;
                Score.text = "Очки : " + Game_Manager.P2_score + "/" + Game_Manager.Game_for;
            }
        }
        if(Game_Manager.Xod == 3){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P3_name;
                Score.text = "Score : " + Game_Manager.P3_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P3_name;
                Score.text = "Очки : " + Game_Manager.P3_score + "/" + Game_Manager.Game_for;
            }
        }
        if(Game_Manager.Xod == 4){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P4_name;
                Score.text = "Score : " + Game_Manager.P4_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P4_name;
                Score.text = "Очки : " + Game_Manager.P4_score + "/" + Game_Manager.Game_for;
            }
        }
        if(Game_Manager.Xod == 5){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P5_name;
                Score.text = "Score : " + Game_Manager.P5_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P5_name;
                Score.text = "Очки : " + Game_Manager.P5_score + "/" + Game_Manager.Game_for;
            }
        }
        if(Game_Manager.Xod == 6){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P6_name;
                Score.text = "Score : " + Game_Manager.P6_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P6_name;
                Score.text = "Очки : " + Game_Manager.P6_score + "/" + Game_Manager.Game_for;
            }
        }
        if(Game_Manager.Xod == 7){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P7_name;
                Score.text = "Score : " + Game_Manager.P7_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P7_name;
                Score.text = "Очки : " + Game_Manager.P7_score + "/" + Game_Manager.Game_for;
            }
        }
        if(Game_Manager.Xod == 8){
            if(Game_Manager.ENG){
                Name.text = "Turn : " + Game_Manager.P8_name;
                Score.text = "Score : " + Game_Manager.P8_score + "/" + Game_Manager.Game_for;
            }else{
                Name.text = "Ходит : " + Game_Manager.P8_name;
                Score.text = "Очки : " + Game_Manager.P8_score + "/" + Game_Manager.Game_for;
            }
        }
    }

    /// <summary>
    /// Unity calls this when the mouse is pressed over this object's collider, so the object needs
    /// a Collider for the click to register. activeInHierarchy is false when any parent is
    /// inactive. If more than one Stol is active, each one's Fast_skip_turn runs, in order from 2
    /// to 8.
    /// </summary>
    private void OnMouseDown(){
        if(Stol_2.activeInHierarchy){
            Stol_2.GetComponent<Gameplay>().Fast_skip_turn();
        }
        if (Stol_3.activeInHierarchy) {
            Stol_3.GetComponent<Gameplay> ().Fast_skip_turn ();
        }
        if (Stol_4.activeInHierarchy) {
            Stol_4.GetComponent<Gameplay> ().Fast_skip_turn ();
        }
        if (Stol_5.activeInHierarchy) {
            Stol_5.GetComponent<Gameplay> ().Fast_skip_turn ();
        }
        if (Stol_6.activeInHierarchy) {
            Stol_6.GetComponent<Gameplay> ().Fast_skip_turn ();
        }
        if (Stol_7.activeInHierarchy) {
            Stol_7.GetComponent<Gameplay> ().Fast_skip_turn ();
        }
        if (Stol_8.activeInHierarchy) {
            Stol_8.GetComponent<Gameplay> ().Fast_skip_turn ();
        }
    }
}
