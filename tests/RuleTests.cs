// The rules and branches that play rests on.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using static Play;

public class RuleTests
{
    [Fact]
    public void Quests_come_from_the_base_set_and_the_packs_on_and_never_repeat_the_two_before()
    {
        // A two-player table is set up first, so the quest part is looked up under "Stol_2p".
        ToTable(2);
        var quest = Part<FANT_SHOW>("Stol_2p", "Quest");
        var ids = new List<int>();
        for (int i = 0; i < 40; i++)
        {
            quest.Start_fant();
            ids.Add(Game_Manager.Last_fant_id);
        }
        // While no pack is active, every quest id drawn must fall in 1 to 4.
        Assert.All(ids, id => Assert.InRange(id, 1, 4));
        Game_Manager.Extreme_pack_active = true;
        for (int i = 0; i < 40; i++)
        {
            quest.Start_fant();
            ids.Add(Game_Manager.Last_fant_id);
        }
        // After the extreme pack is switched on, at least one id above 30 must appear, while ids
        // from 11 to 29 must never appear.
        Assert.Contains(ids, id => id > 30);
        Assert.DoesNotContain(ids, id => id > 10 && id < 30);
        // The check runs over all 80 draws, across the point where the pack turned on, so each id
        // must differ from both of the two before it.
        for (int i = 2; i < ids.Count; i++)
            Assert.True(ids[i] != ids[i - 1] && ids[i] != ids[i - 2]);
    }

    [Fact]
    public void With_animation_off_the_card_opens_at_once()
    {
        ToTable(2);
        // Animation is a string flag, so it is set to the text "false".
        Game_Manager.Animation = "false";
        Do("click Turn_panel", "click Deck");
        // Right after the draw, the card line must already show something other than the card
        // back.
        Assert.NotEqual("Card [card back]", Line("Card"));
        Assert.False(Part<Animator>("Stol_2p", "Card").enabled);
    }

    [Fact]
    public void Traps_and_bonuses_never_come_twice_in_a_row_nor_take_a_score_below_zero()
    {
        ToTable(3);
        var trap = Part<Trap_start>("Stol_3p", "Trap");
        var bonus = Part<Bonus_start>("Stol_3p", "Bonus");
        for (int i = 0; i < 60; i++)
        {
            // The previous ids are kept before each draw, so each assert compares two consecutive
            // draws.
            int lastTrap = Game_Manager.Last_trap_id, lastBonus = Game_Manager.Last_bonus_id;
            // Xod cycles 1, 2, 3 (for example, i = 4 gives 2), so each seat of the three-player
            // table takes its turn.
            Game_Manager.Xod = i % 3 + 1;
            trap.Start_trap();
            bonus.Start_bonus();
            Assert.NotEqual(lastTrap, Game_Manager.Last_trap_id);
            Assert.NotEqual(lastBonus, Game_Manager.Last_bonus_id);
            Assert.All(Scores(), score => Assert.True(score >= 0));
            // The fourth seat's score must stay at -500 through all 60 rounds.
            Assert.Equal(-500, Game_Manager.P4_score);
        }
    }

    [Fact]
    public void A_smaller_game_after_a_larger_one_leaves_the_old_scores_out()
    {
        ToTarget(2);
        // A score left from a bigger game is planted on seat 3. The round must then end with no
        // victory, and the score must be back at -500.
        Game_Manager.P3_score = 60;
        Do("click Play");
        DrawUntil("Choose");
        Do("click Pass");
        Assert.Null(Line("Victory"));
        Assert.Equal(-500, Game_Manager.P3_score);
    }

    [Fact]
    public void The_exclusive_pack_needs_an_owner_name_which_is_kept_for_the_next_start()
    {
        FirstStart();
        Store.MarkPaid("exclusive_pack");
        // The short wait lets the paid purchase finish before its result is checked.
        Do("click ENG", "click Shop_button", "click Item_exclusive", "wait 0.1");
        Assert.True(Game_Manager.Erotic_pack_buyed);
        Assert.Null(Line("Best_buy"));
        // A second click with no owner name typed leaves the item bought but off.
        Do("click Item_exclusive");
        Assert.Equal("Item_exclusive [bought, off]", Line("Item_exclusive"));
        Do("type Owner_input Zoe", "click Item_exclusive", "click Shop_back");
        Assert.Equal("Exclusive_main: \"Exclusive version for Zoe\"", Line("Exclusive_main"));

        // Payment is cleared before the restart, so the owner name and packs must come back from
        // what was kept, not from the store.
        Store.ClearPaid();
        Restart();
        Assert.Equal("Exclusive_main: \"Exclusive version for Zoe\"", Line("Exclusive_main"));
        Assert.True(Game_Manager.Drink_pack_buyed && Game_Manager.Exclusive_pack_active);
    }
}
