/*
 * Holds the game's shared state as static fields that the other scripts read and write. On Start
 * it loads saved settings from PlayerPrefs, applies the volumes and the language to named scene
 * objects, and unlocks content packs. Pack ownership comes from three sources: a saved ExName key,
 * Check_shop querying Purchases, and the non-consumable purchase callback subscribed at the end of
 * Start. In all three, the exclusive pack marks the other three as owned too.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class Game_Manager : MonoBehaviour {

// Main values
	public static int Game_for = 50;
	public static bool First_FANT_in_game = true;
	public static bool Sound = true;
	public static bool Music = true;
    public static float BG_Music = 0.7f;
    public static float FX_1 = 0.5f;
    public static float FX_2 = 1f; 

// Database values
	public static int P1_score = -500;  //scores
	public static int P2_score = -500;	
	public static int P3_score = -500;	
	public static int P4_score = -500;	
	public static int P5_score = -500;	
	public static int P6_score = -500;	
	public static int P7_score = -500;	
	public static int P8_score = -500;	
	public static int Rules_step = 2;
	public static bool ENG = true;
	/// <summary>
	/// These are stored as text to match PlayerPrefs.GetString; the hint scripts compare against
	/// the exact string "true", so any other value turns hints off.
	/// </summary>
	public static string Hints = "true";
	public static string Animation = "true";
	/// <summary>
	/// First_start hides the language picker only when this equals "false" and writes that value
	/// once a language is picked.
	/// </summary>
	public static string First_start = "true";

//Logic values
	public static bool WeCanStart;
	public static bool CanStartNextTurn;
	
// Money and buy logic

	public static bool Drink_pack_buyed;
public static bool Erotic_pack_buyed;
public static bool Extreme_pack_buyed;
public static bool Exclusive_pack_buyed;
	public static bool Drink_pack_active;
	public static bool Erotic_pack_active;
	public static bool Extreme_pack_active;
	public static bool Exclusive_pack_active;
	
	public static bool Victory;
	
// FANTs				
	public static int Last_fant_id;
	public static int PreLast_fant_id;
	
// Traps				
	public static int Last_trap_id;
	
// Bonuses
	public static int Last_bonus_id;

//Shop values
	public static bool Shop_Menu;
//LoadSave values
	public static int Players_count;
	public static int Xod; // count of turns
// Players Names
	public static string P1_name;
	public static string P2_name;
	public static string P3_name;
	public static string P4_name;
	public static string P5_name;
	public static string P6_name;
	public static string P7_name;
	public static string P8_name;
//Exclusive version
public GameObject Exclusive_main;				
					
// Alco items on/off
public static int Item_pivo;
public static int Item_vino;
public static int Item_vodka;
public static int Item_konjak;
public static int Item_liker;
public static int Item_abscent;
public static int Item_martiny;
public static int Item_sambuka;
public static int Item_djin;
public static int Item_viski;
public static int Item_rom;
public static int Item_tekila;
public static int Item_samogon;
public static int Item_kymuc;
public static int Item_shampanskoe;
public static int Item_sake;	

	void Start () {
		// Each setting keeps its static initializer unless a saved key exists, so a first launch
		// uses the defaults above.
		if (PlayerPrefs.HasKey ("Hints")) {
			Hints = PlayerPrefs.GetString ("Hints");
		}
		if (PlayerPrefs.HasKey ("Animation")) {
			Animation = PlayerPrefs.GetString ("Animation");
		}
		if (PlayerPrefs.HasKey ("BG_Music")) {
            BG_Music = PlayerPrefs.GetFloat ("BG_Music");
		}
        if (PlayerPrefs.HasKey("FX_1"))
        {
            FX_1 = PlayerPrefs.GetFloat("FX_1");
        }
        if (PlayerPrefs.HasKey("FX_2"))
        {
            FX_2 = PlayerPrefs.GetFloat("FX_2");
        }
		if (PlayerPrefs.HasKey ("Lang")) {
		// A saved 0 means English and any other number means the other language, matching the 0
		// and 1 that First_start writes.
		if (PlayerPrefs.GetInt ("Lang") == 0) {
			ENG = true;	
		} else {
			ENG = false;
		}	
	}
	// The key's presence alone marks all four packs owned and activates the exclusive one; its
	// value only appears in the caption.
	if (PlayerPrefs.HasKey ("ExName")) {
			Exclusive_main.SetActive(true);
			Exclusive_main.GetComponent<Text> ().text = "Exclusive version for " + PlayerPrefs.GetString ("ExName");

			Drink_pack_buyed = true;
			Erotic_pack_buyed = true;
			Extreme_pack_buyed = true;
			Exclusive_pack_buyed = true;
			Exclusive_pack_active = true;	
		}
        // These objects are found by exact name, so BG_Music, FX_1, FX_2 and GAME BOX must exist
        // when Start runs.
        GameObject.Find("BG_Music").GetComponent<AudioSource>().volume = BG_Music;
		GameObject.Find ("FX_1").GetComponent<AudioSource> ().volume = FX_1;
        GameObject.Find("FX_2").GetComponent<AudioSource>().volume = FX_2;
        GameObject.Find ("GAME BOX").GetComponent<Language_Change> ().Change_Language ();
		Purchases.OnPurchaseNonConsumable += Purchases_OnPurchaseNonConsumable;
}

	
	public void Check_shop () {
		print ("Shop checked");
	// The false check skips the store query for any pack that is already owned.
	if (Drink_pack_buyed == false && Purchases.CheckBuyState ("drink_pack")) {
		Drink_pack_buyed = true;
			}
	if (Erotic_pack_buyed == false && Purchases.CheckBuyState ("ero_pack")) {
		Erotic_pack_buyed = true;
			}
		if (Extreme_pack_buyed == false && Purchases.CheckBuyState ("extreme_pack")) {
			Extreme_pack_buyed = true;
		}
	if (Exclusive_pack_buyed == false && Purchases.CheckBuyState ("exclusive_pack")) {
			Drink_pack_buyed = true;
			Erotic_pack_buyed = true;
			Extreme_pack_buyed = true;	
			Exclusive_pack_buyed = true;
			}
		}

	/// <summary>
	/// Buying a single pack marks it owned but sets its active flag to false, so it is not switched
	/// on automatically; the exclusive pack grants all four without touching the active flags.
	/// </summary>
	void Purchases_OnPurchaseNonConsumable(PurchaseEventArgs args)
	{
		if (args.purchasedProduct.definition.id == "drink_pack") {
			Drink_pack_buyed = true;
			Drink_pack_active = false;
		}
		if (args.purchasedProduct.definition.id == "ero_pack") {
			Erotic_pack_buyed = true;
			Erotic_pack_active = false;
		}
		if (args.purchasedProduct.definition.id == "extreme_pack") {
			Extreme_pack_buyed = true;
			Extreme_pack_active = false;
		}
		if (args.purchasedProduct.definition.id == "exclusive_pack") {
			Drink_pack_buyed = true;
			Erotic_pack_buyed = true;
			Extreme_pack_buyed = true;
			Exclusive_pack_buyed = true;
		}
	}
}
