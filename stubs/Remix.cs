// Stand-in for the game's options menu (Remix): an options interface binds its settings and builds
// tabs of elements, and the connector keeps each mod's registered interface for the game to open.
// Nothing is drawn; a tab keeps the elements added to it.
using System.Collections.Generic;
using Menu.Remix.MixedUI;
using UnityEngine;

namespace Menu.Remix
{
    public static class MachineConnector
    {
        private static readonly Dictionary<string, OptionInterface> registered = new();

        public static void SetRegisteredOI(string modID, OptionInterface oi) => registered[modID] = oi;

        /// <summary>The game's part: the interface registered under the id, or null.</summary>
        public static OptionInterface GetRegisteredOI(string modID) => registered.TryGetValue(modID, out var oi) ? oi : null;
    }
}

namespace Menu.Remix.MixedUI
{
    public class OptionInterface
    {
        public readonly ConfigHolder config = new();
        public OpTab[] Tabs;

        public virtual void Initialize() { }

        public class ConfigHolder
        {
            /// <summary>
            /// Only a new Configurable is made. Remix's holder also keeps each bound configurable
            /// so that it can save and load it; here nothing is saved.
            /// </summary>
            public Configurable<T> Bind<T>(string key, T defaultValue) => new(key, defaultValue);
        }
    }

    public class Configurable<T>
    {
        public readonly string key;
        public T Value;

        public Configurable(string key, T value)
        {
            this.key = key;
            Value = value;
        }
    }

    public class OpTab
    {
        public readonly string name;
        public readonly List<UIelement> items = new();

        public OpTab(OptionInterface owner, string name) { this.name = name; }

        public void AddItems(params UIelement[] elements) => items.AddRange(elements);
    }

    public class UIelement
    {
        public string description = "";
    }

    public class OpLabel : UIelement
    {
        public string text;

        public OpLabel(float posX, float posY, string text = "TEXT", bool bigText = false) : this(new Vector2(posX, posY), new Vector2(100f, 20f), text, bigText: bigText) { }

        public OpLabel(Vector2 pos, Vector2 size, string text = "TEXT", FLabelAlignment alignment = FLabelAlignment.Center, bool bigText = false)
        {
            this.text = text;
        }
    }

    public class OpKeyBinder : UIelement
    {
        public readonly Configurable<KeyCode> cfgEntry;

        /// <summary>
        /// pos, size and collisionCheck are ignored here; in Remix, collisionCheck makes the binder
        /// check its key against other binders.
        /// </summary>
        public OpKeyBinder(Configurable<KeyCode> config, Vector2 pos, Vector2 size, bool collisionCheck = true)
        {
            cfgEntry = config;
        }
    }

    public class OpCheckBox : UIelement
    {
        public readonly Configurable<bool> cfgEntry;

        public OpCheckBox(Configurable<bool> config, Vector2 pos) { cfgEntry = config; }
    }

    public class OpRadioButton : UIelement
    {
        public OpRadioButton(float posX, float posY) { }
    }

    public class OpRadioButtonGroup : UIelement
    {
        public readonly Configurable<int> cfgEntry;
        public OpRadioButton[] buttons = new OpRadioButton[0];

        public OpRadioButtonGroup(Configurable<int> config) { cfgEntry = config; }

        public void SetButtons(OpRadioButton[] buttons) => this.buttons = buttons;
    }

    public class OpRect : UIelement
    {
        public OpRect(Vector2 pos, Vector2 size, float alpha = 0.3f) { }
    }

    public class OpContainer : UIelement
    {
        public readonly FContainer container = new();

        public OpContainer(Vector2 pos) { }
    }
}
