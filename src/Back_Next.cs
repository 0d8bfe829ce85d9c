/*
 * Drives page navigation in the pre-game menus and guards the move past the player-name page. Each
 * public method is a button handler that plays the click on the shared FX_1 source and swaps
 * This_page for Next_page or Back_page; Game_START also waits for Game_Manager.WeCanStart, which
 * Alco_choose maintains. On the object named Pl_Choose_next, FixedUpdate clears the static player
 * names, calls Find_names on each active T1 to T8 object, and then styles the button and notice by
 * whether the first Players_count names are set. Button_Next_1st_page applies the same per-count
 * check on click and clears the names when it fails.
 */
using UnityEngine;
using UnityEngine.UI;
public class Back_Next : MonoBehaviour {
	/// <summary>
	/// Index 0 is the enabled look, used when every required name is set, and index 1 is the
	/// disabled look.
	/// </summary>
	public Sprite[] Active_Deactive;
	public GameObject Notice;
	public AudioClip Click_sound;
	public GameObject Next_page;
	public GameObject Back_page;
	public GameObject This_page;
	/// <summary>
	/// On the Pl_Choose_next object, T1 to T8 are read every physics step, so all eight must be
	/// assigned there, and any active one must carry a FindNames component.
	/// </summary>
	public GameObject T1; 
	public GameObject T2; 
	public GameObject T3; 
	public GameObject T4; 
	public GameObject T5; 
	public GameObject T6; 
	public GameObject T7; 
	public GameObject T8; 

/// <summary>
/// This runs each physics step on every object with this component, but only the one named
/// Pl_Choose_next does any work. Its button look and notice are recomputed from scratch each step.
/// </summary>
void FixedUpdate(){

if(gameObject.name=="Pl_Choose_next")
	{
		 // Names are cleared before the Find_names calls, so the checks below see only what those
		 // calls set during this step, not values left over from an earlier step.
		 Clear_names();
		if(T1.activeInHierarchy==true)
		{
			 T1.GetComponent<FindNames>().Find_names();
		}
		if(T2.activeInHierarchy==true)
		{
			 T2.GetComponent<FindNames>().Find_names();
		}
		if(T3.activeInHierarchy==true)
		{
			 T3.GetComponent<FindNames>().Find_names();
		}
		if(T4.activeInHierarchy==true)
		{
			 T4.GetComponent<FindNames>().Find_names();
		}
		if(T5.activeInHierarchy==true)
		{
			 T5.GetComponent<FindNames>().Find_names();
		}
		if(T6.activeInHierarchy==true)
		{
			 T6.GetComponent<FindNames>().Find_names();
		}
		if(T7.activeInHierarchy==true)
		{
			 T7.GetComponent<FindNames>().Find_names();
		}
		if(T8.activeInHierarchy==true)
		{
			 T8.GetComponent<FindNames>().Find_names();
		}
		// For a Players_count from 2 to 8, exactly one of these blocks matches. It requires P1
		// through that count's name to differ from string.Empty. For example, with 3 players P1 to
		// P3 are tested and P4 to P8 are ignored. For any other count no block runs, and the
		// button and notice keep whatever state they already had.
		if(Game_Manager.Players_count==2)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty)
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[0];
				Notice.SetActive(false);
			}
			else
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[1];
				Notice.SetActive(true);
			}
		}
		if(Game_Manager.Players_count==3)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty)
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[0];
				Notice.SetActive(false);
			}
			else
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[1];
				Notice.SetActive(true);
			}
		}
		if(Game_Manager.Players_count==4)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty)
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[0];
				Notice.SetActive(false);
			}
			else
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[1];
				Notice.SetActive(true);
			}
		}
		if(Game_Manager.Players_count==5)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty)
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[0];
				Notice.SetActive(false);
			}
			else
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[1];
				Notice.SetActive(true);
			}
		}
		if(Game_Manager.Players_count==6)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty & Game_Manager.P6_name!=string.Empty)
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[0];
				Notice.SetActive(false);
			}
			else
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[1];
				Notice.SetActive(true);
			}
		}
		if(Game_Manager.Players_count==7)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty & Game_Manager.P6_name!=string.Empty & Game_Manager.P7_name!=string.Empty)
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[0];
				Notice.SetActive(false);
			}
			else
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[1];
				Notice.SetActive(true);
			}
		}
		if(Game_Manager.Players_count==8)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty & Game_Manager.P6_name!=string.Empty & Game_Manager.P7_name!=string.Empty & Game_Manager.P8_name!=string.Empty)
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[0];
				Notice.SetActive(false);
			}
			else
			{
				gameObject.GetComponent<Image>().sprite = Active_Deactive[1];
				Notice.SetActive(true);
			}
		}
	}
}

	/// <summary>
	/// This is guarded by the flag Alco_choose sets, so while no drink option is selected a click
	/// does nothing, not even play the sound.
	/// </summary>
	public void Game_START(){
		if(Game_Manager.WeCanStart==true)
		{
			This_page.SetActive(false);
			Next_page.SetActive(true);
			GameObject.Find("FX_1").GetComponent<AudioSource>().clip=Click_sound;
			GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
		}
	}


 /// <summary>
 /// Switches pages with no check, unlike Game_START and Button_Next_1st_page.
 /// </summary>
 public void Button_Next(){
 				GameObject.Find("FX_1").GetComponent<AudioSource>().clip=Click_sound;
     			 GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
		This_page.SetActive(false);
		Next_page.SetActive(true);
	}

/// <summary>
/// Works like Button_Next but shows Back_page instead, and leaves the player names as they are.
/// </summary>
public void Button_Back(){
				GameObject.Find("FX_1").GetComponent<AudioSource>().clip=Click_sound;
     			 GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
		This_page.SetActive(false);
		Back_page.SetActive(true);

	}
	/// <summary>
	/// Works like Button_Back, and after the page switch it also sets all eight Game_Manager names
	/// to null.
	/// </summary>
	public void Button_Back_and_Clear(){
				GameObject.Find("FX_1").GetComponent<AudioSource>().clip=Click_sound;
     			 GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
		This_page.SetActive(false);
		Back_page.SetActive(true);
		Clear_names();
	}
	/// <summary>
	/// Nulls all eight static names regardless of Players_count. FixedUpdate calls this every step
	/// on Pl_Choose_next, and the back-and-clear and refused-next paths call it too.
	/// </summary>
	void Clear_names(){
		Game_Manager.P1_name=null;
		Game_Manager.P2_name=null;
		Game_Manager.P3_name=null;
		Game_Manager.P4_name=null;
		Game_Manager.P5_name=null;
		Game_Manager.P6_name=null;
		Game_Manager.P7_name=null;
		Game_Manager.P8_name=null;
	}

	/// <summary>
	/// The sound plays before the check, so it is heard even when the move is refused. The
	/// per-count test matches the one in FixedUpdate. When it fails, all names are cleared and the
	/// page stays, and a Players_count outside 2 to 8 matches no block, so nothing else happens.
	/// </summary>
	public void Button_Next_1st_page(){
				GameObject.Find("FX_1").GetComponent<AudioSource>().clip=Click_sound;
     			 GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
		if(Game_Manager.Players_count==2)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty)
			{
				This_page.SetActive(false);
				Next_page.SetActive(true);
			}
			else
			{
				Clear_names();
			}
		}
		if(Game_Manager.Players_count==3)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty)
			{
				This_page.SetActive(false);
				Next_page.SetActive(true);
			}
			else
			{
				Clear_names();
			}
		}
		if(Game_Manager.Players_count==4)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty)
			{
				This_page.SetActive(false);
				Next_page.SetActive(true);
			}
			else
			{
				Clear_names();
			}
		}
		if(Game_Manager.Players_count==5)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty)
			{
				This_page.SetActive(false);
				Next_page.SetActive(true);
			}
			else
			{
				Clear_names();
			}
		}
		if(Game_Manager.Players_count==6)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty & Game_Manager.P6_name!=string.Empty)
			{
				This_page.SetActive(false);
				Next_page.SetActive(true);
			}
			else
			{
				Clear_names();
			}
		}
		if(Game_Manager.Players_count==7)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty & Game_Manager.P6_name!=string.Empty & Game_Manager.P7_name!=string.Empty)
			{
				This_page.SetActive(false);
				Next_page.SetActive(true);
			}
			else
			{
				Clear_names();
			}
		}
		if(Game_Manager.Players_count==8)
		{
			if(Game_Manager.P1_name!=string.Empty & Game_Manager.P2_name!=string.Empty & Game_Manager.P3_name!=string.Empty & Game_Manager.P4_name!=string.Empty & Game_Manager.P5_name!=string.Empty & Game_Manager.P6_name!=string.Empty & Game_Manager.P7_name!=string.Empty & Game_Manager.P8_name!=string.Empty)
			{
				This_page.SetActive(false);
				Next_page.SetActive(true);
			}
			else
			{
				Clear_names();
			}
		}
	}


}
