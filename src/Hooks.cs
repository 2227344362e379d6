/*
 * Adds 25 gestures for non-NPC players: the player's configured keys pick a gesture, which then
 * either sets the pointing direction or runs an action, and which can also show as a floating
 * label and an on-screen list. Player_Update reads a player's bindings once into a SWordVar held
 * in a weak table, then each frame stores the held gesture in curSWord before the game's own
 * update runs. The PointDir and checkInput hooks then play curSWord. Mode 0 spreads nine keys over
 * three pages picked by menu keys; mode 1 scrolls with next and previous keys and plays with a
 * third; any other mode gives each gesture its own key. The list is 27 labels built per game,
 * filled by RefreshMenu and faded out by the game update hook.
 */
using JollyCoop.JollyHUD;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using UnityEngine;

namespace SWordPass
{
    static class Hooks
    {
        /// <summary>
        /// Per-Player gesture state; weak keys let an entry die with its Player, so a new Player
        /// object starts uninitialised and rereads the config.
        /// </summary>
        public static readonly ConditionalWeakTable<Player, SWordVar> Swordvar = new();
        /// <summary>
        /// Links each Jolly HUD to the label added for it when the translator option is on.
        /// </summary>
        private static readonly ConditionalWeakTable<JollyPlayerSpecificHud, JollySWordVar> Jollyswordvar = new();
        /// <summary>
        /// One list HUD per game; created only when the menu HUD option is on at game construction.
        /// </summary>
        private static readonly ConditionalWeakTable<RainWorldGame, MenuHUD> Menuhud = new();
        /// <summary>
        /// Registers all hooks; each wrapper calls orig and adds gesture behaviour only for non-NPC
        /// players or when the related option is on.
        /// </summary>
        internal static void Apply()
        {
            On.Player.PointDir += (orig, self) =>
            {
                // Only a held pointing gesture (SWording(1)) replaces the game's direction;
                // otherwise the normal result stands.
                if (self.isNPC || !self.SWording(1)) return orig(self);
                Vector2 result = Swordvar.GetOrCreateValue(self).curSWord.play(self);
                // Mirrors the gesture direction when the player faces left, except for ID 9, whose
                // direction is used as given.
                if (self.ThrowDirection < 0 && Swordvar.GetOrCreateValue(self).curSWord.ID != 9) result.x *= -1;
                // Normalised so a gesture vector of any length becomes a unit direction; a zero
                // vector stays zero.
                return result.normalized;
            };

            On.Player.checkInput += (orig, self) =>
            {
                // orig runs first, so the non-pointing action is applied after the game's own
                // input handling.
                orig(self);
                if (self.isNPC || !self.SWording(2)) return;
                Swordvar.GetOrCreateValue(self).curSWord.play(self);
            };

            On.Player.Update += Player_Update;
            On.Player.JollyPointUpdate += (orig, self) =>
            {
                if (!self.isNPC && self.SWording(1))
                {
                    // Set before orig so the Jolly pointer logic treats a held pointing gesture
                    // like the pointing button.
                    self.jollyButtonDown = true;
                }
                orig(self);
            };

            On.JollyCoop.JollyHUD.JollyPlayerSpecificHud.ctor += (orig, self, hud, FC, abscrit) =>
            {
                orig(self, hud, FC, abscrit);
                // Labels are attached only to HUDs built while the option is on; toggling it later
                // does not affect existing HUDs.
                if(OptionsMenu.config_translator.Value == true)
                {
                    var jollyswordvar = Jollyswordvar.GetOrCreateValue(self);
                    jollyswordvar.SWordlabel = new SWordLabel(self);
                    self.parts.Add(jollyswordvar.SWordlabel);
                }
            };

            On.RainWorldGame.ctor += (orig, self, pm) =>
            {
                orig(self, pm);
                if (OptionsMenu.config_menu_hud.Value)
                {
                    var menuhud = Menuhud.GetOrCreateValue(self);
                    // The container goes straight onto the Futile stage, outside the game's HUD,
                    // so it is removed by hand in ShutDownProcess.
                    var FMENU = menuhud.menu = new FContainer();
                    Futile.stage.AddChild(FMENU);
                    // 27 rows: a name row, a divider row and one row for each of the 25 gestures
                    // in modes other than 0.
                    for (int i = 0; i < 27; i++)
                    {
                        var label = new FLabel(RWCustom.Custom.GetFont(), "");
                        FMENU.AddChild(label);
                        label.alignment = FLabelAlignment.Left;
                        label.color = Color.white;
                        label.anchorX = 0f;
                        label.anchorY = 0f;
                        label.x = 0f;
                        // Rows run downward from the container origin, 15 units apart, so row 26
                        // sits at y = -390.
                        label.y -= i * 15;
                    }

                    FMENU.x = 5f;
                    // Starts hidden; RefreshMenu sets alpha to 1 and the game update fades it out.
                    FMENU.alpha = 0f;
                    SWordPassPlugin.Logger.LogWarning($"Initialized SWord menu");
                }
            };

            On.RainWorldGame.Update += (orig, self) =>
            {
                orig(self);
                if (OptionsMenu.config_menu_hud.Value)
                {
                    var menuhud = Menuhud.GetOrCreateValue(self);
                    // Only a visible list is faded and repositioned; a fade of 0.1 per tick hides
                    // it about ten ticks after the last refresh.
                    if (menuhud.menu.alpha > 0)
                    {
                        menuhud.menu.alpha -= .1f;
                        // Finds the last row with text, so the block is centred on what is really
                        // shown and not on the trailing empty rows.
                        int index = menuhud.menu.GetChildCount() - 1;
                        for (; index > 0; index--)
                        {
                            // Stops at the first non-empty row from the end; if every row but the
                            // first is empty, the loop ends at index 0.
                            if ((menuhud.menu._childNodes[index] as FLabel).text == "" == false) break;
                        }
                        // Centres the rows vertically: with a 768-high screen and last row 26, y =
                        // (768 + 390) / 2 = 579, so rows span 579 down to 189 around 384.
                        menuhud.menu.y = (self.rainWorld.options.ScreenSize.y + 15 * index) / 2;
                    }
                }
            };

            On.RainWorldGame.ShutDownProcess += (orig, self) =>
            {
                orig(self);
                // The list belongs to its game, so it leaves the stage when the game ends.
                if (Menuhud.TryGetValue(self, out var menuhud)) menuhud.menu.RemoveFromContainer();
            };

        }

        /// <summary>
        /// Sets up the player's bindings on first use, then each frame updates the page or
        /// selection and the held gesture before the game update runs.
        /// </summary>
        private static void Player_Update(On.Player.orig_Update orig, Player self, bool eu)
        {
            // Dead players and NPCs get no gesture handling at all, and their state is not
            // initialised here.
            if (self.isNPC || self.dead)
            {
                orig(self, eu);
                return;
            }
            // Creates the entry on first sight of this Player; inited marks whether keys have been
            // read yet.
            var data = Swordvar.GetOrCreateValue(self);
            if (!data.inited)
            {
                // The gesture IDs match the array positions 0 to 24, which AssignKeyByID,
                // AssignMenuByID and the mode 2 key loop depend on.
                data.SWords = new SWord[]
                {
                    new SWord(0, "Yes", Anim.Yes, LabelText.Yes),
                    new SWord(1, "No", Anim.No, LabelText.No),
                    new SWord(2, "Nevermind", Anim.Nvm, LabelText.Nvm),
                    new SWord(3, "Carry you", Anim.CarryU, LabelText.CarryU),
                    new SWord(4, "Carry me", Anim.CarryMe, LabelText.CarryMe),
                    new SWord(5, "Take/give", Anim.TorG, LabelText.TorG),
                    new SWord(6, "Follow", Anim.Follow, LabelText.Follow),
                    new SWord(7, "Stay", Anim.Stay, LabelText.Stay),
                    new SWord(8, "Out of way", Anim.OutofWay, LabelText.OutofWay),
                    new SWord(9, "You", Anim.You, LabelText.You),
                    new SWord(10, "Me", Anim.Me, LabelText.Me),
                    new SWord(11, "Cycle", Anim.Cycle, LabelText.Cycle),
                    new SWord(12, "Food", Anim.Food, LabelText.Food),
                    new SWord(13, "Shelter", Anim.Shelter, LabelText.Shelter),
                    new SWord(14, "Predator", Anim.Predator, LabelText.Predator),
                    new SWord(15, "Question", Anim.Que, LabelText.Que),
                    new SWord(16, "Attention", Anim.Attention, LabelText.Attention),
                    new SWord(17, "Relax", Anim.Relax, LabelText.Relax),
                    new SWord(18, "Kill", Anim.Kill, LabelText.Kill),
                    new SWord(19, "Peace", Anim.Peace, LabelText.Peace),
                    new SWord(20, "Grab", Anim.Grab, LabelText.Grab),
                    new SWord(21, "Moon", Anim.Moon, LabelText.Moon),
                    new SWord(22, "5P", Anim.FivePebbles, LabelText.FivePebbles),
                    new SWord(23, "Scav/deer/toll", Anim.SDT, LabelText.SDT),
                    new SWord(24, "Later/bugs", Anim.LaterorBugs, LabelText.LaterorBugs)
                };

                // The mode is read once per Player from the per-player setting; later config
                // changes apply only to a new Player object.
                switch (self.playerState.playerNumber)
                {
                    case 0: data.mode = OptionsMenu.config_player1_mode.Value; break;
                    case 1: data.mode = OptionsMenu.config_player2_mode.Value; break;
                    case 2: data.mode = OptionsMenu.config_player3_mode.Value; break;
                    case 3: data.mode = OptionsMenu.config_player4_mode.Value; break;
                }

                // Mode 0: three menu keys pick the page and nine keys pick the column, so 9 × 3 =
                // 27 slots hold the 25 gestures.
                if (data.mode == 0)
                {
                    switch (self.playerState.playerNumber)
                    {
                        case 0:
                            data.menukeys = new KeyCode[] { OptionsMenu.player1_menu1.Value, OptionsMenu.player1_menu2.Value, OptionsMenu.player1_menu3.Value };
                            data.keys = new KeyCode[] { OptionsMenu.player1_key1.Value, OptionsMenu.player1_key2.Value, OptionsMenu.player1_key3.Value, OptionsMenu.player1_key4.Value, OptionsMenu.player1_key5.Value, OptionsMenu.player1_key6.Value, OptionsMenu.player1_key7.Value, OptionsMenu.player1_key8.Value, OptionsMenu.player1_key9.Value };
                            break;
                        case 1:
                            data.menukeys = new KeyCode[] { OptionsMenu.player2_menu1.Value, OptionsMenu.player2_menu2.Value, OptionsMenu.player2_menu3.Value };
                            data.keys = new KeyCode[] { OptionsMenu.player2_key1.Value, OptionsMenu.player2_key2.Value, OptionsMenu.player2_key3.Value, OptionsMenu.player2_key4.Value, OptionsMenu.player2_key5.Value, OptionsMenu.player2_key6.Value, OptionsMenu.player2_key7.Value, OptionsMenu.player2_key8.Value, OptionsMenu.player2_key9.Value };
                            break;
                        case 2:
                            data.menukeys = new KeyCode[] { OptionsMenu.player3_menu1.Value, OptionsMenu.player3_menu2.Value, OptionsMenu.player3_menu3.Value };
                            data.keys = new KeyCode[] { OptionsMenu.player3_key1.Value, OptionsMenu.player3_key2.Value, OptionsMenu.player3_key3.Value, OptionsMenu.player3_key4.Value, OptionsMenu.player3_key5.Value, OptionsMenu.player3_key6.Value, OptionsMenu.player3_key7.Value, OptionsMenu.player3_key8.Value, OptionsMenu.player3_key9.Value };
                            break;
                        case 3:
                            data.menukeys = new KeyCode[] { OptionsMenu.player4_menu1.Value, OptionsMenu.player4_menu2.Value, OptionsMenu.player4_menu3.Value };
                            data.keys = new KeyCode[] { OptionsMenu.player4_key1.Value, OptionsMenu.player4_key2.Value, OptionsMenu.player4_key3.Value, OptionsMenu.player4_key4.Value, OptionsMenu.player4_key5.Value, OptionsMenu.player4_key6.Value, OptionsMenu.player4_key7.Value, OptionsMenu.player4_key8.Value, OptionsMenu.player4_key9.Value };
                            break;
                        default:
                            // Unsupported player numbers get no keys, so no gesture can be
                            // triggered for them.
                            data.keys = new KeyCode[0];
                            SWordPassPlugin.Logger.LogError("Mod doesnt support more than 4 players sry");
                            break;
                    }
                    // Gives each gesture its column key and its page from its ID.
                    for (int i = 0; i < data.SWords.Length; i++)
                    {
                        AssignKeyByID(ref data.SWords[i], data.keys);
                        AssignMenuByID(ref data.SWords[i]);
                    }
                }
                else if (data.mode == 1)
                {
                    // Mode 1: keys hold next, previous and play at positions 0, 1 and 2, which the
                    // scroll code and SWording use by index.
                    data.curSWordIndex = 0;
                    switch (self.playerState.playerNumber)
                    {
                        case 0:
                            data.keys = new KeyCode[] { OptionsMenu.player1_next.Value, OptionsMenu.player1_prev.Value, OptionsMenu.player1_play.Value };
                            break;
                        case 1:
                            data.keys = new KeyCode[] { OptionsMenu.player2_next.Value, OptionsMenu.player2_prev.Value, OptionsMenu.player2_play.Value };
                            break;
                        case 2:
                            data.keys = new KeyCode[] { OptionsMenu.player3_next.Value, OptionsMenu.player3_prev.Value, OptionsMenu.player3_play.Value };
                            break;
                        case 3:
                            data.keys = new KeyCode[] { OptionsMenu.player4_next.Value, OptionsMenu.player4_prev.Value, OptionsMenu.player4_play.Value };
                            break;
                        default:
                            data.keys = new KeyCode[0];
                            SWordPassPlugin.Logger.LogError("Mod doesnt support more than 4 players sry");
                            break;
                    }
                }
                else
                {
                    switch (self.playerState.playerNumber)
                    {
                        case 0:
                            // One key per gesture, in the same order as the SWords array, so key i
                            // plays gesture i.
                            data.keys = new KeyCode[] { OptionsMenu.player1_yes.Value, OptionsMenu.player1_no.Value, OptionsMenu.player1_nevermind.Value, OptionsMenu.player1_carryu.Value, OptionsMenu.player1_carryme.Value, OptionsMenu.player1_TorG.Value, OptionsMenu.player1_follow.Value, OptionsMenu.player1_stay.Value, OptionsMenu.player1_outofway.Value, OptionsMenu.player1_you.Value, OptionsMenu.player1_me.Value, OptionsMenu.player1_cycle.Value, OptionsMenu.player1_food.Value, OptionsMenu.player1_shelter.Value, OptionsMenu.player1_predator.Value, OptionsMenu.player1_question.Value, OptionsMenu.player1_attention.Value, OptionsMenu.player1_relax.Value, OptionsMenu.player1_kill.Value, OptionsMenu.player1_peaceorspare.Value, OptionsMenu.player1_grab.Value, OptionsMenu.player1_moon.Value, OptionsMenu.player1_5p.Value, OptionsMenu.player1_SDT.Value, OptionsMenu.player1_laterorbugs.Value };
                            break;
                        case 1:
                            data.keys = new KeyCode[] { OptionsMenu.player2_yes.Value, OptionsMenu.player2_no.Value, OptionsMenu.player2_nevermind.Value, OptionsMenu.player2_carryu.Value, OptionsMenu.player2_carryme.Value, OptionsMenu.player2_TorG.Value, OptionsMenu.player2_follow.Value, OptionsMenu.player2_stay.Value, OptionsMenu.player2_outofway.Value, OptionsMenu.player2_you.Value, OptionsMenu.player2_me.Value, OptionsMenu.player2_cycle.Value, OptionsMenu.player2_food.Value, OptionsMenu.player2_shelter.Value, OptionsMenu.player2_predator.Value, OptionsMenu.player2_question.Value, OptionsMenu.player2_attention.Value, OptionsMenu.player2_relax.Value, OptionsMenu.player2_kill.Value, OptionsMenu.player2_peaceorspare.Value, OptionsMenu.player2_grab.Value, OptionsMenu.player2_moon.Value, OptionsMenu.player2_5p.Value, OptionsMenu.player2_SDT.Value, OptionsMenu.player2_laterorbugs.Value };
                            break;
                        case 2:
                            data.keys = new KeyCode[] { OptionsMenu.player3_yes.Value, OptionsMenu.player3_no.Value, OptionsMenu.player3_nevermind.Value, OptionsMenu.player3_carryu.Value, OptionsMenu.player3_carryme.Value, OptionsMenu.player3_TorG.Value, OptionsMenu.player3_follow.Value, OptionsMenu.player3_stay.Value, OptionsMenu.player3_outofway.Value, OptionsMenu.player3_you.Value, OptionsMenu.player3_me.Value, OptionsMenu.player3_cycle.Value, OptionsMenu.player3_food.Value, OptionsMenu.player3_shelter.Value, OptionsMenu.player3_predator.Value, OptionsMenu.player3_question.Value, OptionsMenu.player3_attention.Value, OptionsMenu.player3_relax.Value, OptionsMenu.player3_kill.Value, OptionsMenu.player3_peaceorspare.Value, OptionsMenu.player3_grab.Value, OptionsMenu.player3_moon.Value, OptionsMenu.player3_5p.Value, OptionsMenu.player3_SDT.Value, OptionsMenu.player3_laterorbugs.Value };
                            break;
                        case 3:
                            data.keys = new KeyCode[] { OptionsMenu.player4_yes.Value, OptionsMenu.player4_no.Value, OptionsMenu.player4_nevermind.Value, OptionsMenu.player4_carryu.Value, OptionsMenu.player4_carryme.Value, OptionsMenu.player4_TorG.Value, OptionsMenu.player4_follow.Value, OptionsMenu.player4_stay.Value, OptionsMenu.player4_outofway.Value, OptionsMenu.player4_you.Value, OptionsMenu.player4_me.Value, OptionsMenu.player4_cycle.Value, OptionsMenu.player4_food.Value, OptionsMenu.player4_shelter.Value, OptionsMenu.player4_predator.Value, OptionsMenu.player4_question.Value, OptionsMenu.player4_attention.Value, OptionsMenu.player4_relax.Value, OptionsMenu.player4_kill.Value, OptionsMenu.player4_peaceorspare.Value, OptionsMenu.player4_grab.Value, OptionsMenu.player4_moon.Value, OptionsMenu.player4_5p.Value, OptionsMenu.player4_SDT.Value, OptionsMenu.player4_laterorbugs.Value };
                            break;
                        default:
                            data.keys = new KeyCode[0];
                            SWordPassPlugin.Logger.LogError("Mod doesnt support more than 4 players sry");
                            break;
                    }
                    // Uses keys.Length, so the empty array of an unsupported player assigns
                    // nothing.
                    for (int i = 0; i < data.keys.Length; i++)
                    {
                        data.SWords[i].key = data.keys[i];
                    }
                }
                SWordPassPlugin.Logger.LogWarning($"Initialized keys for {self.playerState.playerNumber}");
                // Set last, so the one-time setup above runs only on the first update that reaches
                // it.
                data.inited = true;
            }

            if (data.mode == 0)
            {
                // The first held menu key wins; curMenu keeps its value after release, so the page
                // stays selected.
                for (int i = 0; i < data.menukeys.Length; i++)
                {
                    if (Input.GetKey(data.menukeys[i]))
                    {
                        data.curMenu = i;
                        break;
                    }
                }
                // In mode 0 the list is refreshed only while a menu key is held.
                if (OptionsMenu.config_menu_hud.Value && IsUpdatingMenu(self))
                {
                    RefreshMenu(Menuhud.GetOrCreateValue(self.room.game), self);
                }
            }
            else if (data.mode == 1)
            {
                // A step happens on the first frame of a press, or each frame once the key has
                // been held long enough. scrollcounter is checked before it is increased, so
                // repeats begin on the 27th held frame.
                if (data.canstartswitch || data.scrollcounter > 25)
                {
                    if (Input.GetKey(data.keys[0])) // Next key
                    {
                        // Wraps from the last gesture (24) back to 0.
                        if (data.curSWordIndex == data.SWords.Length - 1) data.curSWordIndex = 0;
                        else data.curSWordIndex++;
                        data.canstartswitch = false;
                    }
                    // Not an else: if next and previous are both pressed on the same frame, the
                    // two steps cancel and the selection stays put.
                    if (Input.GetKey(data.keys[1])) // Previous key
                    {
                        if (data.curSWordIndex == 0) data.curSWordIndex = data.SWords.Length - 1;
                        else data.curSWordIndex--;
                        data.canstartswitch = false;
                    }
                }
                // Releasing both keys re-arms the single step and resets the hold counter.
                if (!Input.GetKey(data.keys[0]) && !Input.GetKey(data.keys[1]))
                {
                    data.canstartswitch = true;
                    data.scrollcounter = 0;
                }
                else data.scrollcounter++;
                // Refreshes the list every frame either scroll key is held, so the highlight
                // follows the selection.
                if (OptionsMenu.config_menu_hud.Value && (Input.GetKey(data.keys[0]) || Input.GetKey(data.keys[1])))
                {
                    RefreshMenu(Menuhud.GetOrCreateValue(self.room.game), self);
                }
            }

            // Any gesture key held: find the gesture. With none held, curSWord is cleared so the
            // pointing and action hooks stop.
            if (self.SWording())
            {
                // HandleSWord returns an empty word unless playerID equals this player's number,
                // so only that one pass can change curSWord.
                for (int playerID = 0; playerID < 4; playerID++)
                {
                    SWord word = HandleSWord(self, playerID);
                    // An empty result leaves curSWord unchanged, for example a mode 0 key held on
                    // a page slot with no gesture.
                    if (word.ID != -1)
                    {
                        data.curSWord = word;
                        if (OptionsMenu.config_menu_hud.Value)
                        {
                            RefreshMenu(Menuhud.GetOrCreateValue(self.room.game), self);
                        }
                    }
                }
                // Counts frames of the current gesture hold; reset to 0 once no gesture key is
                // held.
                data.SWordCyc++;
            }
            else
            {
                // Replaced only when set, so a fresh empty SWord is not allocated every idle
                // frame.
                if (data.curSWord.ID != -1) data.curSWord = new SWord();
                if (data.SWordCyc != 0) data.SWordCyc = 0;
            }
            // orig runs last, so game code called during this update sees the curSWord chosen this
            // frame.
            orig(self, eu);
        }

        /// <summary>
        /// True when any gesture key is held. In mode 1 only the play key counts; in mode 0 the
        /// nine column keys count on any page, and menu keys never do.
        /// </summary>
        internal static bool SWording(this Player self)
        {
            if (self == null) return false;
            var data = Swordvar.GetOrCreateValue(self);
            if (data.mode == 1)//index
            {
                // keys[2] is the play key in mode 1.
                if (Input.GetKey(data.keys[2])) return true;
                else return false;
            }
            // Checks the raw keys, not per-gesture keys, so in mode 0 a key whose slot on this
            // page is empty still counts.
            foreach (KeyCode key in data.keys)
            {
                if (Input.GetKey(key)) return true;
            }
            return false;
        }
        /// <summary>
        /// Like SWording(), but with mode 1 or 2 it counts only pointing or only non-pointing
        /// gestures, so the PointDir and checkInput hooks each react to their own kind.
        /// </summary>
        internal static bool SWording(this Player self, int mode)//0 = all, 1 = point, 2 = nonpoint
        {
            if (self == null) return false;
            var data = Swordvar.GetOrCreateValue(self);
            switch (mode)
            {
                case 0:
                    return self.SWording();
                case 1:
                    // In mode 1 the gesture's kind comes from the selected index, not from any key
                    // held.
                    if (data.mode == 1)//index
                    {
                        if (Input.GetKey(data.keys[2]) && data.SWords[data.curSWordIndex].ispoint) return true;
                        else return false;
                    }
                    // In mode 0 one key is shared by three gestures on different pages, so only the
                    // one on the current page counts.
                    foreach (var word in data.SWords)
                    {
                        // In modes other than 0, every menu is 0 and curMenu stays 0, so the page
                        // check always passes there.
                        if (word.ispoint && word.menu == data.curMenu && Input.GetKey(word.key)) return true;
                    }
                    return false;
                case 2:
                    if (data.mode == 1)//index
                    {
                        if (Input.GetKey(data.keys[2]) && !data.SWords[data.curSWordIndex].ispoint) return true;
                        else return false;
                    }
                    // Same page rule as the pointing case, with the kind reversed.
                    foreach (var word in data.SWords)
                    {
                        if (!word.ispoint && word.menu == data.curMenu && Input.GetKey(word.key)) return true;
                    }
                    return false;
                default:
                    SWordPassPlugin.Logger.LogError("No such mode for SWording: " + mode);
                    return false;
            }
        }
        /// <summary>
        /// Returns the gesture this player is giving now, or an empty SWord (ID -1) if none or if
        /// playerID is another player's.
        /// </summary>
        internal static SWord HandleSWord(Player self, int playerID)
        {
            int selfPlayerID = self.playerState.playerNumber;
            var data = Swordvar.GetOrCreateValue(self);
            if (selfPlayerID != playerID) return new SWord();

            if (data.mode == 0)
            {
                // Scans in ID order, so with several keys held the lowest ID on the page wins.
                foreach (var word in data.SWords)
                {
                    if (word.menu == data.curMenu && Input.GetKey(word.key))
                    {
                        return word;
                    }
                }
                return new SWord();
            }
            else if (data.mode == 1)
            {
                // The play key gives the scrolled-to gesture; next and previous alone give
                // nothing.
                if (Input.GetKey(data.keys[2])) // Play key
                {
                    return data.SWords[data.curSWordIndex];
                }
                return new SWord();
            }
            // Any other mode: the first gesture in ID order whose key is held, so holding Yes and
            // Food gives Yes.
            foreach (var word in data.SWords)
            {
                if (Input.GetKey(word.key))
                {
                    return word;
                }
            }
            return new SWord();
        }

        /// <summary>
        /// True while any menu key is held; used to refresh the list only during page changes.
        /// </summary>
        internal static bool IsUpdatingMenu(Player self)
        {
            var data = Swordvar.GetOrCreateValue(self);
            foreach (var key in data.menukeys)
            {
                if (Input.GetKey(key)) return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the 27 list rows for the owner's mode and makes the list fully visible; the game
        /// update then fades it.
        /// </summary>
        internal static void RefreshMenu(MenuHUD menuhud, Player owner)
        {
            var data = Swordvar.GetOrCreateValue(owner);
            var menu = menuhud.menu;
            // Full alpha restarts the fade, so the list stays up while refreshes keep coming.
            menu.alpha = 1;
            // All rows are reset to white first, so the mode 1 highlight on a previous row does
            // not linger.
            for (int i = 0; i < menu.GetChildCount(); i++) (menu._childNodes[i] as FLabel).color = Color.white;
            if (data.mode == 0)
            {
                // Mode 0 shows one page: rows 2 to 10 hold the nine columns and row 11 holds the
                // page number and menu keys.
                for (int i = 0; i < menu.GetChildCount(); i++)
                {
                    if (i == 0) (menu._childNodes[i] as FLabel).text = JollyCoop.JollyCustom.GetPlayerName(owner.playerState.playerNumber);
                    else if (i == 1) (menu._childNodes[i] as FLabel).text = "--------------------";
                    else if (i == 11)
                    {
                        // Lists the menu keys by KeyCode name so the player can see which keys
                        // switch pages.
                        string[] keystring = Array.ConvertAll(data.menukeys, x => x.ToString());
                        string ms = string.Join(", ", keystring);
                        (menu._childNodes[i] as FLabel).text = string.Format("Page {0} - Menu keys: {1}", data.curMenu + 1, ms);
                    }
                    else
                    {
                        // Row i shows column i - 2 on the current page: on page 2 (curMenu 1), row
                        // 2 is ID 1 "No", row 3 is ID 4 "Carry me" and row 10 is ID 25, which is
                        // past the end and shows as empty.
                        int index = (i - 2) * 3 + data.curMenu;
                        // Rows past ID 24, including every row after 11, are left blank.
                        if (index > data.SWords.Length - 1) (menu._childNodes[i] as FLabel).text = "";
                        else (menu._childNodes[i] as FLabel).text = string.Format("{0} - {1}", data.SWords[index].name, data.SWords[index].key.ToString());
                    }
                }
            }
            else if (data.mode == 1)
            {
                // Mode 1 lists all 25 gestures in rows 2 to 26 and marks the selected one.
                for (int i = 0; i < menu.GetChildCount(); i++)
                {
                    if (i == 0) (menu._childNodes[i] as FLabel).text = JollyCoop.JollyCustom.GetPlayerName(owner.playerState.playerNumber);
                    else if (i == 1) (menu._childNodes[i] as FLabel).text = "--------------------";
                    else
                    {
                        // Row i holds gesture i - 2, so rows 2 to 26 cover IDs 0 to 24 exactly.
                        int index = i - 2;
                        (menu._childNodes[i] as FLabel).text = data.SWords[index].name ?? "";
                    }
                    // The selected gesture sits at row curSWordIndex + 2 and gets a "> " prefix
                    // and yellow colour.
                    if (i == data.curSWordIndex + 2)
                    {
                        (menu._childNodes[i] as FLabel).text = "> " + (menu._childNodes[i] as FLabel).text;
                        (menu._childNodes[i] as FLabel).color = Color.yellow;
                    }
                    else (menu._childNodes[i] as FLabel).color = Color.white;
                }
            }
            else
            {
                // Any other mode lists every gesture with its own key.
                for (int i = 0; i < menu.GetChildCount(); i++)
                {
                    if (i == 0) (menu._childNodes[i] as FLabel).text = JollyCoop.JollyCustom.GetPlayerName(owner.playerState.playerNumber);
                    else if (i == 1) (menu._childNodes[i] as FLabel).text = "--------------------";
                    else
                    {
                        // Same row-to-ID rule as mode 1, with the bound key shown after the name.
                        int index = i - 2;
                        (menu._childNodes[i] as FLabel).text = string.Format("{0} - {1}", data.SWords[index].name, data.SWords[index].key);
                    }
                }
            }
        }

        // Helper method to assign key based on ID
        internal static void AssignKeyByID(ref SWord word, KeyCode[] keys)
        {
            int id = word.ID;
            int column = 0;
            // Repeated subtraction is integer division: ID 14 gives column 4, so the gesture uses
            // the fifth column key.
            while (id >= 3)
            {
                column++;
                id -= 3;
            }

            // keys must hold at least nine entries for IDs up to 24, since column 8 is the highest
            // reached.
            word.key = keys[column];
        }

        internal static void AssignMenuByID(ref SWord word)
        {
            int id = word.ID;
            // Both branches give id % 3, so the page is 0, 1 or 2; ID 14 lands on page 2, the
            // third page.
            word.menu = id % 3 == 0 ? 0 : id % 3;
        }

        /// <summary>
        /// One gesture: its ID, name, key and page, plus a pointing function or an action and a
        /// text function. The constructor picked by the animation's delegate type sets ispoint.
        /// </summary>
        public class SWord
        {
            /// <summary>
            /// -1 marks the empty gesture used for "nothing held".
            /// </summary>
            public int ID;
            public string name = "";
            /// <summary>
            /// True for gestures that give a pointing direction; false for those that run an
            /// action.
            /// </summary>
            public bool ispoint;
            private Func<Player, Vector2> pointanimation;
            private Action<Player> nonpointanimation;
            private Func<Player, string> gettext;
            public KeyCode key;
            /// <summary>
            /// Page index in mode 0; left at 0 in the other modes.
            /// </summary>
            public int menu;
            /// <summary>
            /// Built with an action, so play runs it and returns a zero vector.
            /// </summary>
            public SWord(int iD, string n, Action<Player> animMethod, Func<Player, string> labelTextmethod)
            {
                ID = iD;
                name = n;
                ispoint = false;
                nonpointanimation = animMethod;
                gettext = labelTextmethod;
            }
            /// <summary>
            /// Built with a direction function, so play returns its vector for the PointDir hook.
            /// </summary>
            public SWord(int iD, string n, Func<Player, Vector2> animMethod, Func<Player, string> labelTextmethod)
            {
                ID = iD;
                name = n;
                ispoint = true;
                pointanimation = animMethod;
                gettext = labelTextmethod;
            }
            /// <summary>
            /// The empty gesture: no animation, and its text is always empty, so callers can use it
            /// without null checks.
            /// </summary>
            public SWord()
            {
                ID = -1;
                ispoint = false;
                gettext = _ => "";
            }
            /// <summary>
            /// Returns the pointing vector for pointing gestures and a zero vector otherwise,
            /// running the action for non-pointing ones.
            /// </summary>
            public Vector2 play(Player player)
            {
                if (ID != -1)
                {
                    if (ispoint) return pointanimation(player);
                    nonpointanimation(player);
                    return Vector2.zero;
                }
                return Vector2.zero;
            }
            /// <summary>
            /// Asks the gesture's text function for the label text for this player.
            /// </summary>
            public string getText(Player self)
            {
                return gettext(self);
            }
        }
        /// <summary>
        /// A Jolly pointer that shows the player's current gesture text above them, fading in while
        /// a gesture key is held.
        /// </summary>
        public class SWordLabel : JollyPlayerSpecificHud.JollyPointer
        {
            private FLabel label;
            public SWordLabel(JollyPlayerSpecificHud hud) : base(hud)
            {
                SWordPassPlugin.Logger.LogWarning($"Adding SWordLabel to {this.PlayerState.playerNumber}");
                // Placeholder text; Update replaces or clears it before the label is faded in.
                this.label = new FLabel(RWCustom.Custom.GetFont(), "Petition to rename August to Amoungust");
                this.jollyHud.fContainer.AddChild(label);
            }
            public override void Update()
            {
                base.Update();
                // The HUD's player; used for gesture state and the dead check in Draw.
                Player self = this.jollyHud.RealizedPlayer;
                if (this.jollyHud.PlayerRoomBeingViewed && self.SWording())
                {
                    this.label.text = Swordvar.GetOrCreateValue(self).curSWord.getText(self);
                    // The pointer width follows the text length, 5 units per character: a
                    // 12-character text gives 60.
                    this.size.x = 5 * label.text.Length;
                }
                else if (this.label.text != "") this.label.text = "";
            }
            /// <summary>
            /// Places the label over the player using interpolated positions and fades it by 0.1
            /// per draw toward shown or hidden.
            /// </summary>
            public override void Draw(float timeStacker)
            {
                base.Draw(timeStacker);
                if (this.jollyHud.PlayerRoomBeingViewed)
                {
                    // timeStacker blends the previous and current positions; the 40-unit lift puts
                    // the label above the body.
                    Vector2 bodyPoint = Vector2.Lerp(this.lastBodyPos, this.bodyPos, timeStacker) + new Vector2(0.01f, 40f);
                    Vector2 targetPoint = Vector2.Lerp(this.lastTargetPos, this.targetPos, timeStacker) + new Vector2(0.01f, 40f);
                    bodyPoint = this.ClampScreenEdge(bodyPoint);
                    targetPoint = this.ClampScreenEdge(targetPoint);//neither config area nor label should be above screen
                    Player self = jollyHud.RealizedPlayer;
                    label.alignment = FLabelAlignment.Center;
                    label.x = bodyPoint.x;
                    // x follows the body and y sits 20 above the lifted target point.
                    label.y = targetPoint.y + 20;
                    label.color = jollyHud.playerColor;

                    // Fades in only while a living player holds a gesture key; otherwise it fades
                    // out.
                    if (!self.dead && self.SWording()) { if (label.alpha < 1) label.alpha += .1f; }
                    else if (label.alpha > 0) label.alpha -= .1f;
                }
                else label.alpha = 0f;
            }

            /// <summary>
            /// Keeps a point at least screenEdge from every side of the screen.
            /// </summary>
            public Vector2 ClampScreenEdge(Vector2 input)
            {
                input.x = Mathf.Clamp(input.x, screenEdge, jollyHud.hud.rainWorld.options.ScreenSize.x - screenEdge);
                input.y = Mathf.Clamp(input.y, screenEdge, jollyHud.hud.rainWorld.options.ScreenSize.y - screenEdge);
                return input;
            }
            /// <summary>
            /// The label was added to the Jolly HUD container directly, so it is removed here with
            /// the pointer's own sprites.
            /// </summary>
            public override void ClearSprites()
            {
                base.ClearSprites();
                label.RemoveFromContainer();
            }
        }
        /// <summary>
        /// Per-player gesture state, created on demand and filled once by Player_Update.
        /// </summary>
        public class SWordVar
        {
            /// <summary>
            /// The 25 gestures, indexed by ID.
            /// </summary>
            public SWord[] SWords;
            /// <summary>
            /// keys depends on mode: nine column keys in mode 0, next, previous and play in mode 1,
            /// or 25 per-gesture keys otherwise; menukeys is filled only in mode 0.
            /// </summary>
            public KeyCode[] keys; public KeyCode[] menukeys;
            /// <summary>
            /// SWordCyc counts frames while a gesture key is held.
            /// </summary>
            public int mode = 0, SWordCyc = 0;
            public bool inited = false;
            public SWord curSWord = new SWord();
            /// <summary>
            /// Mode 1 selection, 0 to 24, wrapping at both ends.
            /// </summary>
            public int curSWordIndex = 0;
            /// <summary>
            /// True until a scroll key is pressed; re-armed when both scroll keys are released.
            /// </summary>
            public bool canstartswitch = true;
            /// <summary>
            /// Frames both scroll keys have been held; past 25, scrolling steps every frame.
            /// </summary>
            public int scrollcounter = 0;
            /// <summary>
            /// Current mode 0 page, 0 to 2, set by the first held menu key.
            /// </summary>
            public int curMenu = 0;
        }
        /// <summary>
        /// Holds the label attached to a Jolly HUD.
        /// </summary>
        public class JollySWordVar
        {
            public JollyPlayerSpecificHud.JollyPointer? SWordlabel;
        }
        public class MenuHUD
        {
            /// <summary>
            /// The label container on the Futile stage; set in the game constructor hook only when
            /// the menu HUD option is on.
            /// </summary>
            public FContainer? menu;
            public int menuindex;
            public bool todisplay;
        }
    }
}
