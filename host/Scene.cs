// The game's scene, built in code as Unity would load it: the objects the scripts find by name or
// reach through their fields, their components and inspector values, named blank placeholder
// sprites, and each button wired to the script methods it calls, in order. Only the first page
// starts active; the scripts themselves do the rest.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>
    /// Every top-level object, in the order it was created. GameHost searches and prints in this
    /// order.
    /// </summary>
    public static readonly List<GameObject> Roots = new List<GameObject>();
    /// <summary>
    /// One clip is shared by every click sound the scripts are given.
    /// </summary>
    static readonly AudioClip Click = new AudioClip("click");
    static readonly Color32 Turn_color = new Color32(255, 200, 0, 255);

    /// <summary>
    /// Columns: object name, sprite base name, English label, Russian label, and a number used in
    /// the card sprite name. Table maps Card.ID_1..ID_16 to these rows in order, so reordering the
    /// rows changes which sprite each card id gets.
    /// </summary>
    static readonly string[][] Drinks = {
        new[] {"Item_pivo", "beer", "Beer", "Пиво", "2"},
        new[] {"Item_vino", "wine", "Wine", "Вино", "2"},
        new[] {"Item_vodka", "vodka", "Vodka", "Водка", "5"},
        new[] {"Item_konjak", "cognac", "Cognac", "Коньяк", "5"},
        new[] {"Item_liker", "liqueur", "Liqueur", "Ликёр", "3"},
        new[] {"Item_abscent", "absinthe", "Absinthe", "Абсент", "5"},
        new[] {"Item_martiny", "martini", "Martini", "Мартини", "3"},
        new[] {"Item_sambuka", "sambuca", "Sambuca", "Самбука", "5"},
        new[] {"Item_djin", "gin", "Gin", "Джин", "4"},
        new[] {"Item_viski", "whisky", "Whisky", "Виски", "5"},
        new[] {"Item_rom", "rum", "Rum", "Ром", "4"},
        new[] {"Item_tekila", "tequila", "Tequila", "Текила", "4"},
        new[] {"Item_samogon", "moonshine", "Moonshine", "Самогон", "5"},
        new[] {"Item_kymuc", "koumiss", "Koumiss", "Кумыс", "2"},
        new[] {"Item_shampanskoe", "champagne", "Champagne", "Шампанское", "3"},
        new[] {"Item_sake", "sake", "Sake", "Саке", "4"},
    };

    /// <summary>
    /// Columns: object name, English label, Russian label.
    /// </summary>
    static readonly string[][] Packs = {
        new[] {"Item_drink", "Drink pack", "Алко пак"},
        new[] {"Item_ero", "Erotic pack", "Эротик пак"},
        new[] {"Item_extreme", "Extreme pack", "Экстрим пак"},
        new[] {"Item_exclusive", "Exclusive", "Эксклюзив"},
    };

    public static void Build()
    {
        // Clearing the list keeps objects from an earlier build from staying searchable after a
        // rebuild.
        Roots.Clear();
        var eng = new List<GameObject>();
        var rus = new List<GameObject>();

        var gameBox = Obj("GAME BOX", null);
        var manager = gameBox.AddComponent<Game_Manager>();
        var language = gameBox.AddComponent<Language_Change>();
        // These audio objects are roots because the scripts look them up by name; GO_to_table, for
        // one, finds FX_1 with GameObject.Find.
        foreach (var name in new[] { "BG_Music", "FX_1", "FX_2" })
            Obj(name, null).AddComponent<AudioSource>();
        Obj("Shop", null).AddComponent<Purchases>();

        var languagePage = Obj("Language", null);
        // Of the pages, only the language page starts active; every later page is created
        // inactive.
        var menu = Obj("Menu", null, false);
        var rulesPage = Obj("Rules_page", null, false);
        var players = Obj("Players", null, false);
        var drinks = Obj("Drinks", null, false);
        var difficulty = Obj("Difficulty", null, false);
        var shopPage = Obj("Shop_page", null, false);
        var bar = Picture("Bar", null, "bar", false);
        // Indexed by player count, so only slots 2 to 8 hold tables and slots 0 and 1 stay null.
        var tables = new GameObject[9];
        for (int n = 2; n <= 8; n++)
            tables[n] = Obj("Stol_" + n + "p", null, false);
        var hud = Obj("Game_HUD", null, false);

        // Language page
        foreach (var name in new[] { "RUS", "ENG" })
        {
            // Both language buttons open the same menu and close the language page. Each is drawn
            // with a sprite named after its language.
            var first = Picture(name, languagePage, name == "RUS" ? "Русский" : "English").AddComponent<First_start>();
            first.Main_menu = menu;
            first.This_menu = languagePage;
        }

        // Menu
        var newGame = Caption(Picture("New_game", menu, "button"), "New game", "Новая игра", eng, rus);
        OnClick(newGame, Nav(newGame, menu, players, null).Button_Next);
        var rulesButton = Caption(Picture("Rules", menu, "button"), "Rules", "Правила", eng, rus);
        OnClick(rulesButton, Nav(rulesButton, menu, rulesPage, null).Button_Next);
        var shopButton = Caption(Picture("Shop_button", menu, "button"), "Shop", "Магазин", eng, rus);
        // Button_Next runs before Check_shop because listeners are called in the order they are
        // added.
        OnClick(shopButton, Nav(shopButton, menu, shopPage, null).Button_Next, manager.Check_shop);
        // Starts hidden. Go_to_table is its listener and hides it again.
        var menuContinue = Caption(Picture("Continue", menu, "button", false), "Continue", "Продолжить", eng, rus);
        var exclusiveMain = Words("Exclusive_main", menu, "", false).gameObject;
        // Game_Manager and every shop tile are given the same Exclusive_main text.
        manager.Exclusive_main = exclusiveMain;
        var ig = Picture("Logo", menu, "logo").AddComponent<IG>();
        ig.Cons = Words("Console_input", menu, "", false);
        ig.Input_con = ig.Cons.gameObject;
        ig.Alco = Label("Console_OK", menu, "OK", "OK", false);
        OnClick(ig.Alco, ig.Chech_con);

        // Rules page
        rulesPage.AddComponent<Animator>();
        var rules = rulesPage.AddComponent<Game_rules>();
        rules.TextBox = Words("Rules_text", rulesPage, "");
        rules.Player_turn_color = Turn_color;
        rules.Players_turn = new[] { Words("Demo_name_1", rulesPage, "Oksana"), Words("Demo_name_2", rulesPage, "Lena"), Words("Demo_name_3", rulesPage, "Dima") };
        // The first demo player is tinted from the start, matching the turn colour the rules page
        // gets.
        rules.Players_turn[0].color = Turn_color;
        rules.Players_score = new[] { Words("Demo_score_1", rulesPage, "0"), Words("Demo_score_2", rulesPage, "0"), Words("Demo_score_3", rulesPage, "0") };
        rules.Turn_info_name = Words("Demo_turn_name", rulesPage, "Turn : Oksana");
        rules.Turn_info_score = Words("Demo_turn_score", rulesPage, "Score : 0/75");
        rules.This_menu = rulesPage;
        rules.Main_menu = menu;
        OnClick(Picture("Rules_close", rulesPage, "arrow"), rules.Close_learning);

        // Players page
        var boxPlayers = players.AddComponent<FX_Box_players>();
        boxPlayers.Barmen = Picture("Barmen", players, "bartender");
        boxPlayers.Barmen_say = Words("Barmen_say", boxPlayers.Barmen, "").gameObject;
        OnClick(Picture("Skip", boxPlayers.Barmen, "skip"), boxPlayers.Close_learning);
        boxPlayers.ITEMS = Obj("Players_items", players, false);
        // English and Russian alternate, so each pair of entries is one line of the bartender in
        // both languages.
        boxPlayers.Language = new[] {
            "Hi! I am the bartender. Let's see who is playing today.", "Привет! Я бармен. Посмотрим, кто сегодня играет.",
            "Tap a silhouette to add or remove a player, then write every name.", "Нажмите на силуэт, чтобы добавить или убрать игрока, затем впишите все имена." };
        // Both arrays are sized 9 so that the index equals the player number from 1 to 8; slot 0
        // stays empty.
        var silhouettes = new Players_choose[9];
        var fields = new GameObject[9];
        for (int i = 1; i <= 8; i++)
        {
            var silhouette = Picture("Player_" + i, boxPlayers.ITEMS, "silhouette");
            silhouettes[i] = silhouette.AddComponent<Players_choose>();
            silhouettes[i].Click_sound = Click;
            // Each name field starts inactive and, as a child of its silhouette, is hidden
            // whenever the silhouette is.
            fields[i] = Words("T" + i, silhouette, "", false).gameObject;
            fields[i].AddComponent<FindNames>().Tabl_text = fields[i].GetComponent<Text>();
            silhouettes[i].Name_field = fields[i];
        }
        // Starts inactive with the inactive sprite. Because it is an Image and not a
        // SpriteRenderer, Show prints its sprite without a colour.
        var playersNext = Obj("Pl_Choose_next", boxPlayers.ITEMS, false);
        playersNext.AddComponent<Image>().sprite = new Sprite("next, inactive");
        var namesCheck = Nav(playersNext, players, drinks, null);
        // Index 0 is the active sprite and index 1 the inactive one; the drink items reuse this
        // same array.
        namesCheck.Active_Deactive = new[] { new Sprite("next"), new Sprite("next, inactive") };
        namesCheck.Notice = Label("Players_notice", playersNext, "Enter the names of all players", "Введите имена всех игроков", false);
        namesCheck.T1 = fields[1]; namesCheck.T2 = fields[2]; namesCheck.T3 = fields[3]; namesCheck.T4 = fields[4];
        namesCheck.T5 = fields[5]; namesCheck.T6 = fields[6]; namesCheck.T7 = fields[7]; namesCheck.T8 = fields[8];
        OnClick(playersNext, namesCheck.Button_Next_1st_page);
        // Every silhouette gets the one shared next button, assigned after the button exists.
        for (int i = 1; i <= 8; i++)
            silhouettes[i].Pl_Choose_next = playersNext;
        var playersBack = Picture("Players_back", players, "back");
        // Leaving the players page goes back to the menu through Button_Back_and_Clear, with no
        // next page.
        OnClick(playersBack, Nav(playersBack, players, null, menu).Button_Back_and_Clear);

        // Drinks page
        var boxDrinks = drinks.AddComponent<FX_Alco>();
        boxDrinks.Barmen = Picture("Barmen", drinks, "bartender");
        boxDrinks.Barmen_say = Words("Barmen_say", boxDrinks.Barmen, "").gameObject;
        OnClick(Picture("Skip", boxDrinks.Barmen, "skip"), boxDrinks.Close_learning);
        boxDrinks.ITEMS = Obj("Drinks_items", drinks, false);
        boxDrinks.Language = new[] {
            "Now let's see what you have to drink.", "Теперь посмотрим, что у вас есть выпить.",
            "Tap the drinks you really have. At least one!", "Нажмите на напитки, которые у вас есть. Хотя бы один!" };
        var items = new List<Alco_choose>();
        foreach (var drink in Drinks)
        {
            // Every drink item has a child called "Label", so the name "Label" reaches only the
            // first visible one.
            var item = Picture(drink[0], boxDrinks.ITEMS, drink[1] + ", selected");
            items.Add(item.AddComponent<Alco_choose>());
            Label("Label", item, drink[2], drink[3]);
        }
        // Unlike Pl_Choose_next, this button is created active.
        var drinksNext = Obj("Drinks_next", boxDrinks.ITEMS);
        drinksNext.AddComponent<Image>().sprite = new Sprite("next, inactive");
        var drinksNotice = Words("Drinks_notice", boxDrinks.ITEMS, "").gameObject;
        foreach (var item in items)
        {
            item.Click_sound = Click;
            item.Next = drinksNext;
            item.Next_Active_Deactive = namesCheck.Active_Deactive;
            item.Notice = drinksNotice;
        }
        OnClick(drinksNext, Nav(drinksNext, drinks, difficulty, null).Game_START);
        var drinksBack = Picture("Drinks_back", drinks, "back");
        OnClick(drinksBack, Nav(drinksBack, drinks, null, players).Button_Back);

        // Difficulty page
        string[] targets = { "50", "75", "100" };
        for (int i = 1; i <= 3; i++)
        {
            // The sprite names give the score targets 50, 75 and 100, and only the first choice
            // starts active.
            var choice = Picture("Difficulty_" + i, difficulty, targets[i - 1]).AddComponent<Choose_difficulty>();
            choice.Active = i == 1;
            choice.Click_sound = Click;
            // All three choices have a child named "Selected", so a search for that name finds the
            // first visible one.
            choice.Active_show = Picture("Selected", choice.gameObject, "active");
        }
        // Play gets Open_table but no Back_Next; its three listeners are added at the end of
        // Build.
        var play = Picture("Play", difficulty, "play");
        var openTable = play.AddComponent<Open_table>();
        openTable.Stol_2 = tables[2]; openTable.Stol_3 = tables[3]; openTable.Stol_4 = tables[4]; openTable.Stol_5 = tables[5];
        openTable.Stol_6 = tables[6]; openTable.Stol_7 = tables[7]; openTable.Stol_8 = tables[8];
        var difficultyBack = Picture("Difficulty_back", difficulty, "back");
        OnClick(difficultyBack, Nav(difficultyBack, difficulty, null, drinks).Button_Back);

        // Shop page
        var tiles = new List<Buy_buttons>();
        foreach (var pack in Packs)
        {
            var tile = Obj(pack[0], shopPage);
            // The tiles' renderers get no sprite, so Show lists a tile only through its Label
            // child.
            tile.AddComponent<SpriteRenderer>();
            tiles.Add(tile.AddComponent<Buy_buttons>());
            Label("Label", tile, pack[1], pack[2]);
        }
        var banner = Picture("Best_buy", shopPage, "best buy");
        var owner = Picture("Owner", shopPage, "owner panel", false);
        Label("Owner_caption", owner, "Owner name", "Имя владельца");
        var ownerName = Words("Owner_input", owner, "");
        // Order: not bought, bought but off, bought and on. All four tiles share this array.
        var statuses = new[] { new Sprite("not bought"), new Sprite("bought, off"), new Sprite("bought, on") };
        foreach (var tile in tiles)
        {
            tile.Item_status = statuses;
            tile.Best_buy_banner = banner;
            tile.Exclusive_main = exclusiveMain;
            tile.Exclusive_owner = owner;
            tile.Owner_name = ownerName;
            tile.Click_sound = Click;
        }
        var shopBack = Picture("Shop_back", shopPage, "back");
        OnClick(shopBack, Nav(shopBack, shopPage, null, menu).Button_Back);

        // What the tables share: the turn panel, the pause menu, the bar button
        var turnPanel = Picture("Turn_panel", hud, "turn panel", false);
        var turn = turnPanel.AddComponent<Xod_info>();
        turn.Name = Words("Turn_name", turnPanel, "");
        turn.Score = Words("Turn_score", turnPanel, "");
        turn.Stol_2 = tables[2]; turn.Stol_3 = tables[3]; turn.Stol_4 = tables[4]; turn.Stol_5 = tables[5];
        turn.Stol_6 = tables[6]; turn.Stol_7 = tables[7]; turn.Stol_8 = tables[8];
        var pauseMenu = Picture("Pause_menu", hud, "pause menu", false);
        var resume = Label("Pause_continue", pauseMenu, "Continue", "Продолжить").AddComponent<Continue>();
        var toMenu = Label("Pause_to_menu", pauseMenu, "Menu", "Меню").AddComponent<GO_to_menu>();
        // Bar_button and Table_back are created active, but since the HUD starts inactive they
        // stay hidden until the HUD is turned on.
        var barButton = Picture("Bar_button", hud, "to the bar");
        var toBar = barButton.AddComponent<GO_to_bar>();
        var tableBack = Picture("Table_back", hud, "table background");
        // GO_to_table sits on the bar, and both "back to the table" captions are its children, so
        // they can show only while the bar is active.
        var toTable = bar.AddComponent<GO_to_table>();
        var toTableEng = Words("To_table_eng", bar, "Back to the table", false).gameObject;
        var toTableRu = Words("To_table_ru", bar, "Вернуться за стол", false).gameObject;

        var pauseButtons = new GameObject[9];
        for (int n = 2; n <= 8; n++)
            pauseButtons[n] = Table(tables[n], n, turnPanel, pauseMenu, toMenu, menuContinue);

        resume.Click_sound = Click;
        resume.Pause_off = new Sprite("pause");
        resume.Hide_pause_menu = pauseMenu;
        resume.Pause_btn_t2 = pauseButtons[2]; resume.Pause_btn_t3 = pauseButtons[3]; resume.Pause_btn_t4 = pauseButtons[4];
        resume.Pause_btn_t5 = pauseButtons[5]; resume.Pause_btn_t6 = pauseButtons[6]; resume.Pause_btn_t7 = pauseButtons[7];
        resume.Pause_btn_t8 = pauseButtons[8];
        OnClick(resume.gameObject, resume.Continue_game);
        // From the pause menu, the game is resumed before GO_MENU runs.
        OnClick(toMenu.gameObject, resume.Continue_game, toMenu.GO_MENU);

        // The chained assignments give all three scripts the same sound, HUD, tables and pages.
        toMenu.Click_sound = toBar.Click_sound = toTable.Click_sound = Click;
        toMenu.Cam_info = toBar.Cam_info = toTable.Cam_info = hud;
        toMenu.Table_2p = toBar.Table_2p = toTable.Table_2p = tables[2];
        toMenu.Table_3p = toBar.Table_3p = toTable.Table_3p = tables[3];
        toMenu.Table_4p = toBar.Table_4p = toTable.Table_4p = tables[4];
        toMenu.Table_5p = toBar.Table_5p = toTable.Table_5p = tables[5];
        toMenu.Table_6p = toBar.Table_6p = toTable.Table_6p = tables[6];
        toMenu.Table_7p = toBar.Table_7p = toTable.Table_7p = tables[7];
        toMenu.Table_8p = toBar.Table_8p = toTable.Table_8p = tables[8];
        toMenu.Menu_show = toTable.Menu_show = menu;
        toMenu.Continue_show = toTable.Continue_show = menuContinue;
        toBar.Show_bar = toTable.Show_bar = bar;
        toBar.Normal_Button = toTable.Normal_Button = barButton;
        toBar.Hide_back_button = toTable.Hide_back_button = tableBack;
        toBar.Go_to_table_Button_eng = toTable.Go_to_table_Button_eng = toTableEng;
        toBar.Go_to_table_Button_ru = toTable.Go_to_table_Button_ru = toTableRu;
        OnClick(barButton, toBar.Go_to_bar);
        OnClick(toTableEng, toTable.Go_to_table);
        OnClick(toTableRu, toTable.Go_to_table);
        OnClick(menuContinue, toTable.Go_to_table);
        // Order matters. Show_table comes first, then Go_to_table moves the table for
        // Game_Manager.Players_count to the origin, and the difficulty page is hidden last.
        OnClick(play, openTable.Show_table, toTable.Go_to_table, () => difficulty.SetActive(false));

        // The captions are handed over in the order they were created, which is the same for both
        // languages.
        language.ENG_objects = eng.ToArray();
        language.RUS_objects = rus.ToArray();
    }

    /// <summary>One table, Stol_Np; returns its pause button.</summary>
    static GameObject Table(GameObject table, int players, GameObject turnPanel, GameObject pauseMenu, GO_to_menu toMenu, GameObject menuContinue)
    {
        var game = table.AddComponent<Gameplay>();
        // Sized 9 so that the index is the seat number. Seats above the table's size start
        // inactive: for players = 3, Name_1..3 and Score_1..3 are active and seats 4..8 are not.
        game.Player_name = new Text[9];
        game.Player_score = new Text[9];
        for (int i = 1; i <= 8; i++)
        {
            game.Player_name[i] = Words("Name_" + i, table, "", i <= players);
            game.Player_score[i] = Words("Score_" + i, table, "", i <= players);
        }
        game.Player_turn_color = Turn_color;
        game.TurnInfo = turnPanel;
        game.Pause_menu = pauseMenu;

        game.Deck = Picture("Deck", table, "deck", false);
        game.Deck.AddComponent<Deck_click>().Click = Click;
        game.Card = Picture("Card", table, "card back", false);
        game.Card.AddComponent<Animator>();
        var card = game.Card.AddComponent<Card>();
        card.Fant_sound = card.Trap_sound = card.Bonus_sound = Click;
        card.ID_0 = new Sprite("card back");
        for (int i = 1; i <= 16; i++)
            typeof(Card).GetField("ID_" + i).SetValue(card, new Sprite(Drinks[i - 1][1] + " " + Drinks[i - 1][4]));
        card.Quest_ID = new Sprite("quest");
        card.Trap_ID = new Sprite("trap");
        card.Bonus_ID = new Sprite("bonus");
        game.Hint = Label("Hint", table, "Tap the deck", "Нажмите на колоду", false);

        game.Choose_btns = Obj("Choose", table, false);
        OnClick(Label("Drink", game.Choose_btns, "Drink", "Пить"), game.Choose_Yes);
        OnClick(Label("Pass", game.Choose_btns, "Pass", "Пас"), game.Choose_No);
        game.Done_btn = Label("Done", table, "Done", "Готово", false);
        OnClick(game.Done_btn, game.Done);

        var quest = Picture("Quest", table, "quest", false);
        var fant = quest.AddComponent<FANT_SHOW>();
        fant.Card_name = Words("Quest_name", quest, "").gameObject;
        fant.Fant_Text = Words("Quest_text", quest, "").gameObject;
        var trap = Picture("Trap", table, "trap", false);
        var trapStart = trap.AddComponent<Trap_start>();
        trapStart.Card_name = Words("Trap_name", trap, "").gameObject;
        trapStart.Trap_Text = Words("Trap_text", trap, "").gameObject;
        var bonus = Picture("Bonus", table, "bonus", false);
        var bonusStart = bonus.AddComponent<Bonus_start>();
        bonusStart.Card_name = Words("Bonus_name", bonus, "").gameObject;
        bonusStart.Bonus_Text = Words("Bonus_text", bonus, "").gameObject;
        // Order: quest, trap, bonus.
        game.Action_cards = new[] { quest, trap, bonus };
        var closeQuest = Label("Quest_done", quest, "Done", "Готово").AddComponent<Done_action>();
        var closeTrap = Label("Trap_done", trap, "Done", "Готово").AddComponent<Done_action>();
        var closeBonus = Label("Bonus_done", bonus, "Done", "Готово").AddComponent<Done_action>();
        closeQuest.Click = closeTrap.Click = closeBonus.Click = Click;
        OnClick(closeQuest.gameObject, closeQuest.Close_fant);
        OnClick(closeTrap.gameObject, closeTrap.Close_trap);
        OnClick(closeBonus.gameObject, closeBonus.Close_bonus);

        game.Victory_message = Picture("Victory", table, "victory", false);
        Label("Victory_caption", game.Victory_message, "Winner", "Победитель");
        game.Vinner_is = Words("Winner", game.Victory_message, "");
        // Runs in this order: Reset_DATA, GO_MENU, then hiding the victory panel and the menu's
        // Continue button.
        OnClick(Label("Victory_menu", game.Victory_message, "Menu", "Меню"),
            game.Reset_DATA, toMenu.GO_MENU, () => game.Victory_message.SetActive(false), () => menuContinue.SetActive(false));

        // The pause button is created active and returned so that Build can give it to the
        // Continue script.
        var pause = Picture("Pause", table, "pause");
        var pauseSwitch = pause.AddComponent<Pause_on_off>();
        pauseSwitch.Click_sound = Click;
        pauseSwitch.Pause_active = new Sprite("pause, on");
        pauseSwitch.Pause_deactive = new Sprite("pause");
        pauseSwitch.Show_pause_menu = pauseMenu;
        return pause;
    }

    static GameObject Obj(string name, GameObject parent, bool active = true)
    {
        var obj = new GameObject(name);
        // An object with no parent becomes a root, which is the only way it can be found or shown.
        if (parent == null)
            Roots.Add(obj);
        else
            obj.transform.parent = parent.transform;
        // The active flag is set after parenting, so a child made active still stays hidden under
        // an inactive parent.
        obj.SetActive(active);
        return obj;
    }

    static GameObject Picture(string name, GameObject parent, string sprite, bool active = true)
    {
        var obj = Obj(name, parent, active);
        obj.AddComponent<SpriteRenderer>().sprite = new Sprite(sprite);
        return obj;
    }

    static Text Words(string name, GameObject parent, string text, bool active = true)
    {
        var words = Obj(name, parent, active).AddComponent<Text>();
        words.text = text;
        return words;
    }

    /// <summary>A text that Item_name sets in the chosen language.</summary>
    static GameObject Label(string name, GameObject parent, string english, string russian, bool active = true)
    {
        // The text starts empty, so until Item_name fills it, Show prints the label as "".
        var label = Words(name, parent, "", active).gameObject;
        label.AddComponent<Item_name>().Language = new[] { english, russian };
        return label;
    }

    /// <summary>A caption baked into a picture, once in each language, for Language_Change.</summary>
    static GameObject Caption(GameObject button, string english, string russian, List<GameObject> eng, List<GameObject> rus)
    {
        // The caption pictures are named after the button, with "_eng" and "_ru" added.
        eng.Add(Picture(button.name + "_eng", button, english));
        rus.Add(Picture(button.name + "_ru", button, russian));
        return button;
    }

    static Back_Next Nav(GameObject button, GameObject thisPage, GameObject nextPage, GameObject backPage)
    {
        // Every page change shares the click clip; a null next or back page means that direction
        // is unused.
        var nav = button.AddComponent<Back_Next>();
        nav.Click_sound = Click;
        nav.This_page = thisPage;
        nav.Next_page = nextPage;
        nav.Back_page = backPage;
        return nav;
    }

    static void OnClick(GameObject obj, params Action[] listeners)
    {
        // Listeners are added in the order given, which is the order Click calls them.
        obj.AddComponent<Button>().onClick.AddRange(listeners);
    }
}
