/*
 * Runs a scripted tutorial. One coroutine changes localized captions on fixed timers and switches
 * the Animator speed between 0 and 1 to freeze and resume a prerecorded demo. It also changes the
 * scoreboard texts to match the narration. Close_learning swaps menus and sets a flag. The next
 * Update stops the coroutine and calls Start again, which resets names, scores and highlights to
 * the opening step and starts the narration over.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Game_rules : MonoBehaviour {

	/// <summary>
	/// Every step of Start_Learning overwrites this caption.
	/// </summary>
	public Text TextBox;
	/// <summary>
	/// This highlight marks the current player's name; the other names are reset to opaque white.
	/// </summary>
	public Color32 Player_turn_color;
	/// <summary>
	/// Indexes 0 to 2 are used, so at least three entries are needed; Players_score needs at least
	/// two.
	/// </summary>
	public Text[] Players_turn;
	public Text[] Players_score;
	public Text Turn_info_name;
	public Text Turn_info_score;
	/// <summary>
	/// Cached in Start. Its speed is the only control over the demo: 0 pauses it and 1 plays it at
	/// normal rate.
	/// </summary>
	private Animator anim;
	public GameObject This_menu;
	public GameObject Main_menu;
	/// <summary>
	/// Close_learning sets this flag and Update clears it in the same frame it resets, so the reset
	/// runs once per close.
	/// </summary>
	private bool Allready_watched;	
	void Update () {
	// Update runs only while this component is enabled and its object active, so the reset happens
	// on the first such frame after closing.
	if (Allready_watched){
		// Stopping first keeps two Start_Learning coroutines from writing captions at once after
		// Start launches a new one.
		StopAllCoroutines();
		// Start is called here as an ordinary method; it restores the sample turn label, scores
		// and highlights and launches a fresh coroutine.
		Start();
		Allready_watched = false;
			}
	}

	void Start() {
	anim = gameObject.GetComponent <Animator>();
	// The turn label and first two scores are set back to the demo's opening values so a replay
	// matches the narration.
	Turn_info_name.text = "Turn : Oksana";
	Players_score[0].text = "0";
	Players_score[1].text = "0";
	Players_turn[0].color = Player_turn_color;
	Players_turn[1].color = new Color32(255, 255, 255, 255);
	Players_turn[2].color = new Color32(255, 255, 255, 255);
	StartCoroutine (Start_Learning ());
	// Speed 0 is set right after the coroutine reaches its first wait, so the demo stays frozen
	// until the third caption sets speed 1.
	anim.speed = 0;
	}


	public void Close_learning () {
		// The menus swap immediately; the coroutine is stopped only on the following Update.
		Allready_watched = true;
		This_menu.SetActive (false);
		Main_menu.SetActive (true);
	}

	/// <summary>
	/// Each step checks Game_Manager.ENG when it is reached, so changing the language mid-tutorial
	/// switches the captions that follow.
	/// </summary>
	IEnumerator Start_Learning () {
		if (!Game_Manager.ENG){
			TextBox.text = "Добро пожаловать в обучение. Здесь я расскажу и покажу как играть в Alco!"; } else {TextBox.text = "Welcome to training. Here I will tell you and show you how to play Alco!";}
		// The waits are timed to the demo: the total time spent at speed 1 decides how far the
		// animation has advanced when each freeze comes.
		yield return new WaitForSeconds (5f);
    if (!Game_Manager.ENG){
		TextBox.text = "Первое, что нужно сделать после того, как вы начали новую игру, - это выбрать количество игроков."; } else {TextBox.text = "The first thing to do after you start a new game is to choose the number of players.";}
		yield return new WaitForSeconds (6.5f);
    if (!Game_Manager.ENG){
		TextBox.text = "Чтобы добавить или убрать игрока, достаточно нажать на силуэт."; } else {TextBox.text = "To add or remove a player, just click on the silhouette.";}
		// From here the demo plays for 6.5 plus 3.5 seconds, 10 in total, before it freezes during
		// the arrow caption.
		anim.speed = 1;
		yield return new WaitForSeconds (6.5f);
    if (!Game_Manager.ENG){
		TextBox.text = "Обратите внимание на нижний правый угол! Стрелка перехода в следующее меню появилась после выбора двух игроков, но еще не активна."; } else {TextBox.text = "Pay attention to the lower right corner! The arrow to the next menu appeared after selecting two players, but not yet active.";}		
		yield return new WaitForSeconds (3.5f);
		anim.speed = 0;
		yield return new WaitForSeconds (6.5f);
    if (!Game_Manager.ENG){
		TextBox.text = "Для того чтобы мы могли продолжить, нужно указать имена игроков."; } else {TextBox.text = "In order for us to continue, we need to specify the names of the players.";}
		anim.speed = 1;
		yield return new WaitForSeconds (8.5f);
    if (!Game_Manager.ENG){
		TextBox.text = "Сейчас стрелка активна, и мы можем перейти в следующее меню. Но давайте добавим еще двух игроков."; } else {TextBox.text = "Now the arrow is active, and we can go to the next menu. But let's add two more players.";}
		anim.speed = 0;
		yield return new WaitForSeconds (6.5f);
    if (!Game_Manager.ENG){
		TextBox.text = "Когда мы добавляем новых игроков, стрелка становится не активной до тех пор, пока не укажем всем имена."; } else {TextBox.text = "When we add new players, the arrow becomes inactive until we name all the names.";}
		anim.speed = 1;
		// The longest running stretch, 12.5 seconds, covers the caption about naming every added
		// player.
		yield return new WaitForSeconds (12.5f);
    if (!Game_Manager.ENG){
		TextBox.text = "В этом меню мы выбираем те алкогольные напитки, которые у вас есть в наличии в реальной жизни."; } else {TextBox.text = "In this menu we choose those alcoholic drinks that you have available in real life.";}
		anim.speed = 0;
		yield return new WaitForSeconds (5f);
    if (!Game_Manager.ENG){
		TextBox.text = "Для того чтобы выбрать или убрать алкоголь, достаточно нажать на него. Минимум один вид алкоголя!"; } else {TextBox.text = "To select or remove alcohol, just click on it. At least one type of alcohol!";}
		anim.speed = 1;
		yield return new WaitForSeconds (9f);
	if (!Game_Manager.ENG){
	TextBox.text = "В этом меню мы выбираем максимальное количество очков, которое должен достигнуть игрок для победы."; } else {TextBox.text = "In this menu, we select the maximum number of points that the player must reach to win.";}
	// Speed is already 1 from the step before, so the demo keeps running through both captions for
	// 9 plus 5.15 seconds, 14.15 in total.
	anim.speed = 1;
	yield return new WaitForSeconds (5.15f);
		if (!Game_Manager.ENG){
				TextBox.text = "Итак мы начали игру. Первое что мы видим - это стол, колода карт, имена игроков и количество очков каждого из них."; } else {TextBox.text = "So we started the game. The first thing we see is a table, a deck of cards, the names of the players and the number of points of each of them.";}
		anim.speed = 0;
		yield return new WaitForSeconds (6f);
    if (!Game_Manager.ENG){
	TextBox.text = "Далее мы видим, что первый ход делает Oksana. Её имя на время хода выделено другим цветом."; } else {TextBox.text = "Next we see that the first move is made by Oksana. Her name is highlighted in a different color for the turn time.";}
		anim.speed = 1;
		yield return new WaitForSeconds (3.5f);
		anim.speed = 0;
		yield return new WaitForSeconds (5.5f);
    if (!Game_Manager.ENG){
	TextBox.text = "Также мы видим информацию о том, кто ходит, в центре экрана. Cчет игрока - 0, максимальное количество очков для победы - 75."; } else {TextBox.text = "Also, we see information about whose move is in the center of the screen. Player's score is 0, the maximum number of points for a victory is 75";}
		yield return new WaitForSeconds (6f);
    if (!Game_Manager.ENG){
	TextBox.text = "Чтобы начать ход, нужно нажать на колоду в правой части экрана."; } else {TextBox.text = "To start the move, you need to click on the deck in the right part of the screen.";}
		anim.speed = 1;
		yield return new WaitForSeconds (2f);
		anim.speed = 0;
		yield return new WaitForSeconds (4f);
    if (!Game_Manager.ENG){
	TextBox.text = "Мы вытянули карту алкоголя, в данной ситуации это пиво. Нам предлагают два варианта: пить или нет."; } else {TextBox.text = "We pulled out a card of alcohol, in this situation it's beer. We are offered two options: Drink or Pass.";}
		anim.speed = 1;
		yield return new WaitForSeconds (5f);
		anim.speed = 0;
		yield return new WaitForSeconds (1.5f);
    if (!Game_Manager.ENG){
	TextBox.text = "На каждой карте указано количество очков, которое вам будет начислено, если вы пьёте этот алкоголь."; } else {TextBox.text = "Each card shows the number of points that you will be credited if you drink this alcohol.";}
		anim.speed = 1;
		yield return new WaitForSeconds (4f);
		anim.speed = 0;
		yield return new WaitForSeconds (2f);
    if (!Game_Manager.ENG){
	TextBox.text = "На данной карте это значение 2. Это значит, что после того, как вы выпьете данный алкоголь, вы получите два очка и станете ближе к победе."; } else {TextBox.text = "On this card, this value is 2. This means that after you drink this alcohol, you will get two points and become closer to victory.";}
		yield return new WaitForSeconds (6f);
	if (!Game_Manager.ENG){
	TextBox.text = "Oksana выбирает ПИТЬ и жмет на соответсвующую кнопку. После чего у неё есть время, чтобы выполнить это действие в реальной жизни."; } else {TextBox.text = "Oksana chooses to drink and presses the corresponding button. After that, she has time to perform this action in real life.";}
		anim.speed = 1;
		// After 1.1 seconds of playback, the code changes the turn label and the first score, so
		// the scoreboard shows the 2 points the card awards while the demo keeps running.
		yield return new WaitForSeconds (1.1f);
		Turn_info_name.text = "Turn : Lena";
		Players_score[0].text = "2";
		yield return new WaitForSeconds (1.2f);
    if (!Game_Manager.ENG){
	TextBox.text = "После того как Oksana выполнила нужное действие, она нажимает кнопку Готово и передает следующему игроку ход."; } else {TextBox.text = "After Oksana has performed the desired action, she presses the Done button and take next move to next player.";}
		anim.speed = 0;
		yield return new WaitForSeconds (5f);
    if (!Game_Manager.ENG){
	TextBox.text = "Игра длится до тех пор, пока один из участников не наберет максимальное количество очков (он же станет победителем)."; } else {TextBox.text = "The game lasts until one of the participants gets the maximum number of points (he will also be the winner).";}
		// The highlight moves from the first name to the second; 6 seconds later it moves to the
		// third and the second score becomes 2, showing one more turn.
		Players_turn[0].color = new Color32(255, 255, 255, 255);
		Players_turn[1].color = Player_turn_color;
		anim.speed = 1;
		yield return new WaitForSeconds (6f);
		Players_turn[1].color = new Color32(255, 255, 255, 255);
		Players_turn[2].color = Player_turn_color;
		Players_score[1].text = "2";
		yield return new WaitForSeconds (5.1f);
    if (!Game_Manager.ENG){
	TextBox.text = "Также помимо карт алкоголя в игре есть карты заданий, бонусов и ловушек."; } else {TextBox.text = "In addition to alcohol cards, the game has cards of quests, bonuses and traps.";}
		anim.speed = 0;
		yield return new WaitForSeconds (5.1f);
    if (!Game_Manager.ENG){
	TextBox.text = "Карта ЗАДАНИЕ. В ней может быть задание как для игрока, вытянувшего эту карту, так и общее задание для всех участников."; } else {TextBox.text = "Card QUEST. It can be an assignment for both the player who draws this card and the general task for all participants.";}
		yield return new WaitForSeconds (5.1f);
    if (!Game_Manager.ENG){
	TextBox.text = "Карта БОНУС. Эта карта может добавить очки вам, либо забрать у ваших противников."; } else {TextBox.text = "Card BONUS. This card can add points to you, or take away from your opponents.";}
		anim.speed = 1;
		yield return new WaitForSeconds (3.7f);
		anim.speed = 0;
		yield return new WaitForSeconds (5.1f);
    if (!Game_Manager.ENG){
	TextBox.text = "Карта ЛОВУШКА. Эта карта может забрать очки у вас или добавить их вашим опонентам."; } else {TextBox.text = "Card TRAP. This card can take your points from you or add them to your opponents.";}
		anim.speed = 1;
		yield return new WaitForSeconds (3.7f);
		anim.speed = 0;
		yield return new WaitForSeconds (5.1f);
    if (!Game_Manager.ENG){
	// This last caption stays until Close_learning; the coroutine ends here and leaves the
	// animator at speed 0.
	TextBox.text = "Вы ознакомились с основными правилами игры в Alco. Теперь вы готовы начать. Выйдите в главное меню, нажав на стрелку возле бармена."; } else {TextBox.text = "You have read the basic rules of the game in Alco. Now you are ready to begin. Exit to the main menu by clicking on the arrow next to the bartender.";}
	}
}
