/*
 * Toggles one drink option on the alcohol selection screen each time its object is clicked, and
 * keeps the shared start flag in step with the selection. Each option object carries this
 * component, and its name picks which static Game_Manager counter it drives; starting from 0, that
 * counter alternates between 0 (unselected) and 1 (selected). After every click the sixteen
 * counters are summed, and the sum sets Game_Manager.WeCanStart, the Next button's look and
 * whether the notice is shown. Back_Next.Game_START reads that flag, so it does nothing until this
 * code sets it true.
 */
using UnityEngine;
using UnityEngine.UI;
public class Alco_choose : MonoBehaviour {
public AudioClip Click_sound;
public GameObject Next;
/// <summary>
/// Index 0 is shown on Next while at least one option is selected and index 1 while none is, so the
/// array needs both entries.
/// </summary>
public Sprite[] Next_Active_Deactive;
public GameObject Notice;

   /// <summary>
   /// Holds the sprite assigned to this object's SpriteRenderer in the scene, kept so it can be
   /// restored as the selected look after Start clears the renderer.
   /// </summary>
   Sprite Active_item;

    void Start(){
   // This must run before the next line clears the renderer, or the selected look is lost and the
   // option stays blank when clicked.
   Active_item=gameObject.GetComponent<SpriteRenderer>().sprite;
   gameObject.GetComponent<SpriteRenderer>().sprite=null;
		// Every option starts with a blank renderer, so Next starts in its inactive look and
		// starting stays blocked until a click selects something.
		Next.GetComponent<Image>().sprite = Next_Active_Deactive[1];
		Game_Manager.WeCanStart = false;
	// Game_Manager.ENG picks the English text, and otherwise the Russian text is used. The same
	// pair of strings appears again in OnMouseDown.
	if (Game_Manager.ENG == true)
	{
		Notice.GetComponent<Text>().text = "You can not start without alcohol!";
	}
	else
	{
		Notice.GetComponent<Text>().text = "Нельзя начать без алкоголя!";
	}
  }

  void OnMouseDown(){
    // FX_1 is looked up by name on every click. If no active object has that name, Find returns
    // null and this line throws before any counter changes.
    GameObject.Find("FX_1").GetComponent<AudioSource>().clip=Click_sound;
    GameObject.Find("FX_1").GetComponent<AudioSource>().Play();
    // Only the block whose string equals this object's name runs, so scene names must match one of
    // these sixteen exactly. Any other name changes no counter but still rechecks the total. Each
    // block works the same way: 0 becomes 1 and shows Active_item, and 1 becomes 2, which is reset
    // to 0 and clears the sprite.
    if(gameObject.name=="Item_pivo")
    {
    	    Game_Manager.Item_pivo++;
    if(Game_Manager.Item_pivo==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_pivo==2)
    {
       // The counter is reset to 0 rather than left at 2, so the sum below counts selected
       // options.
       Game_Manager.Item_pivo=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_vino")
    {
    	    Game_Manager.Item_vino++;
    if(Game_Manager.Item_vino==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_vino==2)
    {
       Game_Manager.Item_vino=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_vodka")
    {
    	    Game_Manager.Item_vodka++;
    if(Game_Manager.Item_vodka==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_vodka==2)
    {
       Game_Manager.Item_vodka=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_konjak")
    {
    	    Game_Manager.Item_konjak++;
    if(Game_Manager.Item_konjak==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_konjak==2)
    {
       Game_Manager.Item_konjak=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_liker")
    {
    	    Game_Manager.Item_liker++;
    if(Game_Manager.Item_liker==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_liker==2)
    {
       Game_Manager.Item_liker=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_abscent")
    {
    	    Game_Manager.Item_abscent++;
    if(Game_Manager.Item_abscent==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_abscent==2)
    {
       Game_Manager.Item_abscent=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_martiny")
    {
    	    Game_Manager.Item_martiny++;
    if(Game_Manager.Item_martiny==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_martiny==2)
    {
       Game_Manager.Item_martiny=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_sambuka")
    {
    	    Game_Manager.Item_sambuka++;
    if(Game_Manager.Item_sambuka==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_sambuka==2)
    {
       Game_Manager.Item_sambuka=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_djin")
    {
    	    Game_Manager.Item_djin++;
    if(Game_Manager.Item_djin==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_djin==2)
    {
       Game_Manager.Item_djin=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_viski")
    {
    	    Game_Manager.Item_viski++;
    if(Game_Manager.Item_viski==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_viski==2)
    {
       Game_Manager.Item_viski=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_rom")
    {
    	    Game_Manager.Item_rom++;
    if(Game_Manager.Item_rom==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_rom==2)
    {
       Game_Manager.Item_rom=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_tekila")
    {
    	    Game_Manager.Item_tekila++;
    if(Game_Manager.Item_tekila==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_tekila==2)
    {
       Game_Manager.Item_tekila=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_samogon")
    {
    	    Game_Manager.Item_samogon++;
    if(Game_Manager.Item_samogon==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_samogon==2)
    {
       Game_Manager.Item_samogon=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_kymuc")
    {
    	    Game_Manager.Item_kymuc++;
    if(Game_Manager.Item_kymuc==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_kymuc==2)
    {
       Game_Manager.Item_kymuc=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_shampanskoe")
    {
    	    Game_Manager.Item_shampanskoe++;
    if(Game_Manager.Item_shampanskoe==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_shampanskoe==2)
    {
       Game_Manager.Item_shampanskoe=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

     if(gameObject.name=="Item_sake")
    {
    	    Game_Manager.Item_sake++;
    if(Game_Manager.Item_sake==1)
		{
           gameObject.GetComponent<SpriteRenderer>().sprite=Active_item;
    }
        if(Game_Manager.Item_sake==2)
    {
       Game_Manager.Item_sake=0;
        gameObject.GetComponent<SpriteRenderer>().sprite=null;
    }
    }

		// Summing the sixteen counters gives the number of selected options. For example, clicking
		// Item_pivo and then Item_vino gives 1 + 1 = 2. Clicking Item_pivo again drops the sum to
		// 1, which is still enough to start.
		if (Game_Manager.Item_pivo + Game_Manager.Item_vino + Game_Manager.Item_vodka + Game_Manager.Item_konjak + Game_Manager.Item_liker + Game_Manager.Item_abscent + Game_Manager.Item_martiny + Game_Manager.Item_sambuka + Game_Manager.Item_djin + Game_Manager.Item_viski + Game_Manager.Item_rom + Game_Manager.Item_tekila 
			+ Game_Manager.Item_samogon + Game_Manager.Item_kymuc + Game_Manager.Item_shampanskoe + Game_Manager.Item_sake >= 1)
		{
			Next.GetComponent<Image>().sprite = Next_Active_Deactive[0];
			// Game_START reads this flag, so it has to be refreshed on every click and not only in
			// Start.
			Game_Manager.WeCanStart = true;
			Notice.SetActive(false);
		}
		else
		{
			Next.GetComponent<Image>().sprite = Next_Active_Deactive[1];
			Game_Manager.WeCanStart = false;
			// The notice is shown again and its text rewritten each time the total drops to 0.
			Notice.SetActive(true);
			if (Game_Manager.ENG==true)
			{
				Notice.GetComponent<Text>().text = "You can not start without alcohol!";
			}
			else
			{
				Notice.GetComponent<Text>().text = "Нельзя начать без алкоголя!";
			}
		}

	}

}
