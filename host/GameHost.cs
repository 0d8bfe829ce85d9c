// Does Unity's part for this game: takes a command, carries it out on the scene that Scene.cs
// builds, and runs the frames after it.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class GameHost
{
    /// <summary>
    /// An object counts as on screen only while both its x and its y are within this distance of
    /// the origin. Go_to_table moves a table to (0,0,0), well inside this limit.
    /// </summary>
    const float OutOfView = 1000f;

    /// <summary>Builds the scene anew and runs its first frame.</summary>
    public static void Build()
    {
        EngineLoop.Clear();
        Scene.Build();
        EngineLoop.Frame();
    }

    /// <summary>Carries out one command line and returns what it prints.</summary>
    public static string Run(string line)
    {
        // A split count of 2 keeps everything after the first word as one string, so "type T1 Anna
        // Maria" gives the command "type" and the rest "T1 Anna Maria".
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length > 0 ? words[0] : "";
        string rest = words.Length > 1 ? words[1].Trim() : "";
        string output = "";
        // Every line, blank and unknown ones too, is followed by at least one frame; only a valid
        // wait asks for more.
        int frames = 1;
        if (command == "click")
            output = Click(rest);
        else if (command == "type")
        {
            // The first word names the field and the rest of the line, spaces included, becomes
            // its text, so "type T1" alone sets the text to "".
            var nameText = rest.Split(' ', 2);
            var field = Visible(nameText[0]);
            if (field == null || field.GetComponent<Text>() == null)
                output = "no input field " + nameText[0] + " on screen\n";
            else
                field.GetComponent<Text>().text = nameText.Length > 1 ? nameText[1] : "";
        }
        else if (command == "wait" && float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds) && seconds >= 0)
            frames = Math.Max(1, (int)Math.Round(seconds / EngineLoop.FrameTime));
        else if (command == "show")
            output = Show();
        else if (command != "")
            output = "unknown command: " + line.Trim() + "\n";
        // A wait that is negative or does not parse falls through to the last branch, is reported
        // as unknown, and still runs one frame. For a valid wait the count is seconds / FrameTime
        // rounded, with a minimum of 1.
        for (int i = 0; i < frames; i++)
            EngineLoop.Frame();
        return output;
    }

    /// <summary>A tap: the button's listeners in order, else OnMouseDown of the behaviours.</summary>
    static string Click(string name)
    {
        var obj = Visible(name);
        if (obj == null)
            return "no " + name + " on screen\n";
        // A Button takes priority: when one is present, its listeners run and no OnMouseDown is
        // sent.
        var button = obj.GetComponent<Button>();
        if (button != null)
        {
            foreach (var listener in button.onClick)
            {
                // Each listener gets its own try, so one that throws is printed and the listeners
                // after it still run. On Play, for example, a failing Show_table does not stop
                // Go_to_table.
                try
                {
                    listener();
                }
                catch (Exception e)
                {
                    MonoBehaviour.print(e);
                }
            }
            return "";
        }
        // With no Button, every enabled MonoBehaviour on the object gets OnMouseDown by name, and
        // disabled ones are skipped.
        foreach (var b in obj.GetComponents<MonoBehaviour>())
            if (b.enabled)
                EngineLoop.Call(b, "OnMouseDown");
        return "";
    }

    static bool InView(GameObject obj)
    {
        var p = obj.transform.position;
        // z is not checked. A position of (0, 1000) is off screen, while (999, -999) is on it.
        return obj.activeInHierarchy && Math.Abs(p.x) < OutOfView && Math.Abs(p.y) < OutOfView;
    }

    /// <summary>
    /// Roots are searched in order and each one depth first, so the first visible object with the
    /// name wins and later objects with that name cannot be reached.
    /// </summary>
    static GameObject Visible(string name)
    {
        foreach (var root in Scene.Roots)
        {
            var found = Visible(root.transform, name);
            if (found != null)
                return found;
        }
        return null;
    }

    static GameObject Visible(Transform t, string name)
    {
        // An inactive or out-of-view parent hides its whole subtree, so the search does not look
        // under it.
        if (!InView(t.gameObject))
            return null;
        if (t.gameObject.name == name)
            return t.gameObject;
        for (int i = 0; i < t.childCount; i++)
        {
            var found = Visible(t.GetChild(i), name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>What the screen shows: each active object in view with a text or a sprite,
    /// indented under its parents.</summary>
    static string Show()
    {
        var screen = new StringBuilder();
        foreach (var root in Scene.Roots)
            Show(root.transform, 0, screen);
        return screen.ToString();
    }

    /// <summary>
    /// Returns whether it wrote anything. A line is written only if the object shows a text or a
    /// sprite, or if something below it does.
    /// </summary>
    static bool Show(Transform t, int depth, StringBuilder screen)
    {
        var obj = t.gameObject;
        if (!InView(obj))
            return false;
        string line = obj.name;
        bool shows = false;
        var text = obj.GetComponent<Text>();
        if (text != null)
        {
            line += ": \"" + text.text + "\"" + Tint(text.color);
            shows = true;
        }
        var sprite = obj.GetComponent<SpriteRenderer>();
        if (sprite != null && sprite.sprite != null)
        {
            line += " [" + sprite.sprite.name + "]" + Tint(sprite.color);
            shows = true;
        }
        var image = obj.GetComponent<Image>();
        if (image != null && image.sprite != null)
        {
            line += " [" + image.sprite.name + "]";
            shows = true;
        }
        // The children go into a separate builder first, so the parent's line can come before them
        // and is dropped when nothing below it shows.
        var below = new StringBuilder();
        for (int i = 0; i < t.childCount; i++)
            Show(t.GetChild(i), depth + 1, below);
        if (!shows && below.Length == 0)
            return false;
        screen.Append(new string(' ', 2 * depth)).Append(line).Append('\n').Append(below);
        return true;
    }

    /// <summary>
    /// The colour is printed only when it differs from opaque white, so tinted text such as the
    /// turn colour stands out.
    /// </summary>
    static string Tint(Color32 c) => c.r == 255 && c.g == 255 && c.b == 255 && c.a == 255 ? "" : " " + c;
}
