// Drives the scene of host/ through its own commands, as a player at the keyboard would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    // The game's statics as they stand before any game has run, to start each test from them.
    static readonly Dictionary<FieldInfo, object> Defaults = new Dictionary<FieldInfo, object>();

    static Play()
    {
        foreach (var type in new[] { typeof(Game_Manager), typeof(Gameplay) })
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                Defaults[field] = field.GetValue(null);
    }

    /// <summary>The very first start: no saved settings, nothing paid.</summary>
    public static void FirstStart()
    {
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId, "prefs.txt");
        PlayerPrefs.DeleteAll();
        Store.ClearPaid();
        UnityEngine.Random.InitState(7);
        Restart();
    }

    /// <summary>The game closed and started again: only the saved settings and receipts last.</summary>
    public static void Restart()
    {
        foreach (var pair in Defaults)
            pair.Key.SetValue(null, pair.Value);
        GameHost.Build();
    }

    public static string Do(params string[] commands)
    {
        string output = "";
        foreach (var command in commands)
            output += GameHost.Run(command);
        return output;
    }

    public static string Show() => Do("show");

    /// <summary>The line that show prints for this object, or null when it is not on screen.</summary>
    public static string Line(string name)
    {
        var match = Regex.Match(Show(), @"^ *" + Regex.Escape(name) + @"(?=$|:| \[).*$", RegexOptions.Multiline);
        return match.Success ? match.Value.Trim() : null;
    }

    /// <summary>From the first start to the target page, with these players and two drinks.</summary>
    public static void ToTarget(int players)
    {
        FirstStart();
        Do("click ENG", "click New_game", "click Skip");
        for (int i = 1; i <= players; i++)
            Do("click Player_" + i, "type T" + i + " P" + i);
        Do("click Pl_Choose_next", "click Skip", "click Item_pivo", "click Item_vodka", "click Drinks_next");
    }

    /// <summary>From the first start to the table, through every page.</summary>
    public static void ToTable(int players)
    {
        ToTarget(players);
        Do("click Play");
    }

    /// <summary>A script on the named child of an active object, shown or not.</summary>
    public static T Part<T>(string parent, string child) where T : class
    {
        var t = GameObject.Find(parent).transform;
        for (int i = 0; i < t.childCount; i++)
            if (t.GetChild(i).gameObject.name == child)
                return t.GetChild(i).gameObject.GetComponent<T>();
        return null;
    }

    /// <summary>Skips the turn panel, taps the deck and lets the card open; closes each other card
    /// (a drink is passed) until the one named is on screen.</summary>
    public static void DrawUntil(string shown)
    {
        for (int i = 0; i < 300; i++)
        {
            Do("click Turn_panel", "click Deck", "wait 3.1");
            if (Line(shown) != null)
                return;
            Do("click Pass", "click Quest_done", "click Trap_done", "click Bonus_done");
        }
        throw new Exception(shown + " never came");
    }

    public static int[] Scores() => new[] { 0, Game_Manager.P1_score, Game_Manager.P2_score, Game_Manager.P3_score };
}
