// One short test for each thing a player does, each through host/'s scene and commands.
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using static Play;

/// <summary>
/// Every test begins with FirstStart, directly or through ToTarget or ToTable, so it starts from an
/// empty settings file, no receipts and random seed 7; the tests share the game's statics and run
/// one at a time.
/// </summary>
public class PlayerTests
{
    [Fact]
    public void Start_and_language_is_asked_once_and_remembered()
    {
        // With the settings file deleted, the language prompt shows and the menu stays hidden
        // until a language is picked.
        FirstStart();
        Assert.Equal("RUS [Русский]", Line("RUS"));
        Assert.Null(Line("Menu"));
        Do("click RUS");
        Assert.Equal("New_game_ru [Новая игра]", Line("New_game_ru"));
        Assert.Null(Line("New_game_eng"));

        // These values are written straight to the settings, so after Restart they can only come
        // back from the file; Restart resets the statics and rebuilds the scene.
        PlayerPrefs.SetString("Hints", "false");
        PlayerPrefs.SetFloat("FX_1", 0.25f);
        Restart();
        // The language picked before Restart was saved, so the prompt is not asked again and the
        // Russian captions show.
        Assert.Null(Line("RUS"));
        Assert.Equal("Shop_button_ru [Магазин]", Line("Shop_button_ru"));
        Assert.Null(Line("Shop_button_eng"));
        Assert.Equal("false", Game_Manager.Hints);
        Assert.Equal(0.25f, GameObject.Find("FX_1").GetComponent<AudioSource>().volume);
        // A tap on a name that is not on screen only reports it and changes nothing.
        Assert.Equal("no Nobody on screen\n", Do("click Nobody"));
    }

    [Fact]
    public void Rules_play_line_by_line_close_to_the_menu_and_start_over()
    {
        FirstStart();
        Do("click RUS", "click Rules");
        Assert.StartsWith("Rules_text: \"Добро пожаловать в обучение.", Line("Rules_text"));
        // The demo player whose turn it is has the highlight colour (255,200,0,255), the same one
        // Name_1 gets at the table.
        Assert.Equal("Demo_name_1: \"Oksana\" (255,200,0,255)", Line("Demo_name_1"));
        // Five seconds of game time move the rules on to their next line.
        Do("wait 5");
        Assert.StartsWith("Rules_text: \"Первое, что нужно сделать", Line("Rules_text"));
        Do("click Rules_close");
        Assert.NotNull(Line("New_game"));
        // Reopening after a close starts the text over from the first line, not where it was left.
        Do("click Rules");
        Assert.StartsWith("Rules_text: \"Добро пожаловать в обучение.", Line("Rules_text"));
    }

    [Fact]
    public void Players_are_added_named_and_removed()
    {
        FirstStart();
        Do("click ENG", "click New_game");
        Assert.Equal("Barmen_say: \"Hi! I am the bartender. Let's see who is playing today.\"", Line("Barmen_say"));
        // Three taps take Players_count from 0 to 3, and the third field is left empty on purpose.
        Do("click Skip", "click Player_1", "click Player_2", "click Player_3", "type T1 Ann", "type T2 Bob", "wait 0.1");
        Assert.Equal(3, Game_Manager.Players_count);
        Assert.Equal("T3: \"\"", Line("T3"));
        // With an unnamed player the arrow shows with its inactive look, and a tap on it shows the
        // notice and stays on this page.
        Assert.Equal("Pl_Choose_next [next, inactive]", Line("Pl_Choose_next"));
        Assert.NotNull(Line("Players_notice"));
        Do("click Pl_Choose_next");
        Assert.NotNull(Line("Players"));

        // A second tap on the same silhouette removes that player: the count drops to 2, which
        // still keeps the arrow active.
        Do("click Player_3");
        Assert.Equal(2, Game_Manager.Players_count);
        Assert.Null(Line("T3"));
        Assert.Equal("Pl_Choose_next [next]", Line("Pl_Choose_next"));
        Do("click Player_3", "type T3 Cid", "click Pl_Choose_next");
        Assert.NotNull(Line("Drinks"));
        Assert.Equal("Cid", Game_Manager.P3_name);

        // Going back two pages clears the names taken so far.
        Do("click Drinks_back", "click Players_back");
        Assert.Null(Game_Manager.P1_name);
    }

    [Fact]
    public void Drinks_are_picked_and_one_is_needed_to_go_on()
    {
        FirstStart();
        Do("click RUS", "click New_game", "click Skip", "click Player_1", "click Player_2", "type T1 Аня", "type T2 Боря", "click Pl_Choose_next", "click Skip");
        Assert.Equal("Label: \"Пиво\"", Line("Label"));
        // With no drink picked, the next arrow shows the notice and does not move on.
        Do("click Drinks_next");
        Assert.Equal("Drinks_notice: \"Нельзя начать без алкоголя!\"", Line("Drinks_notice"));
        Assert.Null(Line("Difficulty_1"));

        // The second tap on Item_vino deselects it again, so only the beer is left selected.
        Do("click Item_pivo", "click Item_vino", "click Item_vino");
        Assert.Equal("Item_pivo [beer, selected]", Line("Item_pivo"));
        Assert.Equal("Item_vino", Line("Item_vino"));
        Assert.Null(Line("Drinks_notice"));
        Do("click Drinks_next");
        Assert.NotNull(Line("Difficulty_1"));
    }

    [Fact]
    public void Target_is_chosen_and_play_opens_the_table()
    {
        ToTarget(2);
        // The short wait lets frames pass so that the unpicked targets show dimmed as
        // (45,45,45,255).
        Do("click Difficulty_3", "wait 0.1");
        Assert.Equal("Difficulty_3 [100]", Line("Difficulty_3"));
        Assert.Equal("Difficulty_1 [50] (45,45,45,255)", Line("Difficulty_1"));
        Do("click Play");
        Assert.Equal(100, Game_Manager.Game_for);
        Assert.Null(Line("Difficulty"));
        Assert.Equal("Name_2: \"P2\"", Line("Name_2"));
        Assert.Equal("Score_2: \"0\"", Line("Score_2"));
        // Only two players were added, so the table has no third name.
        Assert.Null(Line("Name_3"));
        Assert.Equal("Turn_score: \"Score : 0/100\"", Line("Turn_score"));
    }

    [Fact]
    public void A_turn_shows_its_player_then_a_drink_is_drunk_or_passed()
    {
        ToTable(2);
        Assert.Equal("Turn_name: \"Turn : P1\"", Line("Turn_name"));
        Assert.Equal("Name_1: \"P1\" (255,200,0,255)", Line("Name_1"));
        Do("wait 3");
        Assert.Null(Line("Turn_panel"));
        // 1.9 seconds after the tap the card still shows its back; DrawUntil waits 3.1 for it to
        // open.
        Do("click Deck", "wait 1.9");
        Assert.Equal("Card [card back]", Line("Card"));
        DrawUntil("Choose");
        int player = Game_Manager.Xod, before = Scores()[player];
        Do("click Drink");
        Assert.Equal(before + Gameplay.Points_by_card, Scores()[player]);
        Do("click Done");
        // With two players, 3 - player turns 1 into 2 and 2 into 1.
        Assert.Equal(3 - player, Game_Manager.Xod);

        DrawUntil("Choose");
        player = Game_Manager.Xod;
        // The points are read before the tap; Pass takes them off but never below zero, so 2 with
        // 5 points gives 0.
        int points = Gameplay.Points_by_card;
        before = Scores()[player];
        Do("click Pass");
        Assert.Equal(System.Math.Max(0, before - points), Scores()[player]);
        Assert.Equal(3 - player, Game_Manager.Xod);
    }

    [Fact]
    public void A_quest_is_shown_and_done_passes_the_turn()
    {
        ToTable(2);
        Do("click RUS");
        DrawUntil("Quest");
        Assert.NotEqual("Quest_text: \"\"", Line("Quest_text"));
        Assert.InRange(Game_Manager.Last_fant_id, 1, 4);
        int player = Game_Manager.Xod;
        var scores = Scores();
        Do("click Quest_done");
        // A quest leaves every score as it was.
        Assert.Equal(scores, Scores());
        Assert.Equal(3 - player, Game_Manager.Xod);
    }

    [Fact]
    public void A_trap_is_told_and_done_shows_the_scores_and_passes_the_turn()
    {
        ToTable(3);
        DrawUntil("Trap");
        Assert.NotEqual("Trap_name: \"\"", Line("Trap_name"));
        int player = Game_Manager.Xod;
        Do("click Trap_done");
        Assert.Equal("Score_1: \"" + Game_Manager.P1_score + "\"", Line("Score_1"));
        Assert.Equal("Score_3: \"" + Game_Manager.P3_score + "\"", Line("Score_3"));
        // With three players, player % 3 + 1 turns 1 into 2, 2 into 3 and 3 into 1.
        Assert.Equal(player % 3 + 1, Game_Manager.Xod);
    }

    [Fact]
    public void A_bonus_is_told_and_done_shows_the_scores_and_passes_the_turn()
    {
        ToTable(3);
        DrawUntil("Bonus");
        Assert.NotEqual("Bonus_name: \"\"", Line("Bonus_name"));
        int player = Game_Manager.Xod;
        Do("click Bonus_done");
        Assert.Equal("Score_2: \"" + Game_Manager.P2_score + "\"", Line("Score_2"));
        Assert.Equal(player % 3 + 1, Game_Manager.Xod);

        // Free drinks: all but the current player lose one, and a current score of 1 stays 1.
        var bonus = Part<Bonus_start>("Stol_3p", "Bonus");
        // Start_bonus picks a bonus at random, and other bonuses change the turn and scores, so
        // each try first sets them again until bonus 6 comes.
        do
        {
            Game_Manager.Xod = 1;
            Game_Manager.P1_score = 1; Game_Manager.P2_score = 3; Game_Manager.P3_score = 0;
            bonus.Start_bonus();
        } while (Game_Manager.Last_bonus_id != 6);
        // Index 0 is padding; P2 drops from 3 to 2 and P3 stays at 0, never going below zero.
        Assert.Equal(new[] { 0, 1, 2, 0 }, Scores());
    }

    [Fact]
    public void Victory_names_the_winner_and_leads_to_the_menu()
    {
        ToTable(2);
        // Every round drinks, so scores only climb; the 300 bound stops the test if no victory
        // ever shows.
        for (int i = 0; i < 300 && Line("Victory") == null; i++)
        {
            DrawUntil("Choose");
            Do("click Drink", "click Done");
        }
        // No target was tapped, so the test takes 50 as the goal.
        string winner = Game_Manager.P1_score >= 50 ? "P1" : "P2";
        Assert.Equal("Winner: \"" + winner + "\"", Line("Winner"));
        Assert.Null(Line("Deck"));
        Do("click Victory_menu");
        Assert.NotNull(Line("New_game"));
        // After a won game, Continue is no longer offered in the menu.
        Assert.Null(Line("Continue"));
    }

    [Fact]
    public void Pause_holds_time_until_continued()
    {
        ToTable(2);
        // While paused, time is scaled to zero, so five seconds pass without the turn panel going
        // away.
        Do("click Pause", "wait 5");
        Assert.Equal("Pause [pause, on]", Line("Pause"));
        Assert.NotNull(Line("Pause_menu"));
        Assert.NotNull(Line("Turn_panel"));
        Do("click Pause_continue", "wait 3");
        Assert.Null(Line("Turn_panel"));
        Assert.Null(Line("Pause_menu"));

        // A deck tap while paused draws nothing; the second Pause tap resumes play, and only then
        // does the card open.
        Do("click Pause", "click Deck", "wait 3");
        Assert.Null(Line("Card"));
        Do("click Pause", "click Deck", "wait 3");
        Assert.Equal("Pause [pause]", Line("Pause"));
        Assert.NotEqual("Card [card back]", Line("Card"));
    }

    [Fact]
    public void The_bar_and_the_menu_lead_back_to_the_same_table()
    {
        ToTable(2);
        DrawUntil("Choose");
        Do("click Drink", "click Done");
        // The two score lines are joined into one string so that both can be compared after each
        // round trip.
        string scores = Line("Score_1") + Line("Score_2");
        int turn = Game_Manager.Xod;

        Do("click Bar_button");
        Assert.Null(Line("Stol_2p"));
        Do("click To_table_eng");
        Assert.Null(Line("Bar"));
        Assert.Equal(scores, Line("Score_1") + Line("Score_2"));

        Do("click Pause", "click Pause_to_menu");
        Assert.Null(Line("Stol_2p"));
        // Continue leads back to the same table, with the scores and the turn kept.
        Do("click Continue");
        Assert.Null(Line("Menu"));
        Assert.Equal(scores, Line("Score_1") + Line("Score_2"));
        Assert.Equal(turn, Game_Manager.Xod);
        Do("click Turn_panel", "click Deck", "wait 3.1");
        Assert.NotEqual("Card [card back]", Line("Card"));
    }

    [Fact]
    public void Shop_asks_the_store_which_answers_unpaid_unless_a_test_paid()
    {
        FirstStart();
        // With nothing marked paid, the store declines, so the pack stays unbought.
        Do("click ENG", "click Shop_button", "click Item_drink");
        Assert.Equal("Item_drink [not bought]", Line("Item_drink"));
        Assert.False(Game_Manager.Drink_pack_buyed);

        Store.MarkPaid("drink_pack");
        // The wait lets frames pass before the look is read; a bought pack starts switched off and
        // a further tap switches it on.
        Do("click Item_drink", "wait 0.1");
        Assert.Equal("Item_drink [bought, off]", Line("Item_drink"));
        Do("click Item_drink");
        Assert.True(Game_Manager.Drink_pack_active);
        Assert.Equal("Item_drink [bought, on]", Line("Item_drink"));

        // The receipt survives Restart because the store keeps it in a static set that only
        // ClearPaid empties; the ero pack was never paid.
        Restart();
        Do("click Shop_button", "wait 0.1");
        Assert.Equal("Item_drink [bought, off]", Line("Item_drink"));
        Assert.Equal("Item_ero [not bought]", Line("Item_ero"));
    }

    [Fact]
    public void Hidden_console_opens_on_the_eighteenth_tap_and_a_wrong_code_unlocks_nothing()
    {
        FirstStart();
        Do("click ENG");
        // Seventeen taps on the logo leave the console closed; the eighteenth opens it.
        for (int i = 0; i < 17; i++)
            Do("click Logo");
        Assert.Null(Line("Console_input"));
        Do("click Logo");
        Assert.NotNull(Line("Console_OK"));
        // A wrong code closes the console and leaves the checked packs unbought.
        Do("type Console_input let me in", "click Console_OK");
        Assert.Null(Line("Console_input"));
        Assert.False(Game_Manager.Exclusive_pack_buyed || Game_Manager.Drink_pack_buyed);
    }
}
