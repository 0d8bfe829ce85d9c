/*
 * Resumes play from the pause menu: plays a click, resets the pause button's sprite, restores
 * Time.timeScale to 1 and hides the menu.
 */
using UnityEngine;

public class Continue : MonoBehaviour {
	
	public AudioClip Click_sound;
	public Sprite Pause_off;
	
	/// <summary>
	/// Each layout from 2 to 8 players has its own pause button; only the one matching
	/// Players_count is reset, so only that field needs to be assigned.
	/// </summary>
	public GameObject Hide_pause_menu;
	public GameObject Pause_btn_t2;
	public GameObject Pause_btn_t3;
	public GameObject Pause_btn_t4;
	public GameObject Pause_btn_t5;
	public GameObject Pause_btn_t6;
	public GameObject Pause_btn_t7;
	public GameObject Pause_btn_t8;

	
	public void 
Continue_game () {
		
		GameObject.Find ("FX_1").GetComponent<AudioSource>().clip = Click_sound;
		GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
		
		if (Game_Manager.Players_count == 2){
		Pause_btn_t2.GetComponent<SpriteRenderer>().sprite = Pause_off;	
		}
		
		if (Game_Manager.Players_count == 3){
		Pause_btn_t3.GetComponent<SpriteRenderer>().sprite = Pause_off;	
		}
		
		if (Game_Manager.Players_count == 4){
		Pause_btn_t4.GetComponent<SpriteRenderer>().sprite = Pause_off;	
		}
		
		if (Game_Manager.Players_count == 5){
		Pause_btn_t5.GetComponent<SpriteRenderer>().sprite = Pause_off;	
		}
		
		if (Game_Manager.Players_count == 6){
		Pause_btn_t6.GetComponent<SpriteRenderer>().sprite = Pause_off;	
		}
		
		if (Game_Manager.Players_count == 7){
		Pause_btn_t7.GetComponent<SpriteRenderer>().sprite = Pause_off;	
		}
		
		if (Game_Manager.Players_count == 8){
		Pause_btn_t8.GetComponent<SpriteRenderer>().sprite = Pause_off;	
		}
		
		
		// Setting Time.timeScale back to 1 also lets Card.Open_Card respond again.
		Time.timeScale = 1;
		Hide_pause_menu.SetActive(false);
		
		}

}
