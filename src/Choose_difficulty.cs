/*
 * Turns each of three buttons, told apart by object name, into a difficulty choice that sets
 * Game_Manager.Game_for to 50, 75 or 100, showing the chosen button enlarged and lit.
 */
using UnityEngine;

public class Choose_difficulty : MonoBehaviour {
	
	public bool Active;
	public GameObject Active_show;
	public AudioClip Click_sound;
	
	void 
FixedUpdate () {
		
		if (Active){
		
		gameObject.transform.localScale = new Vector3(50,50,1);
		Active_show.SetActive(true);
		gameObject.GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
		
		}
		else{
		
		gameObject.transform.localScale = new Vector3(45,45,1);
		Active_show.SetActive(false);
		gameObject.GetComponent<SpriteRenderer>().color = new Color32(45, 45, 45, 255);
		
		}
		
		// These checks run after the visual update, so a button that another has replaced still
		// looks selected for one more physics step.
		if (gameObject.name == "Difficulty_1" && Game_Manager.Game_for != 50){Active = false;}
		if (gameObject.name == "Difficulty_2" && Game_Manager.Game_for != 75){Active = false;}
		if (gameObject.name == "Difficulty_3" && Game_Manager.Game_for != 100){Active = false;}
		
		
		
		
	}
	
	void
OnMouseDown () {
		
		GameObject.Find ("FX_1").GetComponent<AudioSource>().clip = Click_sound;
		GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
		
		// Only this button is made active; the others see the new Game_for on their next
		// FixedUpdate and switch themselves off.
		if (gameObject.name == "Difficulty_1"){Game_Manager.Game_for = 50; Active = true;}
		if (gameObject.name == "Difficulty_2"){Game_Manager.Game_for = 75; Active = true;}
		if (gameObject.name == "Difficulty_3"){Game_Manager.Game_for = 100; Active = true;}
		
	}
	
	
	
	
}
