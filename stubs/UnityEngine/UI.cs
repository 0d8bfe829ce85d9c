// Stand-in for Unity's UnityEngine.UI: Text, Image, and the Button whose listeners host/ wires as
// a Unity scene would. Nothing is drawn. Unity can't run here.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
        public Color32 color = new Color32(255, 255, 255, 255);
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    /// <summary>A tap calls its listeners in the order they were added.</summary>
    public class Button : Component
    {
        public readonly List<Action> onClick = new List<Action>();
    }
}
