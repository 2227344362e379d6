/*
 * Builds the Remix options screen for four players' keybinds. The constructor registers every
 * saved setting through the inherited config holder and keeps each Configurable in a public static
 * field. Initialize then lays those settings out on five tabs. The first tab holds two on/off
 * checkboxes, and each of the other four shows one player's keys. For each player, an integer mode
 * read while Initialize runs picks one of three layouts: a table of 3 menu keys by 9 row keys,
 * three previous/play/next keys, or one key per sign. The constructor has to run before
 * Initialize, because Initialize reads the static fields the constructor fills.
 */
using System.Linq;
using Menu.Remix.MixedUI;
using UnityEngine;
using MoreSlugcats;
using RWCustom;
using HarmonyLib;
using BepInEx;
using Newtonsoft.Json;
using Debug = UnityEngine.Debug;
using Menu.Remix;

namespace SWordPass
{
    /// <summary>
    /// A Remix OptionInterface. Its inherited config holder creates and persists the bound values,
    /// and Initialize is overridden to build the screen. Every setting lives in a static field, so
    /// other code reads it as OptionsMenu.fieldName.Value. Such a read works only once an instance
    /// has been constructed; before that the field is null.
    /// </summary>
    public class OptionsMenu : OptionInterface
    {
        /// <summary>
        /// Registers all settings with config.Bind, one block per player. Each call passes a string
        /// key, under which the value is stored, and a default value. Every construction reassigns
        /// every static field, so the most recently constructed instance's Configurables are the
        /// ones all readers see.
        /// </summary>
        public OptionsMenu(SWordPassPlugin plugin)
        {
            // Input mode per player, default 0. Initialize shows the keypad table for 0, the
            // previous/play/next layout for 1, and the per-sign layout for any other value. So 2,
            // or any out-of-range number in saved data, ends up in that last layout.
            config_player1_mode = config.Bind<int>("SWordPass_player1_mode", 0);
            config_player2_mode = config.Bind<int>("SWordPass_player2_mode", 0);
            config_player3_mode = config.Bind<int>("SWordPass_player3_mode", 0);
            config_player4_mode = config.Bind<int>("SWordPass_player4_mode", 0);
            // Both main-page switches start off. In this file their only use is as the backing
            // values of the two checkboxes on the main tab.
            config_translator = config.Bind<bool>("SWordPass_translator", false);
            config_menu_hud = config.Bind<bool>("SWordPass_menu_hud", false);

            // Each player block binds 40 keys in a fixed order: the 25 per-sign keys, the three
            // menu keys, the nine row keys, then next, previous and play. new KeyCode() is the
            // enum's zero value, KeyCode.None, so every binding starts empty until the player sets
            // it.
            player1_question = config.Bind<KeyCode>("SWordPass_player1_question", new KeyCode());
            player1_TorG = config.Bind<KeyCode>("SWordPass_player1_TorG", new KeyCode());
            player1_carryu = config.Bind<KeyCode>("SWordPass_player1_carryu", new KeyCode());
            player1_predator = config.Bind<KeyCode>("SWordPass_player1_predator", new KeyCode());
            player1_5p = config.Bind<KeyCode>("SWordPass_player1_5p", new KeyCode());
            player1_yes = config.Bind<KeyCode>("SWordPass_player1_yes", new KeyCode());
            player1_carryme = config.Bind<KeyCode>("SWordPass_player1_carryme", new KeyCode());
            player1_food = config.Bind<KeyCode>("SWordPass_player1_food", new KeyCode());
            player1_moon = config.Bind<KeyCode>("SWordPass_player1_moon", new KeyCode());
            player1_no = config.Bind<KeyCode>("SWordPass_player1_no", new KeyCode());
            player1_follow = config.Bind<KeyCode>("SWordPass_player1_follow", new KeyCode());
            player1_outofway = config.Bind<KeyCode>("SWordPass_player1_outofway", new KeyCode());
            player1_shelter = config.Bind<KeyCode>("SWordPass_player1_shelter", new KeyCode());
            player1_attention = config.Bind<KeyCode>("SWordPass_player1_attention", new KeyCode());
            player1_stay = config.Bind<KeyCode>("SWordPass_player1_stay", new KeyCode());
            player1_me = config.Bind<KeyCode>("SWordPass_player1_me", new KeyCode());
            player1_SDT = config.Bind<KeyCode>("SWordPass_player1_SDT", new KeyCode());
            player1_grab = config.Bind<KeyCode>("SWordPass_player1_grab", new KeyCode());
            player1_relax = config.Bind<KeyCode>("SWordPass_player1_relax", new KeyCode());
            player1_cycle = config.Bind<KeyCode>("SWordPass_player1_cycle", new KeyCode());
            player1_you = config.Bind<KeyCode>("SWordPass_player1_you", new KeyCode());
            // The field is named peaceorspare, but its stored key ends in _peace. Saved values are
            // matched by this string, not by the field name. Renaming the field keeps old
            // bindings, while editing the string makes the setting start again from its
            // KeyCode.None default.
            player1_peaceorspare = config.Bind<KeyCode>("SWordPass_player1_peace", new KeyCode());
            player1_kill = config.Bind<KeyCode>("SWordPass_player1_kill", new KeyCode());
            player1_laterorbugs = config.Bind<KeyCode>("SWordPass_player1_laterorbugs", new KeyCode());
            player1_nevermind = config.Bind<KeyCode>("SWordPass_player1_nevermind", new KeyCode());
            // The three menu keys. On the keypad tab each one heads one column of the table.
            player1_menu1 = config.Bind<KeyCode>("SWordPass_player1_menu1", new KeyCode());
            player1_menu2 = config.Bind<KeyCode>("SWordPass_player1_menu2", new KeyCode());
            player1_menu3 = config.Bind<KeyCode>("SWordPass_player1_menu3", new KeyCode());
            // The nine row keys. On the keypad tab they run down the left side of the table, key1
            // in the top row through key9 in the bottom row.
            player1_key1 = config.Bind<KeyCode>("SWordPass_player1_key1", new KeyCode());
            player1_key2 = config.Bind<KeyCode>("SWordPass_player1_key2", new KeyCode());
            player1_key3 = config.Bind<KeyCode>("SWordPass_player1_key3", new KeyCode());
            player1_key4 = config.Bind<KeyCode>("SWordPass_player1_key4", new KeyCode());
            player1_key5 = config.Bind<KeyCode>("SWordPass_player1_key5", new KeyCode());
            player1_key6 = config.Bind<KeyCode>("SWordPass_player1_key6", new KeyCode());
            player1_key7 = config.Bind<KeyCode>("SWordPass_player1_key7", new KeyCode());
            player1_key8 = config.Bind<KeyCode>("SWordPass_player1_key8", new KeyCode());
            player1_key9 = config.Bind<KeyCode>("SWordPass_player1_key9", new KeyCode());
            // Next, previous and play have binders only in the controller layout (mode 1).
            player1_next = config.Bind<KeyCode>("SWordPass_player1_next", new KeyCode());
            player1_prev = config.Bind<KeyCode>("SWordPass_player1_prev", new KeyCode());
            player1_play = config.Bind<KeyCode>("SWordPass_player1_play", new KeyCode());

            // Player 2's block matches player 1's key for key, with player2 in every field and
            // string. A key added for one player has to be added in all four blocks, in the field
            // list below, and on that player's tab in Initialize before the player can set it.
            player2_question = config.Bind<KeyCode>("SWordPass_player2_question", new KeyCode());
            player2_TorG = config.Bind<KeyCode>("SWordPass_player2_TorG", new KeyCode());
            player2_carryu = config.Bind<KeyCode>("SWordPass_player2_carryu", new KeyCode());
            player2_predator = config.Bind<KeyCode>("SWordPass_player2_predator", new KeyCode());
            player2_5p = config.Bind<KeyCode>("SWordPass_player2_5p", new KeyCode());
            player2_yes = config.Bind<KeyCode>("SWordPass_player2_yes", new KeyCode());
            player2_carryme = config.Bind<KeyCode>("SWordPass_player2_carryme", new KeyCode());
            player2_food = config.Bind<KeyCode>("SWordPass_player2_food", new KeyCode());
            player2_moon = config.Bind<KeyCode>("SWordPass_player2_moon", new KeyCode());
            player2_no = config.Bind<KeyCode>("SWordPass_player2_no", new KeyCode());
            player2_follow = config.Bind<KeyCode>("SWordPass_player2_follow", new KeyCode());
            player2_outofway = config.Bind<KeyCode>("SWordPass_player2_outofway", new KeyCode());
            player2_shelter = config.Bind<KeyCode>("SWordPass_player2_shelter", new KeyCode());
            player2_attention = config.Bind<KeyCode>("SWordPass_player2_attention", new KeyCode());
            player2_stay = config.Bind<KeyCode>("SWordPass_player2_stay", new KeyCode());
            player2_me = config.Bind<KeyCode>("SWordPass_player2_me", new KeyCode());
            player2_SDT = config.Bind<KeyCode>("SWordPass_player2_SDT", new KeyCode());
            player2_grab = config.Bind<KeyCode>("SWordPass_player2_grab", new KeyCode());
            player2_relax = config.Bind<KeyCode>("SWordPass_player2_relax", new KeyCode());
            player2_cycle = config.Bind<KeyCode>("SWordPass_player2_cycle", new KeyCode());
            player2_you = config.Bind<KeyCode>("SWordPass_player2_you", new KeyCode());
            // Like player 1, this peace-or-spare entry is stored under _peace, not under the
            // field's name.
            player2_peaceorspare = config.Bind<KeyCode>("SWordPass_player2_peace", new KeyCode());
            player2_kill = config.Bind<KeyCode>("SWordPass_player2_kill", new KeyCode());
            player2_laterorbugs = config.Bind<KeyCode>("SWordPass_player2_laterorbugs", new KeyCode());
            player2_nevermind = config.Bind<KeyCode>("SWordPass_player2_nevermind", new KeyCode());
            player2_menu1 = config.Bind<KeyCode>("SWordPass_player2_menu1", new KeyCode());
            player2_menu2 = config.Bind<KeyCode>("SWordPass_player2_menu2", new KeyCode());
            player2_menu3 = config.Bind<KeyCode>("SWordPass_player2_menu3", new KeyCode());
            player2_key1 = config.Bind<KeyCode>("SWordPass_player2_key1", new KeyCode());
            player2_key2 = config.Bind<KeyCode>("SWordPass_player2_key2", new KeyCode());
            player2_key3 = config.Bind<KeyCode>("SWordPass_player2_key3", new KeyCode());
            player2_key4 = config.Bind<KeyCode>("SWordPass_player2_key4", new KeyCode());
            player2_key5 = config.Bind<KeyCode>("SWordPass_player2_key5", new KeyCode());
            player2_key6 = config.Bind<KeyCode>("SWordPass_player2_key6", new KeyCode());
            player2_key7 = config.Bind<KeyCode>("SWordPass_player2_key7", new KeyCode());
            player2_key8 = config.Bind<KeyCode>("SWordPass_player2_key8", new KeyCode());
            player2_key9 = config.Bind<KeyCode>("SWordPass_player2_key9", new KeyCode());
            player2_next = config.Bind<KeyCode>("SWordPass_player2_next", new KeyCode());
            player2_prev = config.Bind<KeyCode>("SWordPass_player2_prev", new KeyCode());
            player2_play = config.Bind<KeyCode>("SWordPass_player2_play", new KeyCode());

            // Player 3's block. Its strings differ from the other players' only in the player3
            // prefix, which keeps each player's saved bindings apart.
            player3_question = config.Bind<KeyCode>("SWordPass_player3_question", new KeyCode());
            player3_TorG = config.Bind<KeyCode>("SWordPass_player3_TorG", new KeyCode());
            player3_carryu = config.Bind<KeyCode>("SWordPass_player3_carryu", new KeyCode());
            player3_predator = config.Bind<KeyCode>("SWordPass_player3_predator", new KeyCode());
            player3_5p = config.Bind<KeyCode>("SWordPass_player3_5p", new KeyCode());
            player3_yes = config.Bind<KeyCode>("SWordPass_player3_yes", new KeyCode());
            player3_carryme = config.Bind<KeyCode>("SWordPass_player3_carryme", new KeyCode());
            player3_food = config.Bind<KeyCode>("SWordPass_player3_food", new KeyCode());
            player3_moon = config.Bind<KeyCode>("SWordPass_player3_moon", new KeyCode());
            player3_no = config.Bind<KeyCode>("SWordPass_player3_no", new KeyCode());
            player3_follow = config.Bind<KeyCode>("SWordPass_player3_follow", new KeyCode());
            player3_outofway = config.Bind<KeyCode>("SWordPass_player3_outofway", new KeyCode());
            player3_shelter = config.Bind<KeyCode>("SWordPass_player3_shelter", new KeyCode());
            player3_attention = config.Bind<KeyCode>("SWordPass_player3_attention", new KeyCode());
            player3_stay = config.Bind<KeyCode>("SWordPass_player3_stay", new KeyCode());
            player3_me = config.Bind<KeyCode>("SWordPass_player3_me", new KeyCode());
            player3_SDT = config.Bind<KeyCode>("SWordPass_player3_SDT", new KeyCode());
            player3_grab = config.Bind<KeyCode>("SWordPass_player3_grab", new KeyCode());
            player3_relax = config.Bind<KeyCode>("SWordPass_player3_relax", new KeyCode());
            player3_cycle = config.Bind<KeyCode>("SWordPass_player3_cycle", new KeyCode());
            player3_you = config.Bind<KeyCode>("SWordPass_player3_you", new KeyCode());
            player3_peaceorspare = config.Bind<KeyCode>("SWordPass_player3_peace", new KeyCode());
            player3_kill = config.Bind<KeyCode>("SWordPass_player3_kill", new KeyCode());
            player3_laterorbugs = config.Bind<KeyCode>("SWordPass_player3_laterorbugs", new KeyCode());
            player3_nevermind = config.Bind<KeyCode>("SWordPass_player3_nevermind", new KeyCode());
            player3_menu1 = config.Bind<KeyCode>("SWordPass_player3_menu1", new KeyCode());
            player3_menu2 = config.Bind<KeyCode>("SWordPass_player3_menu2", new KeyCode());
            player3_menu3 = config.Bind<KeyCode>("SWordPass_player3_menu3", new KeyCode());
            player3_key1 = config.Bind<KeyCode>("SWordPass_player3_key1", new KeyCode());
            player3_key2 = config.Bind<KeyCode>("SWordPass_player3_key2", new KeyCode());
            player3_key3 = config.Bind<KeyCode>("SWordPass_player3_key3", new KeyCode());
            player3_key4 = config.Bind<KeyCode>("SWordPass_player3_key4", new KeyCode());
            player3_key5 = config.Bind<KeyCode>("SWordPass_player3_key5", new KeyCode());
            player3_key6 = config.Bind<KeyCode>("SWordPass_player3_key6", new KeyCode());
            player3_key7 = config.Bind<KeyCode>("SWordPass_player3_key7", new KeyCode());
            player3_key8 = config.Bind<KeyCode>("SWordPass_player3_key8", new KeyCode());
            player3_key9 = config.Bind<KeyCode>("SWordPass_player3_key9", new KeyCode());
            player3_next = config.Bind<KeyCode>("SWordPass_player3_next", new KeyCode());
            player3_prev = config.Bind<KeyCode>("SWordPass_player3_prev", new KeyCode());
            player3_play = config.Bind<KeyCode>("SWordPass_player3_play", new KeyCode());

            // Player 4's block, the last one. The tab list in Initialize also stops at a Player 4
            // tab.
            player4_question = config.Bind<KeyCode>("SWordPass_player4_question", new KeyCode());
            player4_TorG = config.Bind<KeyCode>("SWordPass_player4_TorG", new KeyCode());
            player4_carryu = config.Bind<KeyCode>("SWordPass_player4_carryu", new KeyCode());
            player4_predator = config.Bind<KeyCode>("SWordPass_player4_predator", new KeyCode());
            player4_5p = config.Bind<KeyCode>("SWordPass_player4_5p", new KeyCode());
            player4_yes = config.Bind<KeyCode>("SWordPass_player4_yes", new KeyCode());
            player4_carryme = config.Bind<KeyCode>("SWordPass_player4_carryme", new KeyCode());
            player4_food = config.Bind<KeyCode>("SWordPass_player4_food", new KeyCode());
            player4_moon = config.Bind<KeyCode>("SWordPass_player4_moon", new KeyCode());
            player4_no = config.Bind<KeyCode>("SWordPass_player4_no", new KeyCode());
            player4_follow = config.Bind<KeyCode>("SWordPass_player4_follow", new KeyCode());
            player4_outofway = config.Bind<KeyCode>("SWordPass_player4_outofway", new KeyCode());
            player4_shelter = config.Bind<KeyCode>("SWordPass_player4_shelter", new KeyCode());
            player4_attention = config.Bind<KeyCode>("SWordPass_player4_attention", new KeyCode());
            player4_stay = config.Bind<KeyCode>("SWordPass_player4_stay", new KeyCode());
            player4_me = config.Bind<KeyCode>("SWordPass_player4_me", new KeyCode());
            player4_SDT = config.Bind<KeyCode>("SWordPass_player4_SDT", new KeyCode());
            player4_grab = config.Bind<KeyCode>("SWordPass_player4_grab", new KeyCode());
            player4_relax = config.Bind<KeyCode>("SWordPass_player4_relax", new KeyCode());
            player4_cycle = config.Bind<KeyCode>("SWordPass_player4_cycle", new KeyCode());
            player4_you = config.Bind<KeyCode>("SWordPass_player4_you", new KeyCode());
            // Also stored under _peace; renaming this field leaves player 4's saved binding in
            // place.
            player4_peaceorspare = config.Bind<KeyCode>("SWordPass_player4_peace", new KeyCode());                        
            player4_kill = config.Bind<KeyCode>("SWordPass_player4_kill", new KeyCode());
            player4_laterorbugs = config.Bind<KeyCode>("SWordPass_player4_laterorbugs", new KeyCode());
            player4_nevermind = config.Bind<KeyCode>("SWordPass_player4_nevermind", new KeyCode());
            player4_menu1 = config.Bind<KeyCode>("SWordPass_player4_menu1", new KeyCode());
            player4_menu2 = config.Bind<KeyCode>("SWordPass_player4_menu2", new KeyCode());
            player4_menu3 = config.Bind<KeyCode>("SWordPass_player4_menu3", new KeyCode());
            player4_key1 = config.Bind<KeyCode>("SWordPass_player4_key1", new KeyCode());
            player4_key2 = config.Bind<KeyCode>("SWordPass_player4_key2", new KeyCode());
            player4_key3 = config.Bind<KeyCode>("SWordPass_player4_key3", new KeyCode());
            player4_key4 = config.Bind<KeyCode>("SWordPass_player4_key4", new KeyCode());
            player4_key5 = config.Bind<KeyCode>("SWordPass_player4_key5", new KeyCode());
            player4_key6 = config.Bind<KeyCode>("SWordPass_player4_key6", new KeyCode());
            player4_key7 = config.Bind<KeyCode>("SWordPass_player4_key7", new KeyCode());
            player4_key8 = config.Bind<KeyCode>("SWordPass_player4_key8", new KeyCode());
            player4_key9 = config.Bind<KeyCode>("SWordPass_player4_key9", new KeyCode());
            player4_next = config.Bind<KeyCode>("SWordPass_player4_next", new KeyCode());
            player4_prev = config.Bind<KeyCode>("SWordPass_player4_prev", new KeyCode());
            // After this line every static field is assigned, so Initialize can bind controls to
            // them.
            player4_play = config.Bind<KeyCode>("SWordPass_player4_play", new KeyCode());

        }

        #region Bind

        /// <summary>
        /// Static storage for the bound settings, grouped the same way as the binds in the
        /// constructor. Every instance shares these fields, and they can be read without a
        /// reference to a menu object.
        /// </summary>
        public static Configurable<int> config_player1_mode;
        public static Configurable<int> config_player2_mode;
        public static Configurable<int> config_player3_mode;
        public static Configurable<int> config_player4_mode;
        /// <summary>
        /// Backing values for the Translator and Menu HUD checkboxes on the main tab.
        /// </summary>
        public static Configurable<bool> config_translator;
        public static Configurable<bool> config_menu_hud;

        /// <summary>
        /// Player 1's 40 key fields. The first 25 are the per-sign keys, listed in the same order
        /// as their binders and labels in the default layout.
        /// </summary>
        public static Configurable<KeyCode> player1_question;
        public static Configurable<KeyCode> player1_TorG;
        public static Configurable<KeyCode> player1_carryu;
        public static Configurable<KeyCode> player1_predator;
        public static Configurable<KeyCode> player1_5p;
        public static Configurable<KeyCode> player1_yes;
        public static Configurable<KeyCode> player1_carryme;
        public static Configurable<KeyCode> player1_food;
        public static Configurable<KeyCode> player1_moon;
        public static Configurable<KeyCode> player1_no;
        public static Configurable<KeyCode> player1_follow;
        public static Configurable<KeyCode> player1_outofway;
        public static Configurable<KeyCode> player1_shelter;
        public static Configurable<KeyCode> player1_attention;
        public static Configurable<KeyCode> player1_stay;
        public static Configurable<KeyCode> player1_me;
        public static Configurable<KeyCode> player1_SDT;
        public static Configurable<KeyCode> player1_grab;
        public static Configurable<KeyCode> player1_relax;
        public static Configurable<KeyCode> player1_cycle;
        public static Configurable<KeyCode> player1_you;
        public static Configurable<KeyCode> player1_peaceorspare;
        public static Configurable<KeyCode> player1_kill;
        public static Configurable<KeyCode> player1_laterorbugs;
        public static Configurable<KeyCode> player1_nevermind;
        /// <summary>
        /// Menu and row keys; only the keypad layout shows binders for them.
        /// </summary>
        public static Configurable<KeyCode> player1_menu1;
        public static Configurable<KeyCode> player1_menu2;
        public static Configurable<KeyCode> player1_menu3;
        public static Configurable<KeyCode> player1_key1;
        public static Configurable<KeyCode> player1_key2;
        public static Configurable<KeyCode> player1_key3;
        public static Configurable<KeyCode> player1_key4;
        public static Configurable<KeyCode> player1_key5;
        public static Configurable<KeyCode> player1_key6;
        public static Configurable<KeyCode> player1_key7;
        public static Configurable<KeyCode> player1_key8;
        public static Configurable<KeyCode> player1_key9;
        /// <summary>
        /// Next, previous and play keys, settable only in the controller layout.
        /// </summary>
        public static Configurable<KeyCode> player1_next;
        public static Configurable<KeyCode> player1_prev;
        public static Configurable<KeyCode> player1_play;

        /// <summary>
        /// Player 2's fields, in the same order as player 1's, so the four groups can be checked
        /// against each other entry by entry.
        /// </summary>
        public static Configurable<KeyCode> player2_question;
        public static Configurable<KeyCode> player2_TorG;
        public static Configurable<KeyCode> player2_carryu;
        public static Configurable<KeyCode> player2_predator;
        public static Configurable<KeyCode> player2_5p;
        public static Configurable<KeyCode> player2_yes;
        public static Configurable<KeyCode> player2_carryme;
        public static Configurable<KeyCode> player2_food;
        public static Configurable<KeyCode> player2_moon;
        public static Configurable<KeyCode> player2_no;
        public static Configurable<KeyCode> player2_follow;
        public static Configurable<KeyCode> player2_outofway;
        public static Configurable<KeyCode> player2_shelter;
        public static Configurable<KeyCode> player2_attention;
        public static Configurable<KeyCode> player2_stay;
        public static Configurable<KeyCode> player2_me;
        public static Configurable<KeyCode> player2_SDT;
        public static Configurable<KeyCode> player2_grab;
        public static Configurable<KeyCode> player2_relax;
        public static Configurable<KeyCode> player2_cycle;
        public static Configurable<KeyCode> player2_you;
        public static Configurable<KeyCode> player2_peaceorspare;
        public static Configurable<KeyCode> player2_kill;
        public static Configurable<KeyCode> player2_laterorbugs;
        public static Configurable<KeyCode> player2_nevermind;
        public static Configurable<KeyCode> player2_menu1;
        public static Configurable<KeyCode> player2_menu2;
        public static Configurable<KeyCode> player2_menu3;
        public static Configurable<KeyCode> player2_key1;
        public static Configurable<KeyCode> player2_key2;
        public static Configurable<KeyCode> player2_key3;
        public static Configurable<KeyCode> player2_key4;
        public static Configurable<KeyCode> player2_key5;
        public static Configurable<KeyCode> player2_key6;
        public static Configurable<KeyCode> player2_key7;
        public static Configurable<KeyCode> player2_key8;
        public static Configurable<KeyCode> player2_key9;
        public static Configurable<KeyCode> player2_next;
        public static Configurable<KeyCode> player2_prev;
        public static Configurable<KeyCode> player2_play;

        /// <summary>
        /// Player 3's fields, in the same 40-entry order.
        /// </summary>
        public static Configurable<KeyCode> player3_question;
        public static Configurable<KeyCode> player3_TorG;
        public static Configurable<KeyCode> player3_carryu;
        public static Configurable<KeyCode> player3_predator;
        public static Configurable<KeyCode> player3_5p;
        public static Configurable<KeyCode> player3_yes;
        public static Configurable<KeyCode> player3_carryme;
        public static Configurable<KeyCode> player3_food;
        public static Configurable<KeyCode> player3_moon;
        public static Configurable<KeyCode> player3_no;
        public static Configurable<KeyCode> player3_follow;
        public static Configurable<KeyCode> player3_outofway;
        public static Configurable<KeyCode> player3_shelter;
        public static Configurable<KeyCode> player3_attention;
        public static Configurable<KeyCode> player3_stay;
        public static Configurable<KeyCode> player3_me;
        public static Configurable<KeyCode> player3_SDT;
        public static Configurable<KeyCode> player3_grab;
        public static Configurable<KeyCode> player3_relax;
        public static Configurable<KeyCode> player3_cycle;
        public static Configurable<KeyCode> player3_you;
        public static Configurable<KeyCode> player3_peaceorspare;
        public static Configurable<KeyCode> player3_kill;
        public static Configurable<KeyCode> player3_laterorbugs;
        public static Configurable<KeyCode> player3_nevermind;
        public static Configurable<KeyCode> player3_menu1;
        public static Configurable<KeyCode> player3_menu2;
        public static Configurable<KeyCode> player3_menu3;
        public static Configurable<KeyCode> player3_key1;
        public static Configurable<KeyCode> player3_key2;
        public static Configurable<KeyCode> player3_key3;
        public static Configurable<KeyCode> player3_key4;
        public static Configurable<KeyCode> player3_key5;
        public static Configurable<KeyCode> player3_key6;
        public static Configurable<KeyCode> player3_key7;
        public static Configurable<KeyCode> player3_key8;
        public static Configurable<KeyCode> player3_key9;
        public static Configurable<KeyCode> player3_next;
        public static Configurable<KeyCode> player3_prev;
        public static Configurable<KeyCode> player3_play;

        /// <summary>
        /// Player 4's fields, in the same 40-entry order.
        /// </summary>
        public static Configurable<KeyCode> player4_question;
        public static Configurable<KeyCode> player4_TorG;
        public static Configurable<KeyCode> player4_carryu;
        public static Configurable<KeyCode> player4_predator;
        public static Configurable<KeyCode> player4_5p;
        public static Configurable<KeyCode> player4_yes;
        public static Configurable<KeyCode> player4_carryme;
        public static Configurable<KeyCode> player4_food;
        public static Configurable<KeyCode> player4_moon;
        public static Configurable<KeyCode> player4_no;
        public static Configurable<KeyCode> player4_follow;
        public static Configurable<KeyCode> player4_outofway;
        public static Configurable<KeyCode> player4_shelter;
        public static Configurable<KeyCode> player4_attention;
        public static Configurable<KeyCode> player4_stay;
        public static Configurable<KeyCode> player4_me;
        public static Configurable<KeyCode> player4_SDT;
        public static Configurable<KeyCode> player4_grab;
        public static Configurable<KeyCode> player4_relax;
        public static Configurable<KeyCode> player4_cycle;
        public static Configurable<KeyCode> player4_you;
        public static Configurable<KeyCode> player4_peaceorspare;
        public static Configurable<KeyCode> player4_kill;
        public static Configurable<KeyCode> player4_laterorbugs;
        public static Configurable<KeyCode> player4_nevermind;
        public static Configurable<KeyCode> player4_menu1;
        public static Configurable<KeyCode> player4_menu2;
        public static Configurable<KeyCode> player4_menu3;
        public static Configurable<KeyCode> player4_key1;
        public static Configurable<KeyCode> player4_key2;
        public static Configurable<KeyCode> player4_key3;
        public static Configurable<KeyCode> player4_key4;
        public static Configurable<KeyCode> player4_key5;
        public static Configurable<KeyCode> player4_key6;
        public static Configurable<KeyCode> player4_key7;
        public static Configurable<KeyCode> player4_key8;
        public static Configurable<KeyCode> player4_key9;
        public static Configurable<KeyCode> player4_next;
        public static Configurable<KeyCode> player4_prev;
        public static Configurable<KeyCode> player4_play;

        #endregion Bind

        /// <summary>
        /// Remix calls this to build the screen. Each call creates all five tabs from scratch, so
        /// each mode branch sees whatever mode value is stored at that moment. Positions are in the
        /// tab's coordinate space, with y increasing upward: titles sit near y 560 and the lowest
        /// binders near y 40.
        /// </summary>
        public override void Initialize()
        {
            // These strings are the tab captions. The order of the Tabs array set just below
            // decides the tab order: main page first, then players 1 to 4.
            OpTab tab1 = new OpTab(this, "Main Page");
            OpTab tab2 = new OpTab(this, "Player 1");
            OpTab tab3 = new OpTab(this, "Player 2");
            OpTab tab4 = new OpTab(this, "Player 3");
            OpTab tab5 = new OpTab(this, "Player 4");

            //・Main
            Tabs = new OpTab[] { tab1, tab2, tab3, tab4, tab5 };
            //		・Items
            UIelement[] UIelementArray1 = new UIelement[4]
            {
                //			・Translator checkbox
                new OpCheckBox(config_translator, new Vector2(225, 320))
                {
                    // Remix shows the description when the pointer is over the element. The
                    // checkbox and its label carry the same text so either one shows it. Each
                    // label sits 50 units right of its checkbox on the same y, and the Menu HUD
                    // row is 40 units below the Translator row.
                    description = "Displays translations above players' head (Requires jolly HUD to be on)"
                },
                //			・Translator label
                new OpLabel(275, 320, "Translator")
                {
                    description = "Displays translations above players' head (Requires jolly HUD to be on)"
                },
                //			・Menu HUD checkbox
                new OpCheckBox(config_menu_hud, new Vector2(225, 280))
                {
                    description = "Display Slugsigns and their corresponding keybinds at the side of screen"
                },
                //			・Menu HUD label
                new OpLabel(275, 280, "Menu HUD")
                {
                    description = "Display Slugsigns and their corresponding keybinds at the side of screen"
                }
            };

            // The main page has no mode handling, so its four elements go on the tab in a single
            // call.
            tab1.AddItems(UIelementArray1);

            //・Player 1
            //		・items
            UIelement[] UIelementArray2 = new UIelement[]
            {
                //			・Label
                new OpLabel(new Vector2(0, 515 + 45), new Vector2(600, 1), "Player 1 Keybinds", bigText:true),

                //			・Input mode Label
                new OpLabel(new Vector2(530, 585), new Vector2(1, 1), "Input mode"),
            };

            // Radio group that picks player 1's layout and stores the choice in
            // config_player1_mode.
            OpRadioButtonGroup player1_mode_group;

            // The group is bound to the int setting. Its stored value is the index of the selected
            // button, in the order the buttons are passed to SetButtons.
            player1_mode_group = new(config_player1_mode);
            // The group is put on the tab before SetButtons is called. Keep that order if this
            // code moves, because the buttons are placed through the group.
            tab2.AddItems(player1_mode_group);

            // The buttons sit 50 units apart at y 560, with the Input mode label centred at x 530
            // above them. Button order maps to the mode values tested below, so reordering the
            // buttons would change which layout each saved value selects.
            player1_mode_group.SetButtons(new[]
            {
                //			    ・Seperate keys mode Button
                new OpRadioButton(475, 560) { description = "Seperate keys mode (Restart Remix Menu to update)" },
                //			    ・Controller mode Button
                new OpRadioButton(525, 560) { description = "Controller mode (Restart Remix Menu to update)" },
                //			    ・QoL mode Button
                new OpRadioButton(575, 560){ description = "Default mode (Restart Remix Menu to update)" },
            });

            // The layout is chosen once, from the stored value, while the tab is built. Clicking
            // another mode button changes the setting but leaves the current layout on screen
            // until Initialize runs again, which is why each button's hint asks for a restart.
            if (config_player1_mode.Value == 0) //Seperate keys mode
            {
                //		・Rect
                OpRect keypad1 = new(new Vector2(40, 20), new Vector2(520, 520), 1f);
                // The rect starts at (40, 20) and is 520 square; the line container's origin is
                // (50, 30). The grid's 0..500 space therefore covers tab x 50..550 and y 30..530,
                // 10 units inside the rect's border on every side.
                OpContainer keypad1Container = new(new Vector2(50, 30));
                // Each line is the pixel atlas element stretched into a thin bar. This first
                // sprite becomes the header diagonal, and tempLine is then reassigned for each new
                // divider.
                FSprite tempLine = new FSprite("pixel", true);

                tempLine.color = Color.grey;
                tempLine.alpha = 1f;
                // The anchor is at bottom centre, so the sprite grows from its position along its
                // own up axis. Setting the position to a start point, the rotation to the
                // direction of travel and scaleY to the distance draws a line from start to end;
                // scaleX of 2 gives its thickness.
                tempLine.SetAnchor(new Vector2(0.5f, 0f));

                // The header diagonal runs from container (0, 500) to (140, 450), which is tab
                // (50, 530) to (190, 480): corner to corner across the header cell. It splits that
                // cell between the Keys label, lower left, and the Menus label, upper right.
                Vector2 p1_top = new Vector2(0f, 500f);
                Vector2 p1_2 = new Vector2(140f, 450f); //convert position
                tempLine.SetPosition(p1_top);
                // Custom.DirVec gives the unit direction from the first point to the second, and
                // VecToDeg turns it into the rotation value, so the bar points from p1_top toward
                // p1_2.
                tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p1_top, p1_2));
                tempLine.scaleX = 2f;
                // The length is the distance between the two points: sqrt(140² + 50²) =
                // sqrt(22100) ≈ 148.7 units.
                tempLine.scaleY = Custom.Dist(p1_top, p1_2);
                keypad1Container.container.AddChild(tempLine);

                // The column dividers. The loop steps by 10 from 0 to 500, and the two checks
                // below keep only the divider positions.
                for (int i = 0; i <= 500; i += 10)
                {
                    // This check removes 500. Without it, 500 would also pass the next test,
                    // because 500 − 140 = 360 is a multiple of 120, and a fourth line would appear
                    // on the grid's right edge.
                    if (i != 500)
                    {
                        // The test keeps 140, 260 and 380, giving dividers at tab x 190, 310 and
                        // 430. These separate the row-key binder column at x 105 from the three
                        // label columns centred at 240, 360 and 480.
                        if (i >= 140 && (i - 140) % 120 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // Each column divider spans the full grid height, y 0 to 500, so it is
                            // 500 units long and points straight up.
                            Vector2 p1_h = new Vector2(i, 0f);
                            Vector2 p1_n = new Vector2(i, 500f); //convert position
                            tempLine.SetPosition(p1_h);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p1_h, p1_n));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p1_h, p1_n);
                            keypad1Container.container.AddChild(tempLine);
                        }
                    }
                }

                // The row dividers. The loop visits every multiple of 10 and the checks below keep
                // nine values: 50, 100, … 450.
                for (int i = 0; i <= 500; i += 10)
                {
                    // Skipping 0 and 500 leaves no line on the grid's bottom or top edge; the
                    // nearest frame there is the rect border 10 units further out.
                    if (i != 0 && i != 500)
                    {
                        // The nine lines cut the grid into ten bands 50 units tall. The top band
                        // (tab y 480..530) holds the header and the menu binders. Each lower band
                        // holds one row key: key1's binder, for example, spans y 440..460, between
                        // the lines at 430 and 480.
                        if (i % 50 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // Each row divider spans the full grid width, container x 0 to 500
                            // (tab 50 to 550), crossing the row-key column as well as the label
                            // columns.
                            Vector2 p1_v = new Vector2(0f, i);
                            Vector2 p1_w = new Vector2(500f, i); //convert position
                            tempLine.SetPosition(p1_v);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p1_v, p1_w));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p1_v, p1_w);
                            keypad1Container.container.AddChild(tempLine);
                        }
                    }
                }

                // The rect and the line container go on the tab here. The labels and binders for
                // this layout are added later, together with the title, at the end of the player 1
                // section.
                tab2.AddItems(keypad1);
                tab2.AddItems(keypad1Container);

                // Each label sits at a column centre (240, 360 or 480), 5 units above its row
                // binder's y, so every cell names the sign for one menu column and one row. For
                // example, the menu2 column (binder at x 355) and the key3 row (binder at y 340)
                // meet at Stay, at (360, 345). Twenty-five labels fill 27 cells, and the bottom
                // row has only Later/Bugs. Each OpKeyBinder is 20 square, and its trailing true
                // turns on its collision check.
                UIelementArray2 = UIelementArray2.Concat(new UIelement[]
                {
                    new OpLabel(new Vector2(70, 490), new Vector2(150, 1), "Keys", FLabelAlignment.Left),
                    new OpLabel(new Vector2(140, 510), new Vector2(150, 1), "Menus", FLabelAlignment.Left),

                    new OpLabel(new Vector2(240, 445), new Vector2(1, 1), "Yes"),
                    new OpLabel(new Vector2(360, 445), new Vector2(1, 1), "No"),
                    new OpLabel(new Vector2(480, 445), new Vector2(1, 1), "Nevermind"),

                    new OpLabel(new Vector2(240, 395), new Vector2(1, 1), "Carry you"),
                    new OpLabel(new Vector2(360, 395), new Vector2(1, 1), "Carry me"),
                    new OpLabel(new Vector2(480, 395), new Vector2(1, 1), "Take/Give"),

                    new OpLabel(new Vector2(240, 345), new Vector2(1, 1), "Follow"),
                    new OpLabel(new Vector2(360, 345), new Vector2(1, 1), "Stay"),
                    new OpLabel(new Vector2(480, 345), new Vector2(1, 1), "Out of the way!"),

                    new OpLabel(new Vector2(240, 295), new Vector2(1, 1), "You"),
                    new OpLabel(new Vector2(360, 295), new Vector2(1, 1), "Me"),
                    new OpLabel(new Vector2(480, 295), new Vector2(1, 1), "Cycle"),

                    new OpLabel(new Vector2(240, 245), new Vector2(1, 1), "Food"),
                    new OpLabel(new Vector2(360, 245), new Vector2(1, 1), "Shelter"),
                    new OpLabel(new Vector2(480, 245), new Vector2(1, 1), "Predator!"),

                    new OpLabel(new Vector2(240, 195), new Vector2(1, 1), "Question"),
                    new OpLabel(new Vector2(360, 195), new Vector2(1, 1), "Attention!"),
                    new OpLabel(new Vector2(480, 195), new Vector2(1, 1), "Relax"),

                    new OpLabel(new Vector2(240, 145), new Vector2(1, 1), "Kill"),
                    new OpLabel(new Vector2(360, 145), new Vector2(1, 1), "Peace/Spare"),
                    new OpLabel(new Vector2(480, 145), new Vector2(1, 1), "Grab"),

                    new OpLabel(new Vector2(240, 95), new Vector2(1, 1), "Moon"),
                    new OpLabel(new Vector2(360, 95), new Vector2(1, 1), "Five Pebbles"),
                    new OpLabel(new Vector2(480, 95), new Vector2(1, 1), "Scav/Deer/Toll"),

                    new OpLabel(new Vector2(240, 45), new Vector2(1, 1), "Later/Bugs"),

                    new OpKeyBinder(player1_menu1, new Vector2(235, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_menu2, new Vector2(355, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_menu3, new Vector2(475, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key1, new Vector2(105, 440), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key2, new Vector2(105, 390), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key3, new Vector2(105, 340), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key4, new Vector2(105, 290), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key5, new Vector2(105, 240), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key6, new Vector2(105, 190), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key7, new Vector2(105, 140), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key8, new Vector2(105, 90), new Vector2(20, 20), true),
                    new OpKeyBinder(player1_key9, new Vector2(105, 40), new Vector2(20, 20), true),
                }).ToArray();
            }
            else if (config_player1_mode.Value == 1)//Controller mode
            {
                //			・items
                UIelementArray2 = UIelementArray2.Concat(new UIelement[]
                {
                    //			・Previous Label
                    new OpLabel(280, 345, "Previous Slugsign"),
                    //			・Previous Keybind
                    new OpKeyBinder(player1_prev, new Vector2(210, 340), new Vector2(20, 20), true),

                    //			・Play Label
                    new OpLabel(280, 305, "Play Slugsign"),
                    //			・Play Keybind
                    new OpKeyBinder(player1_play, new Vector2(210, 300), new Vector2(20, 20), true),

                    //			・Next Label
                    new OpLabel(280, 265, "Next Slugsign"),
                    //			・Next Keybind
                    new OpKeyBinder(player1_next, new Vector2(210, 260), new Vector2(20, 20), true),
                }).ToArray();
            }
            else//QoL mode
            {
                //			・items
                UIelementArray2 = UIelementArray2.Concat(new UIelement[]
                {
			        //			・question Key
                    new OpKeyBinder(player1_question, new Vector2(25, 500), new Vector2(20, 20), true),
                    //			・TorG Key
                    new OpKeyBinder(player1_TorG, new Vector2(25, 460), new Vector2(20, 20), true),
                    //			・carryu Key
                    new OpKeyBinder(player1_carryu, new Vector2(25, 420), new Vector2(20, 20), true),
                    //			・predator Key
                    new OpKeyBinder(player1_predator, new Vector2(25, 380), new Vector2(20, 20), true),
                    //			・five Key
                    new OpKeyBinder(player1_5p, new Vector2(25, 340), new Vector2(20, 20), true),
                    //			・yes Key
                    new OpKeyBinder(player1_yes, new Vector2(25, 300), new Vector2(20, 20), true),
                    //			・carryme Key
                    new OpKeyBinder(player1_carryme, new Vector2(25, 260), new Vector2(20, 20), true),
                    //			・food Key
                    new OpKeyBinder(player1_food, new Vector2(25, 220), new Vector2(20, 20), true),
                    //			・moon Key
                    new OpKeyBinder(player1_moon, new Vector2(25, 180), new Vector2(20, 20), true),
                    //			・no Key
                    new OpKeyBinder(player1_no, new Vector2(25, 140), new Vector2(20, 20), true),
                    //			・follow Key
                    new OpKeyBinder(player1_follow, new Vector2(25, 100), new Vector2(20, 20), true),
                    //			・outofway Key
                    new OpKeyBinder(player1_outofway, new Vector2(25, 60), new Vector2(20, 20), true),
                    //			・shelter Key
                    new OpKeyBinder(player1_shelter, new Vector2(225, 500), new Vector2(20, 20), true),
                    //			・attention Key
                    new OpKeyBinder(player1_attention, new Vector2(225, 460), new Vector2(20, 20), true),
                    //			・stay Key
                    new OpKeyBinder(player1_stay, new Vector2(225, 420), new Vector2(20, 20), true),
                    //			・me Key
                    new OpKeyBinder(player1_me, new Vector2(225, 380), new Vector2(20, 20), true),
                    //			・SDT Key
                    new OpKeyBinder(player1_SDT, new Vector2(225, 340), new Vector2(20, 20), true),
                    //			・grab Key
                    new OpKeyBinder(player1_grab, new Vector2(225, 300), new Vector2(20, 20), true),
                    //			・relax Key
                    new OpKeyBinder(player1_relax, new Vector2(225, 260), new Vector2(20, 20), true),
                    //			・cycle Key
                    new OpKeyBinder(player1_cycle, new Vector2(225, 220), new Vector2(20, 20), true),
                    //			・you Key
                    new OpKeyBinder(player1_you, new Vector2(225, 180), new Vector2(20, 20), true),
                    //			・peace/spare Key
                    new OpKeyBinder(player1_peaceorspare, new Vector2(225, 140), new Vector2(20, 20), true),
                    //			・kill Key
                    new OpKeyBinder(player1_kill, new Vector2(225, 100), new Vector2(20, 20), true),
                    //			・laterorbugs Key
                    new OpKeyBinder(player1_laterorbugs, new Vector2(225, 60), new Vector2(20, 20), true),
                    //			・nevermind Key
                    new OpKeyBinder(player1_nevermind, new Vector2(425, 500), new Vector2(20, 20), true),

			        //			・question Label
                    new OpLabel(new Vector2(60, 505), new Vector2(150, 1), "Question"),
                    //			・TorG Label
                    new OpLabel(new Vector2(60, 465), new Vector2(150, 1), "Take/Give"),
                    //			・carryu Label
                    new OpLabel(new Vector2(60, 425), new Vector2(150, 1), "Carry you"),
                    //			・predator Label
                    new OpLabel(new Vector2(60, 385), new Vector2(150, 1), "Predator!"),
                    //			・five Label
                    new OpLabel(new Vector2(60, 345), new Vector2(150, 1), "Five Pebbles"),
                    //			・yes Label
                    new OpLabel(new Vector2(60, 305), new Vector2(150, 1), "Yes"),
                    //			・carryme Label
                    new OpLabel(new Vector2(60, 265), new Vector2(150, 1), "Carry me"),
                    //			・food Label
                    new OpLabel(new Vector2(60, 225), new Vector2(150, 1), "Food"),
                    //			・moon Label
                    new OpLabel(new Vector2(60, 185), new Vector2(150, 1), "Moon"),
                    //			・no Label
                    new OpLabel(new Vector2(60, 145), new Vector2(150, 1), "No"),
                    //			・follow Label
                    new OpLabel(new Vector2(60, 105), new Vector2(150, 1), "Follow"),
                    //			・outofway Label
                    new OpLabel(new Vector2(60, 65), new Vector2(150, 1), "Out of the way!"),
                    //			・shelter Label
                    new OpLabel(new Vector2(260, 505), new Vector2(150, 1), "Shelter"),
                    //			・attention Label
                    new OpLabel(new Vector2(260, 465), new Vector2(150, 1), "Attention!"),
                    //			・stay Label
                    new OpLabel(new Vector2(260, 425), new Vector2(150, 1), "Stay"),
                    //			・me Label
                    new OpLabel(new Vector2(260, 385), new Vector2(150, 1), "Me"),
                    //			・SDT Label
                    new OpLabel(new Vector2(260, 345), new Vector2(150, 1), "Scav/Deer/Toll"),
                    //			・grab Label
                    new OpLabel(new Vector2(260, 305), new Vector2(150, 1), "Grab"),
                    //			・relax Label
                    new OpLabel(new Vector2(260, 265), new Vector2(150, 1), "Relax"),
                    //			・cycle Label
                    new OpLabel(new Vector2(260, 225), new Vector2(150, 1), "Cycle"),
                    //			・you Label
                    new OpLabel(new Vector2(260, 185), new Vector2(150, 1), "YouAnim"),
                    //			・peaceorspair Label
                    new OpLabel(new Vector2(260, 145), new Vector2(150, 1), "Peace/Spare"),
                    //			・kill Label
                    new OpLabel(new Vector2(260, 105), new Vector2(150, 1), "Kill"),
                    //			・laterorbugs Label
                    new OpLabel(new Vector2(260, 65), new Vector2(150, 1), "Later/Bugs"),
                    //			・nevermind Label
                    new OpLabel(new Vector2(460, 505), new Vector2(150, 1), "Nevermind"),
                }).ToArray();
            }

            // Adds the title, the Input mode label and the chosen layout in one call. In the
            // controller layout, the three binders are at x 210 and y 340, 300 and 260, each with
            // its label 70 units to the right. In the default layout, the binders form columns at
            // x 25 and 225, 12 each, stepping down 40 from y 500, and Nevermind starts a third
            // column at x 425. That makes 25 signs, each label 35 units right and 5 up from its
            // binder.
            tab2.AddItems(UIelementArray2);

            //・Player 2
            //		・items
            UIelement[] UIelementArray3 = new UIelement[]
            {
                //			・Label
                new OpLabel(new Vector2(0, 515 + 45), new Vector2(600, 1), "Player 2 Keybinds", bigText:true),

                //			・Input mode Label
                new OpLabel(new Vector2(530, 585), new Vector2(1, 1), "Input mode"),
            };

            // Player 2's mode selector, bound to config_player2_mode. Its button order and values
            // match player 1's, so a stored 0, 1 or 2 means the same layout for every player.
            OpRadioButtonGroup player2_mode_group;

            // As for player 1, the stored value is the index of the selected button.
            player2_mode_group = new(config_player2_mode);
            // The group is on tab3 before SetButtons runs, the same order player 1's code keeps.
            tab3.AddItems(player2_mode_group);

            // The button positions and hint texts repeat player 1's. A change to the mode buttons
            // has to be repeated on all four player tabs to keep them in step.
            player2_mode_group.SetButtons(new[]
            {
                //			    ・Seperate keys mode Button
                new OpRadioButton(475, 560) { description = "Seperate keys mode (Restart Remix Menu to update)" },
                //			    ・Controller mode Button
                new OpRadioButton(525, 560) { description = "Controller mode (Restart Remix Menu to update)" },
                //			    ・QoL mode Button
                new OpRadioButton(575, 560){ description = "Default mode (Restart Remix Menu to update)" },
            });

            // Picks player 2's layout from the value stored when this tab is built. Changing the
            // selection leaves the current layout in place until Initialize runs again.
            if (config_player2_mode.Value == 0) //Seperate keys mode
            {
                //		・Rect
                OpRect keypad2 = new(new Vector2(40, 20), new Vector2(520, 520), 1f);
                // The container is offset to (50, 30), so a grid point (x, y) appears at tab (x +
                // 50, y + 30). For example, the divider at grid x 260 is drawn at tab x 310.
                OpContainer keypad2Container = new(new Vector2(50, 30));
                // A fresh sprite for player 2's header diagonal. No sprite is shared between tabs,
                // because each container holds its own lines.
                FSprite tempLine = new FSprite("pixel", true);

                tempLine.color = Color.grey;
                tempLine.alpha = 1f;
                tempLine.SetAnchor(new Vector2(0.5f, 0f));

                // The diagonal again runs from grid (0, 500) to (140, 450), corner to corner
                // across the header cell, about 148.7 units long.
                Vector2 p2_top = new Vector2(0f, 500f);
                Vector2 p2_2 = new Vector2(140f, 450f); //convert position
                tempLine.SetPosition(p2_top);
                tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_top, p2_2));
                tempLine.scaleX = 2f;
                tempLine.scaleY = Custom.Dist(p2_top, p2_2);
                keypad2Container.container.AddChild(tempLine);

                // Builds player 2's column dividers at grid x 140, 260 and 380, the positions that
                // pass the two checks below.
                for (int i = 0; i <= 500; i += 10)
                {
                    if (i != 500)
                    {
                        // For i = 260: 260 − 140 = 120 and 120 % 120 = 0, so a line is drawn. For
                        // i = 200: 60 % 120 = 60, so none is.
                        if (i >= 140 && (i - 140) % 120 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // The divider starts at the bottom of the grid, and its end point at y
                            // 500 sets both its upward rotation and its 500-unit length.
                            Vector2 p2_h = new Vector2(i, 0f);
                            Vector2 p2_n = new Vector2(i, 500f); //convert position
                            tempLine.SetPosition(p2_h);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_h, p2_n));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p2_h, p2_n);
                            keypad2Container.container.AddChild(tempLine);
                        }
                    }
                }

                // Player 2's nine row dividers, at grid y 50 to 450, the same rows as player 1's.
                for (int i = 0; i <= 500; i += 10)
                {
                    // 0 and 500 are left out, so only interior rows get lines and the top band
                    // stays open for the header and menu binders.
                    if (i != 0 && i != 500)
                    {
                        if (i % 50 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // Worked example: at i = 250 the line runs from grid (0, 250) to (500,
                            // 250), tab y 280, between the key4 binder (y 290) and the key5 binder
                            // (y 240).
                            Vector2 p2_v = new Vector2(0f, i);
                            Vector2 p2_w = new Vector2(500f, i); //convert position
                            tempLine.SetPosition(p2_v);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_v, p2_w));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p2_v, p2_w);
                            keypad2Container.container.AddChild(tempLine);
                        }
                    }
                }

                // The frame and lines go on tab3 now. The labels and binders are added with the
                // title after the branch.
                tab3.AddItems(keypad2);
                tab3.AddItems(keypad2Container);

                // Player 2's cell labels and binders, at the same coordinates as player 1's. For
                // example, the menu3 column (x 475) and the key5 row (y 240) meet at Predator!, at
                // (480, 245).
                UIelementArray3 = UIelementArray3.Concat(new UIelement[]
                {
                    new OpLabel(new Vector2(70, 490), new Vector2(150, 1), "Keys", FLabelAlignment.Left),
                    new OpLabel(new Vector2(140, 510), new Vector2(150, 1), "Menus", FLabelAlignment.Left),

                    new OpLabel(new Vector2(240, 445), new Vector2(1, 1), "Yes"),
                    new OpLabel(new Vector2(360, 445), new Vector2(1, 1), "No"),
                    new OpLabel(new Vector2(480, 445), new Vector2(1, 1), "Nevermind"),

                    new OpLabel(new Vector2(240, 395), new Vector2(1, 1), "Carry you"),
                    new OpLabel(new Vector2(360, 395), new Vector2(1, 1), "Carry me"),
                    new OpLabel(new Vector2(480, 395), new Vector2(1, 1), "Take/Give"),

                    new OpLabel(new Vector2(240, 345), new Vector2(1, 1), "Follow"),
                    new OpLabel(new Vector2(360, 345), new Vector2(1, 1), "Stay"),
                    new OpLabel(new Vector2(480, 345), new Vector2(1, 1), "Out of the way!"),

                    new OpLabel(new Vector2(240, 295), new Vector2(1, 1), "You"),
                    new OpLabel(new Vector2(360, 295), new Vector2(1, 1), "Me"),
                    new OpLabel(new Vector2(480, 295), new Vector2(1, 1), "Cycle"),

                    new OpLabel(new Vector2(240, 245), new Vector2(1, 1), "Food"),
                    new OpLabel(new Vector2(360, 245), new Vector2(1, 1), "Shelter"),
                    new OpLabel(new Vector2(480, 245), new Vector2(1, 1), "Predator!"),

                    new OpLabel(new Vector2(240, 195), new Vector2(1, 1), "Question"),
                    new OpLabel(new Vector2(360, 195), new Vector2(1, 1), "Attention!"),
                    new OpLabel(new Vector2(480, 195), new Vector2(1, 1), "Relax"),

                    new OpLabel(new Vector2(240, 145), new Vector2(1, 1), "Kill"),
                    new OpLabel(new Vector2(360, 145), new Vector2(1, 1), "Peace/Spare"),
                    new OpLabel(new Vector2(480, 145), new Vector2(1, 1), "Grab"),

                    new OpLabel(new Vector2(240, 95), new Vector2(1, 1), "Moon"),
                    new OpLabel(new Vector2(360, 95), new Vector2(1, 1), "Five Pebbles"),
                    new OpLabel(new Vector2(480, 95), new Vector2(1, 1), "Scav/Deer/Toll"),

                    new OpLabel(new Vector2(240, 45), new Vector2(1, 1), "Later/Bugs"),

                    new OpKeyBinder(player2_menu1, new Vector2(235, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_menu2, new Vector2(355, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_menu3, new Vector2(475, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key1, new Vector2(105, 440), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key2, new Vector2(105, 390), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key3, new Vector2(105, 340), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key4, new Vector2(105, 290), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key5, new Vector2(105, 240), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key6, new Vector2(105, 190), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key7, new Vector2(105, 140), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key8, new Vector2(105, 90), new Vector2(20, 20), true),
                    new OpKeyBinder(player2_key9, new Vector2(105, 40), new Vector2(20, 20), true),
                }).ToArray();
            }
            else if (config_player2_mode.Value == 1)//Controller mode
            {
                //			・items
                UIelementArray3 = UIelementArray3.Concat(new UIelement[]
                {
                    //			・Previous Label
                    new OpLabel(280, 345, "Previous Slugsign"),
                    //			・Previous Keybind
                    new OpKeyBinder(player2_prev, new Vector2(210, 340), new Vector2(20, 20), true),

                    //			・Play Label
                    new OpLabel(280, 305, "Play Slugsign"),
                    //			・Play Keybind
                    new OpKeyBinder(player2_play, new Vector2(210, 300), new Vector2(20, 20), true),

                    //			・Next Label
                    new OpLabel(280, 265, "Next Slugsign"),
                    //			・Next Keybind
                    new OpKeyBinder(player2_next, new Vector2(210, 260), new Vector2(20, 20), true),
                }).ToArray();
            }
            else//QoL mode
            {
                //			・items
                UIelementArray3 = UIelementArray3.Concat(new UIelement[]
                {
			        //			・question Key
                    new OpKeyBinder(player2_question, new Vector2(25, 500), new Vector2(20, 20), true),
                    //			・TorG Key
                    new OpKeyBinder(player2_TorG, new Vector2(25, 460), new Vector2(20, 20), true),
                    //			・carryu Key
                    new OpKeyBinder(player2_carryu, new Vector2(25, 420), new Vector2(20, 20), true),
                    //			・predator Key
                    new OpKeyBinder(player2_predator, new Vector2(25, 380), new Vector2(20, 20), true),
                    //			・five Key
                    new OpKeyBinder(player2_5p, new Vector2(25, 340), new Vector2(20, 20), true),
                    //			・yes Key
                    new OpKeyBinder(player2_yes, new Vector2(25, 300), new Vector2(20, 20), true),
                    //			・carryme Key
                    new OpKeyBinder(player2_carryme, new Vector2(25, 260), new Vector2(20, 20), true),
                    //			・food Key
                    new OpKeyBinder(player2_food, new Vector2(25, 220), new Vector2(20, 20), true),
                    //			・moon Key
                    new OpKeyBinder(player2_moon, new Vector2(25, 180), new Vector2(20, 20), true),
                    //			・no Key
                    new OpKeyBinder(player2_no, new Vector2(25, 140), new Vector2(20, 20), true),
                    //			・follow Key
                    new OpKeyBinder(player2_follow, new Vector2(25, 100), new Vector2(20, 20), true),
                    //			・outofway Key
                    new OpKeyBinder(player2_outofway, new Vector2(25, 60), new Vector2(20, 20), true),
                    //			・shelter Key
                    new OpKeyBinder(player2_shelter, new Vector2(225, 500), new Vector2(20, 20), true),
                    //			・attention Key
                    new OpKeyBinder(player2_attention, new Vector2(225, 460), new Vector2(20, 20), true),
                    //			・stay Key
                    new OpKeyBinder(player2_stay, new Vector2(225, 420), new Vector2(20, 20), true),
                    //			・me Key
                    new OpKeyBinder(player2_me, new Vector2(225, 380), new Vector2(20, 20), true),
                    //			・SDT Key
                    new OpKeyBinder(player2_SDT, new Vector2(225, 340), new Vector2(20, 20), true),
                    //			・grab Key
                    new OpKeyBinder(player2_grab, new Vector2(225, 300), new Vector2(20, 20), true),
                    //			・relax Key
                    new OpKeyBinder(player2_relax, new Vector2(225, 260), new Vector2(20, 20), true),
                    //			・cycle Key
                    new OpKeyBinder(player2_cycle, new Vector2(225, 220), new Vector2(20, 20), true),
                    //			・you Key
                    new OpKeyBinder(player2_you, new Vector2(225, 180), new Vector2(20, 20), true),
                    //			・peace/spare Key
                    new OpKeyBinder(player2_peaceorspare, new Vector2(225, 140), new Vector2(20, 20), true),
                    //			・kill Key
                    new OpKeyBinder(player2_kill, new Vector2(225, 100), new Vector2(20, 20), true),
                    //			・laterorbugs Key
                    new OpKeyBinder(player2_laterorbugs, new Vector2(225, 60), new Vector2(20, 20), true),
                    //			・nevermind Key
                    new OpKeyBinder(player2_nevermind, new Vector2(425, 500), new Vector2(20, 20), true),

			        //			・question Label
                    new OpLabel(new Vector2(60, 505), new Vector2(150, 1), "Question"),
                    //			・TorG Label
                    new OpLabel(new Vector2(60, 465), new Vector2(150, 1), "Take/Give"),
                    //			・carryu Label
                    new OpLabel(new Vector2(60, 425), new Vector2(150, 1), "Carry you"),
                    //			・predator Label
                    new OpLabel(new Vector2(60, 385), new Vector2(150, 1), "Predator!"),
                    //			・five Label
                    new OpLabel(new Vector2(60, 345), new Vector2(150, 1), "Five Pebbles"),
                    //			・yes Label
                    new OpLabel(new Vector2(60, 305), new Vector2(150, 1), "Yes"),
                    //			・carryme Label
                    new OpLabel(new Vector2(60, 265), new Vector2(150, 1), "Carry me"),
                    //			・food Label
                    new OpLabel(new Vector2(60, 225), new Vector2(150, 1), "Food"),
                    //			・moon Label
                    new OpLabel(new Vector2(60, 185), new Vector2(150, 1), "Moon"),
                    //			・no Label
                    new OpLabel(new Vector2(60, 145), new Vector2(150, 1), "No"),
                    //			・follow Label
                    new OpLabel(new Vector2(60, 105), new Vector2(150, 1), "Follow"),
                    //			・outofway Label
                    new OpLabel(new Vector2(60, 65), new Vector2(150, 1), "Out of the way!"),
                    //			・shelter Label
                    new OpLabel(new Vector2(260, 505), new Vector2(150, 1), "Shelter"),
                    //			・attention Label
                    new OpLabel(new Vector2(260, 465), new Vector2(150, 1), "Attention!"),
                    //			・stay Label
                    new OpLabel(new Vector2(260, 425), new Vector2(150, 1), "Stay"),
                    //			・me Label
                    new OpLabel(new Vector2(260, 385), new Vector2(150, 1), "Me"),
                    //			・SDT Label
                    new OpLabel(new Vector2(260, 345), new Vector2(150, 1), "Scav/Deer/Toll"),
                    //			・grab Label
                    new OpLabel(new Vector2(260, 305), new Vector2(150, 1), "Grab"),
                    //			・relax Label
                    new OpLabel(new Vector2(260, 265), new Vector2(150, 1), "Relax"),
                    //			・cycle Label
                    new OpLabel(new Vector2(260, 225), new Vector2(150, 1), "Cycle"),
                    //			・you Label
                    new OpLabel(new Vector2(260, 185), new Vector2(150, 1), "YouAnim"),
                    //			・peaceorspair Label
                    new OpLabel(new Vector2(260, 145), new Vector2(150, 1), "Peace/Spare"),
                    //			・kill Label
                    new OpLabel(new Vector2(260, 105), new Vector2(150, 1), "Kill"),
                    //			・laterorbugs Label
                    new OpLabel(new Vector2(260, 65), new Vector2(150, 1), "Later/Bugs"),
                    //			・nevermind Label
                    new OpLabel(new Vector2(460, 505), new Vector2(150, 1), "Nevermind"),
                }).ToArray();
            }

            // Adds player 2's title, mode label and chosen layout to tab3 in one call, in the same
            // order as for player 1.
            tab3.AddItems(UIelementArray3);

            //・Player 3
            //		・items
            UIelement[] UIelementArray4 = new UIelement[]
            {
                //			・Label
                new OpLabel(new Vector2(0, 515 + 45), new Vector2(600, 1), "Player 3 Keybinds", bigText:true),

                //			・Input mode Label
                new OpLabel(new Vector2(530, 585), new Vector2(1, 1), "Input mode"),
            };

            // Player 3's mode selector, bound to config_player3_mode and laid out like the others.
            OpRadioButtonGroup player3_mode_group;

            // The selected button's index becomes player 3's stored mode value.
            player3_mode_group = new(config_player3_mode);
            // The group is on tab4 before its buttons are set, as on the other player tabs.
            tab4.AddItems(player3_mode_group);

            // The same three buttons and hints as on the other tabs, in the order that matches the
            // mode values tested below.
            player3_mode_group.SetButtons(new[]
            {
                //			    ・Seperate keys mode Button
                new OpRadioButton(475, 560) { description = "Seperate keys mode (Restart Remix Menu to update)" },
                //			    ・Controller mode Button
                new OpRadioButton(525, 560) { description = "Controller mode (Restart Remix Menu to update)" },
                //			    ・QoL mode Button
                new OpRadioButton(575, 560){ description = "Default mode (Restart Remix Menu to update)" },
            });

            // Player 3's branch works like the others: 0 gives the keypad table, 1 the controller
            // layout, anything else the per-sign layout.
            if (config_player3_mode.Value == 0) //Seperate keys mode
            {
                //		・Rect
                OpRect keypad3 = new(new Vector2(40, 20), new Vector2(520, 520), 1f);
                // The container origin at (50, 30) gives player 3's grid the same 10-unit margin
                // inside the 520-square frame at (40, 20).
                OpContainer keypad3Container = new(new Vector2(50, 30));
                // Player 3's header diagonal sprite, set up below with the same colour, alpha and
                // anchor as every other line.
                FSprite tempLine = new FSprite("pixel", true);

                tempLine.color = Color.grey;
                tempLine.alpha = 1f;
                tempLine.SetAnchor(new Vector2(0.5f, 0f));

                // These local names repeat those used for player 2. They are scoped to this
                // branch, so they do not clash, and the values again draw the header diagonal from
                // grid (0, 500) to (140, 450).
                Vector2 p2_top = new Vector2(0f, 500f);
                Vector2 p2_2 = new Vector2(140f, 450f); //convert position
                tempLine.SetPosition(p2_top);
                tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_top, p2_2));
                tempLine.scaleX = 2f;
                tempLine.scaleY = Custom.Dist(p2_top, p2_2);
                keypad3Container.container.AddChild(tempLine);

                // Player 3's column dividers, at grid x 140, 260 and 380.
                for (int i = 0; i <= 500; i += 10)
                {
                    if (i != 500)
                    {
                        // 380 passes, because (380 − 140) = 240 is a multiple of 120. 320 fails,
                        // because 180 % 120 = 60.
                        if (i >= 140 && (i - 140) % 120 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // A vertical line from grid y 0 to 500 at column position i, 500 units
                            // long.
                            Vector2 p2_h = new Vector2(i, 0f);
                            Vector2 p2_n = new Vector2(i, 500f); //convert position
                            tempLine.SetPosition(p2_h);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_h, p2_n));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p2_h, p2_n);
                            keypad3Container.container.AddChild(tempLine);
                        }
                    }
                }

                // Player 3's row dividers: nine lines at grid y 50 to 450, every 50 units.
                for (int i = 0; i <= 500; i += 10)
                {
                    if (i != 0 && i != 500)
                    {
                        // Only multiples of 50 pass this test; together with the check above, 0
                        // and 500 are excluded.
                        if (i % 50 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // Worked example: at i = 400 the line lies at tab y 430, between the
                            // key1 binder (y 440) and the key2 binder (y 390).
                            Vector2 p2_v = new Vector2(0f, i);
                            Vector2 p2_w = new Vector2(500f, i); //convert position
                            tempLine.SetPosition(p2_v);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_v, p2_w));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p2_v, p2_w);
                            keypad3Container.container.AddChild(tempLine);
                        }
                    }
                }

                // The frame and lines go on tab4 first. The labels and binders follow with the
                // title after the branch.
                tab4.AddItems(keypad3);
                tab4.AddItems(keypad3Container);

                // Player 3's cell labels and binders, at the same coordinates as the other
                // players'. For example, the menu1 column (x 235) and the key6 row (y 190) meet at
                // Question, at (240, 195).
                UIelementArray4 = UIelementArray4.Concat(new UIelement[]
                {
                    new OpLabel(new Vector2(70, 490), new Vector2(150, 1), "Keys", FLabelAlignment.Left),
                    new OpLabel(new Vector2(140, 510), new Vector2(150, 1), "Menus", FLabelAlignment.Left),

                    new OpLabel(new Vector2(240, 445), new Vector2(1, 1), "Yes"),
                    new OpLabel(new Vector2(360, 445), new Vector2(1, 1), "No"),
                    new OpLabel(new Vector2(480, 445), new Vector2(1, 1), "Nevermind"),

                    new OpLabel(new Vector2(240, 395), new Vector2(1, 1), "Carry you"),
                    new OpLabel(new Vector2(360, 395), new Vector2(1, 1), "Carry me"),
                    new OpLabel(new Vector2(480, 395), new Vector2(1, 1), "Take/Give"),

                    new OpLabel(new Vector2(240, 345), new Vector2(1, 1), "Follow"),
                    new OpLabel(new Vector2(360, 345), new Vector2(1, 1), "Stay"),
                    new OpLabel(new Vector2(480, 345), new Vector2(1, 1), "Out of the way!"),

                    new OpLabel(new Vector2(240, 295), new Vector2(1, 1), "You"),
                    new OpLabel(new Vector2(360, 295), new Vector2(1, 1), "Me"),
                    new OpLabel(new Vector2(480, 295), new Vector2(1, 1), "Cycle"),

                    new OpLabel(new Vector2(240, 245), new Vector2(1, 1), "Food"),
                    new OpLabel(new Vector2(360, 245), new Vector2(1, 1), "Shelter"),
                    new OpLabel(new Vector2(480, 245), new Vector2(1, 1), "Predator!"),

                    new OpLabel(new Vector2(240, 195), new Vector2(1, 1), "Question"),
                    new OpLabel(new Vector2(360, 195), new Vector2(1, 1), "Attention!"),
                    new OpLabel(new Vector2(480, 195), new Vector2(1, 1), "Relax"),

                    new OpLabel(new Vector2(240, 145), new Vector2(1, 1), "Kill"),
                    new OpLabel(new Vector2(360, 145), new Vector2(1, 1), "Peace/Spare"),
                    new OpLabel(new Vector2(480, 145), new Vector2(1, 1), "Grab"),

                    new OpLabel(new Vector2(240, 95), new Vector2(1, 1), "Moon"),
                    new OpLabel(new Vector2(360, 95), new Vector2(1, 1), "Five Pebbles"),
                    new OpLabel(new Vector2(480, 95), new Vector2(1, 1), "Scav/Deer/Toll"),

                    new OpLabel(new Vector2(240, 45), new Vector2(1, 1), "Later/Bugs"),

                    new OpKeyBinder(player3_menu1, new Vector2(235, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_menu2, new Vector2(355, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_menu3, new Vector2(475, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key1, new Vector2(105, 440), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key2, new Vector2(105, 390), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key3, new Vector2(105, 340), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key4, new Vector2(105, 290), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key5, new Vector2(105, 240), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key6, new Vector2(105, 190), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key7, new Vector2(105, 140), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key8, new Vector2(105, 90), new Vector2(20, 20), true),
                    new OpKeyBinder(player3_key9, new Vector2(105, 40), new Vector2(20, 20), true),
                }).ToArray();
            }
            else if (config_player3_mode.Value == 1)//Controller mode
            {
                //			・items
                UIelementArray4 = UIelementArray4.Concat(new UIelement[]
                {
                    //			・Previous Label
                    new OpLabel(280, 345, "Previous Slugsign"),
                    //			・Previous Keybind
                    new OpKeyBinder(player3_prev, new Vector2(210, 340), new Vector2(20, 20), true),

                    //			・Play Label
                    new OpLabel(280, 305, "play Slugsign"),
                    //			・Play Keybind
                    new OpKeyBinder(player3_play, new Vector2(210, 300), new Vector2(20, 20), true),

                    //			・Next Label
                    new OpLabel(280, 265, "Next Slugsign"),
                    //			・Next Keybind
                    new OpKeyBinder(player3_next, new Vector2(210, 260), new Vector2(20, 20), true),
                }).ToArray();
            }
            else//QoL mode
            {
                //			・items
                UIelementArray4 = UIelementArray4.Concat(new UIelement[]
                {
			        //			・question Key
                    new OpKeyBinder(player3_question, new Vector2(25, 500), new Vector2(20, 20), true),
                    //			・TorG Key
                    new OpKeyBinder(player3_TorG, new Vector2(25, 460), new Vector2(20, 20), true),
                    //			・carryu Key
                    new OpKeyBinder(player3_carryu, new Vector2(25, 420), new Vector2(20, 20), true),
                    //			・predator Key
                    new OpKeyBinder(player3_predator, new Vector2(25, 380), new Vector2(20, 20), true),
                    //			・five Key
                    new OpKeyBinder(player3_5p, new Vector2(25, 340), new Vector2(20, 20), true),
                    //			・yes Key
                    new OpKeyBinder(player3_yes, new Vector2(25, 300), new Vector2(20, 20), true),
                    //			・carryme Key
                    new OpKeyBinder(player3_carryme, new Vector2(25, 260), new Vector2(20, 20), true),
                    //			・food Key
                    new OpKeyBinder(player3_food, new Vector2(25, 220), new Vector2(20, 20), true),
                    //			・moon Key
                    new OpKeyBinder(player3_moon, new Vector2(25, 180), new Vector2(20, 20), true),
                    //			・no Key
                    new OpKeyBinder(player3_no, new Vector2(25, 140), new Vector2(20, 20), true),
                    //			・follow Key
                    new OpKeyBinder(player3_follow, new Vector2(25, 100), new Vector2(20, 20), true),
                    //			・outofway Key
                    new OpKeyBinder(player3_outofway, new Vector2(25, 60), new Vector2(20, 20), true),
                    //			・shelter Key
                    new OpKeyBinder(player3_shelter, new Vector2(225, 500), new Vector2(20, 20), true),
                    //			・attention Key
                    new OpKeyBinder(player3_attention, new Vector2(225, 460), new Vector2(20, 20), true),
                    //			・stay Key
                    new OpKeyBinder(player3_stay, new Vector2(225, 420), new Vector2(20, 20), true),
                    //			・me Key
                    new OpKeyBinder(player3_me, new Vector2(225, 380), new Vector2(20, 20), true),
                    //			・SDT Key
                    new OpKeyBinder(player3_SDT, new Vector2(225, 340), new Vector2(20, 20), true),
                    //			・grab Key
                    new OpKeyBinder(player3_grab, new Vector2(225, 300), new Vector2(20, 20), true),
                    //			・relax Key
                    new OpKeyBinder(player3_relax, new Vector2(225, 260), new Vector2(20, 20), true),
                    //			・cycle Key
                    new OpKeyBinder(player3_cycle, new Vector2(225, 220), new Vector2(20, 20), true),
                    //			・you Key
                    new OpKeyBinder(player3_you, new Vector2(225, 180), new Vector2(20, 20), true),
                    //			・peace/spare Key
                    new OpKeyBinder(player3_peaceorspare, new Vector2(225, 140), new Vector2(20, 20), true),
                    //			・kill Key
                    new OpKeyBinder(player3_kill, new Vector2(225, 100), new Vector2(20, 20), true),
                    //			・laterorbugs Key
                    new OpKeyBinder(player3_laterorbugs, new Vector2(225, 60), new Vector2(20, 20), true),
                    //			・nevermind Key
                    new OpKeyBinder(player3_nevermind, new Vector2(425, 500), new Vector2(20, 20), true),

			        //			・question Label
                    new OpLabel(new Vector2(60, 505), new Vector2(150, 1), "Question"),
                    //			・TorG Label
                    new OpLabel(new Vector2(60, 465), new Vector2(150, 1), "Take/Give"),
                    //			・carryu Label
                    new OpLabel(new Vector2(60, 425), new Vector2(150, 1), "Carry you"),
                    //			・predator Label
                    new OpLabel(new Vector2(60, 385), new Vector2(150, 1), "Predator!"),
                    //			・five Label
                    new OpLabel(new Vector2(60, 345), new Vector2(150, 1), "Five Pebbles"),
                    //			・yes Label
                    new OpLabel(new Vector2(60, 305), new Vector2(150, 1), "Yes"),
                    //			・carryme Label
                    new OpLabel(new Vector2(60, 265), new Vector2(150, 1), "Carry me"),
                    //			・food Label
                    new OpLabel(new Vector2(60, 225), new Vector2(150, 1), "Food"),
                    //			・moon Label
                    new OpLabel(new Vector2(60, 185), new Vector2(150, 1), "Moon"),
                    //			・no Label
                    new OpLabel(new Vector2(60, 145), new Vector2(150, 1), "No"),
                    //			・follow Label
                    new OpLabel(new Vector2(60, 105), new Vector2(150, 1), "Follow"),
                    //			・outofway Label
                    new OpLabel(new Vector2(60, 65), new Vector2(150, 1), "Out of the way!"),
                    //			・shelter Label
                    new OpLabel(new Vector2(260, 505), new Vector2(150, 1), "Shelter"),
                    //			・attention Label
                    new OpLabel(new Vector2(260, 465), new Vector2(150, 1), "Attention!"),
                    //			・stay Label
                    new OpLabel(new Vector2(260, 425), new Vector2(150, 1), "Stay"),
                    //			・me Label
                    new OpLabel(new Vector2(260, 385), new Vector2(150, 1), "Me"),
                    //			・SDT Label
                    new OpLabel(new Vector2(260, 345), new Vector2(150, 1), "Scav/Deer/Toll"),
                    //			・grab Label
                    new OpLabel(new Vector2(260, 305), new Vector2(150, 1), "Grab"),
                    //			・relax Label
                    new OpLabel(new Vector2(260, 265), new Vector2(150, 1), "Relax"),
                    //			・cycle Label
                    new OpLabel(new Vector2(260, 225), new Vector2(150, 1), "Cycle"),
                    //			・you Label
                    new OpLabel(new Vector2(260, 185), new Vector2(150, 1), "YouAnim"),
                    //			・peaceorspair Label
                    new OpLabel(new Vector2(260, 145), new Vector2(150, 1), "Peace/Spare"),
                    //			・kill Label
                    new OpLabel(new Vector2(260, 105), new Vector2(150, 1), "Kill"),
                    //			・laterorbugs Label
                    new OpLabel(new Vector2(260, 65), new Vector2(150, 1), "Later/Bugs"),
                    //			・nevermind Label
                    new OpLabel(new Vector2(460, 505), new Vector2(150, 1), "Nevermind"),
                }).ToArray();
            }

            // Adds player 3's title, mode label and chosen layout to tab4 in one call.
            tab4.AddItems(UIelementArray4);

            //・Player 4
            //		・items
            UIelement[] UIelementArray5 = new UIelement[]
            {
                //			・Label
                new OpLabel(new Vector2(0, 515 + 45), new Vector2(600, 1), "Player 4 Keybinds", bigText:true),

                //			・Input mode Label
                new OpLabel(new Vector2(530, 585), new Vector2(1, 1), "Input mode"),
            };

            // Player 4's mode selector, bound to config_player4_mode.
            OpRadioButtonGroup player4_mode_group;

            // As on the other tabs, the stored value is the index of the selected button.
            player4_mode_group = new(config_player4_mode);
            // The group is on tab5 before SetButtons, the same order used for the other three
            // players.
            tab5.AddItems(player4_mode_group);

            // The same three buttons, in the same order. Their indices match the values the branch
            // below tests.
            player4_mode_group.SetButtons(new[]
            {
                //			    ・Seperate keys mode Button
                new OpRadioButton(475, 560) { description = "Seperate keys mode (Restart Remix Menu to update)" },
                //			    ・Controller mode Button
                new OpRadioButton(525, 560) { description = "Controller mode (Restart Remix Menu to update)" },
                //			    ・QoL mode Button
                new OpRadioButton(575, 560){ description = "Default mode (Restart Remix Menu to update)" },
            });

            // Player 4's layout choice, read once while tab5 is built. A value other than 0 or 1
            // gives the per-sign layout.
            if (config_player4_mode.Value == 0) //Seperate keys mode
            {
                //		・Rect
                OpRect keypad4 = new(new Vector2(40, 20), new Vector2(520, 520), 1f);
                // The grid origin at tab (50, 30) places the row-key binders at x 105 just left of
                // the first divider at x 190.
                OpContainer keypad4Container = new(new Vector2(50, 30));
                // Player 4's header diagonal sprite, set up below with the same colour, alpha and
                // anchor as the other lines.
                FSprite tempLine = new FSprite("pixel", true);

                tempLine.color = Color.grey;
                tempLine.alpha = 1f;
                tempLine.SetAnchor(new Vector2(0.5f, 0f));

                // The header diagonal from grid (0, 500) to (140, 450), which is tab (50, 530) to
                // (190, 480), corner to corner across the header cell.
                Vector2 p2_top = new Vector2(0f, 500f);
                Vector2 p2_2 = new Vector2(140f, 450f); //convert position
                tempLine.SetPosition(p2_top);
                tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_top, p2_2));
                tempLine.scaleX = 2f;
                tempLine.scaleY = Custom.Dist(p2_top, p2_2);
                keypad4Container.container.AddChild(tempLine);

                // Player 4's three column dividers, at grid x 140, 260 and 380, which is tab x
                // 190, 310 and 430.
                for (int i = 0; i <= 500; i += 10)
                {
                    if (i != 500)
                    {
                        // 140 passes because 0 % 120 = 0. Values below 140 fail the first part of
                        // the test, so no divider is drawn left of the row-key column's edge.
                        if (i >= 140 && (i - 140) % 120 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // A vertical divider from the grid's bottom edge to its top edge at x
                            // = i.
                            Vector2 p2_h = new Vector2(i, 0f);
                            Vector2 p2_n = new Vector2(i, 500f); //convert position
                            tempLine.SetPosition(p2_h);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_h, p2_n));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p2_h, p2_n);
                            keypad4Container.container.AddChild(tempLine);
                        }
                    }
                }

                // Player 4's nine row dividers, at grid y 50 to 450.
                for (int i = 0; i <= 500; i += 10)
                {
                    if (i != 0 && i != 500)
                    {
                        // Multiples of 50 only; 10, 20, 30 and 40 are skipped, so each band is 50
                        // units tall.
                        if (i % 50 == 0)
                        {
                            tempLine = new FSprite("pixel", true);

                            tempLine.color = Color.grey;
                            tempLine.alpha = 1f;
                            tempLine.SetAnchor(new Vector2(0.5f, 0f));

                            // Worked example: at i = 50 the line lies at tab y 80, just above the
                            // key9 binder at y 40..60, and closes the bottom row.
                            Vector2 p2_v = new Vector2(0f, i);
                            Vector2 p2_w = new Vector2(500f, i); //convert position
                            tempLine.SetPosition(p2_v);
                            tempLine.rotation = Custom.VecToDeg(Custom.DirVec(p2_v, p2_w));
                            tempLine.scaleX = 2f;
                            tempLine.scaleY = Custom.Dist(p2_v, p2_w);
                            keypad4Container.container.AddChild(tempLine);
                        }
                    }
                }

                // The frame and lines go on tab5. The labels and binders are added with the title
                // at the end of the method.
                tab5.AddItems(keypad4);
                tab5.AddItems(keypad4Container);

                // Player 4's cell labels and binders, at the same coordinates as the other
                // players'. For example, the menu2 column (x 355) and the key8 row (y 90) meet at
                // Five Pebbles, at (360, 95).
                UIelementArray5 = UIelementArray5.Concat(new UIelement[]
                {
                    new OpLabel(new Vector2(70, 490), new Vector2(150, 1), "Keys", FLabelAlignment.Left),
                    new OpLabel(new Vector2(140, 510), new Vector2(150, 1), "Menus", FLabelAlignment.Left),

                    new OpLabel(new Vector2(240, 445), new Vector2(1, 1), "Yes"),
                    new OpLabel(new Vector2(360, 445), new Vector2(1, 1), "No"),
                    new OpLabel(new Vector2(480, 445), new Vector2(1, 1), "Nevermind"),

                    new OpLabel(new Vector2(240, 395), new Vector2(1, 1), "Carry you"),
                    new OpLabel(new Vector2(360, 395), new Vector2(1, 1), "Carry me"),
                    new OpLabel(new Vector2(480, 395), new Vector2(1, 1), "Take/Give"),

                    new OpLabel(new Vector2(240, 345), new Vector2(1, 1), "Follow"),
                    new OpLabel(new Vector2(360, 345), new Vector2(1, 1), "Stay"),
                    new OpLabel(new Vector2(480, 345), new Vector2(1, 1), "Out of the way!"),

                    new OpLabel(new Vector2(240, 295), new Vector2(1, 1), "You"),
                    new OpLabel(new Vector2(360, 295), new Vector2(1, 1), "Me"),
                    new OpLabel(new Vector2(480, 295), new Vector2(1, 1), "Cycle"),

                    new OpLabel(new Vector2(240, 245), new Vector2(1, 1), "Food"),
                    new OpLabel(new Vector2(360, 245), new Vector2(1, 1), "Shelter"),
                    new OpLabel(new Vector2(480, 245), new Vector2(1, 1), "Predator!"),

                    new OpLabel(new Vector2(240, 195), new Vector2(1, 1), "Question"),
                    new OpLabel(new Vector2(360, 195), new Vector2(1, 1), "Attention!"),
                    new OpLabel(new Vector2(480, 195), new Vector2(1, 1), "Relax"),

                    new OpLabel(new Vector2(240, 145), new Vector2(1, 1), "Kill"),
                    new OpLabel(new Vector2(360, 145), new Vector2(1, 1), "Peace/Spare"),
                    new OpLabel(new Vector2(480, 145), new Vector2(1, 1), "Grab"),

                    new OpLabel(new Vector2(240, 95), new Vector2(1, 1), "Moon"),
                    new OpLabel(new Vector2(360, 95), new Vector2(1, 1), "Five Pebbles"),
                    new OpLabel(new Vector2(480, 95), new Vector2(1, 1), "Scav/Deer/Toll"),

                    new OpLabel(new Vector2(240, 45), new Vector2(1, 1), "Later/Bugs"),

                    new OpKeyBinder(player4_menu1, new Vector2(235, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_menu2, new Vector2(355, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_menu3, new Vector2(475, 490), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key1, new Vector2(105, 440), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key2, new Vector2(105, 390), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key3, new Vector2(105, 340), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key4, new Vector2(105, 290), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key5, new Vector2(105, 240), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key6, new Vector2(105, 190), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key7, new Vector2(105, 140), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key8, new Vector2(105, 90), new Vector2(20, 20), true),
                    new OpKeyBinder(player4_key9, new Vector2(105, 40), new Vector2(20, 20), true),
                }).ToArray();
            }
            else if (config_player4_mode.Value == 1)//Controller mode
            {
                //			・items
                UIelementArray5 = UIelementArray5.Concat(new UIelement[]
                {
                    //			・Previous Label
                    new OpLabel(280, 345, "Previous Slugsign"),
                    //			・Previous Keybind
                    new OpKeyBinder(player4_prev, new Vector2(210, 340), new Vector2(20, 20), true),

                    //			・Play Label
                    new OpLabel(280, 305, "Play Slugsign"),
                    //			・Play Keybind
                    new OpKeyBinder(player4_play, new Vector2(210, 300), new Vector2(20, 20), true),

                    //			・Next Label
                    new OpLabel(280, 265, "Next Slugsign"),
                    //			・Next Keybind
                    new OpKeyBinder(player4_next, new Vector2(210, 260), new Vector2(20, 20), true),
                }).ToArray();
            }
            else//QoL mode
            {
                //			・items
                UIelementArray5 = UIelementArray5.Concat(new UIelement[]
                {
			        //			・question Key
                    new OpKeyBinder(player4_question, new Vector2(25, 500), new Vector2(20, 20), true),
                    //			・TorG Key
                    new OpKeyBinder(player4_TorG, new Vector2(25, 460), new Vector2(20, 20), true),
                    //			・carryu Key
                    new OpKeyBinder(player4_carryu, new Vector2(25, 420), new Vector2(20, 20), true),
                    //			・predator Key
                    new OpKeyBinder(player4_predator, new Vector2(25, 380), new Vector2(20, 20), true),
                    //			・five Key
                    new OpKeyBinder(player4_5p, new Vector2(25, 340), new Vector2(20, 20), true),
                    //			・yes Key
                    new OpKeyBinder(player4_yes, new Vector2(25, 300), new Vector2(20, 20), true),
                    //			・carryme Key
                    new OpKeyBinder(player4_carryme, new Vector2(25, 260), new Vector2(20, 20), true),
                    //			・food Key
                    new OpKeyBinder(player4_food, new Vector2(25, 220), new Vector2(20, 20), true),
                    //			・moon Key
                    new OpKeyBinder(player4_moon, new Vector2(25, 180), new Vector2(20, 20), true),
                    //			・no Key
                    new OpKeyBinder(player4_no, new Vector2(25, 140), new Vector2(20, 20), true),
                    //			・follow Key
                    new OpKeyBinder(player4_follow, new Vector2(25, 100), new Vector2(20, 20), true),
                    //			・outofway Key
                    new OpKeyBinder(player4_outofway, new Vector2(25, 60), new Vector2(20, 20), true),
                    //			・shelter Key
                    new OpKeyBinder(player4_shelter, new Vector2(225, 500), new Vector2(20, 20), true),
                    //			・attention Key
                    new OpKeyBinder(player4_attention, new Vector2(225, 460), new Vector2(20, 20), true),
                    //			・stay Key
                    new OpKeyBinder(player4_stay, new Vector2(225, 420), new Vector2(20, 20), true),
                    //			・me Key
                    new OpKeyBinder(player4_me, new Vector2(225, 380), new Vector2(20, 20), true),
                    //			・SDT Key
                    new OpKeyBinder(player4_SDT, new Vector2(225, 340), new Vector2(20, 20), true),
                    //			・grab Key
                    new OpKeyBinder(player4_grab, new Vector2(225, 300), new Vector2(20, 20), true),
                    //			・relax Key
                    new OpKeyBinder(player4_relax, new Vector2(225, 260), new Vector2(20, 20), true),
                    //			・cycle Key
                    new OpKeyBinder(player4_cycle, new Vector2(225, 220), new Vector2(20, 20), true),
                    //			・you Key
                    new OpKeyBinder(player4_you, new Vector2(225, 180), new Vector2(20, 20), true),
                    //			・peace/spare Key
                    new OpKeyBinder(player4_peaceorspare, new Vector2(225, 140), new Vector2(20, 20), true),
                    //			・kill Key
                    new OpKeyBinder(player4_kill, new Vector2(225, 100), new Vector2(20, 20), true),
                    //			・laterorbugs Key
                    new OpKeyBinder(player4_laterorbugs, new Vector2(225, 60), new Vector2(20, 20), true),
                    //			・nevermind Key
                    new OpKeyBinder(player4_nevermind, new Vector2(425, 500), new Vector2(20, 20), true),

			        //			・question Label
                    new OpLabel(new Vector2(60, 505), new Vector2(150, 1), "Question"),
                    //			・TorG Label
                    new OpLabel(new Vector2(60, 465), new Vector2(150, 1), "Take/Give"),
                    //			・carryu Label
                    new OpLabel(new Vector2(60, 425), new Vector2(150, 1), "Carry you"),
                    //			・predator Label
                    new OpLabel(new Vector2(60, 385), new Vector2(150, 1), "Predator!"),
                    //			・five Label
                    new OpLabel(new Vector2(60, 345), new Vector2(150, 1), "Five Pebbles"),
                    //			・yes Label
                    new OpLabel(new Vector2(60, 305), new Vector2(150, 1), "Yes"),
                    //			・carryme Label
                    new OpLabel(new Vector2(60, 265), new Vector2(150, 1), "Carry me"),
                    //			・food Label
                    new OpLabel(new Vector2(60, 225), new Vector2(150, 1), "Food"),
                    //			・moon Label
                    new OpLabel(new Vector2(60, 185), new Vector2(150, 1), "Moon"),
                    //			・no Label
                    new OpLabel(new Vector2(60, 145), new Vector2(150, 1), "No"),
                    //			・follow Label
                    new OpLabel(new Vector2(60, 105), new Vector2(150, 1), "Follow"),
                    //			・outofway Label
                    new OpLabel(new Vector2(60, 65), new Vector2(150, 1), "Out of the way!"),
                    //			・shelter Label
                    new OpLabel(new Vector2(260, 505), new Vector2(150, 1), "Shelter"),
                    //			・attention Label
                    new OpLabel(new Vector2(260, 465), new Vector2(150, 1), "Attention!"),
                    //			・stay Label
                    new OpLabel(new Vector2(260, 425), new Vector2(150, 1), "Stay"),
                    //			・me Label
                    new OpLabel(new Vector2(260, 385), new Vector2(150, 1), "Me"),
                    //			・SDT Label
                    new OpLabel(new Vector2(260, 345), new Vector2(150, 1), "Scav/Deer/Toll"),
                    //			・grab Label
                    new OpLabel(new Vector2(260, 305), new Vector2(150, 1), "Grab"),
                    //			・relax Label
                    new OpLabel(new Vector2(260, 265), new Vector2(150, 1), "Relax"),
                    //			・cycle Label
                    new OpLabel(new Vector2(260, 225), new Vector2(150, 1), "Cycle"),
                    //			・you Label
                    new OpLabel(new Vector2(260, 185), new Vector2(150, 1), "YouAnim"),
                    //			・peaceorspair Label
                    new OpLabel(new Vector2(260, 145), new Vector2(150, 1), "Peace/Spare"),
                    //			・kill Label
                    new OpLabel(new Vector2(260, 105), new Vector2(150, 1), "Kill"),
                    //			・laterorbugs Label
                    new OpLabel(new Vector2(260, 65), new Vector2(150, 1), "Later/Bugs"),
                    //			・nevermind Label
                    new OpLabel(new Vector2(460, 505), new Vector2(150, 1), "Nevermind"),
                }).ToArray();
            }

            // The last tab's elements. Once this returns, all five tabs are filled.
            tab5.AddItems(UIelementArray5);
        }
    }
}
