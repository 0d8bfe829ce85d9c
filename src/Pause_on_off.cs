/*
 * Toggles pause on a click of this sprite: it plays a click through the FX_1 audio source, then
 * freezes or resumes game time and shows or hides the pause menu.
 */
using UnityEngine;

public class Pause_on_off : MonoBehaviour {

	public AudioClip Click_sound;
	
	public Sprite Pause_active;
	public Sprite Pause_deactive;	
	
	public GameObject Show_pause_menu;
	
	private void OnMouseDown ()
	{
		GameObject.Find ("FX_1").GetComponent<AudioSource> ().clip = Click_sound;
		GameObject.Find ("FX_1").GetComponent<AudioSource> ().Play ();
		// Any nonzero time scale counts as running, so resuming always sets it back to exactly 1.
		if (Time.timeScale != 0 ) {
		gameObject.GetComponent<SpriteRenderer> ().sprite = Pause_active;
		Time.timeScale = 0; 
		Show_pause_menu.SetActive (true);
		}
		else {
		gameObject.GetComponent<SpriteRenderer> ().sprite = Pause_deactive ;
		Time.timeScale = 1; 
		Show_pause_menu.SetActive (false);	
		}
	}	
} // Class Pause_on_off
