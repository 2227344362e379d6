/*
 * Turns each command-line step into one update's set of held keys, then drives the plug-in in the
 * same way the Play class does and prints what it shows. The plug-in must be enabled before
 * RainWorld.OnModsInit, because its OnEnable adds the handler that registers the options
 * interface. The mode is set before Initialize so that the Player 1 tab is built for it. Options
 * and key bindings live in static configurables, which the hooks read. The menu list is picked up
 * as the newest child of Futile.stage once the game is constructed, and each update prints player
 * 1's sign, pointing, label and input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JollyCoop.JollyHUD;
using Menu.Remix;
using Menu.Remix.MixedUI;
using SWordPass;
using UnityEngine;

/// <summary>
/// Plays the game's part: loads the plug-in, opens its options, binds player 1's keys for the
/// chosen input mode, then runs a co-op game of two players with the given keys held.
/// Usage: MODE STEP... where a step is KeyCode names joined by + (- for none), *N to hold N updates.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        // Any integer is accepted here; KeyMap treats every mode other than 0 and 1 like mode 2.
        if (args.Length < 1 || !int.TryParse(args[0], out int mode))
        {
            Console.Error.WriteLine("usage: Example.exe MODE STEP...  (MODE 0 separate keys, 1 controller, 2 QoL; STEP e.g. A+B*6 or -*3)");
            // Exit code 2 marks a usage error; a full run returns 0.
            return 2;
        }
        var steps = new List<KeyCode[]>();
        foreach (var step in args.Skip(1))
        {
            var parts = step.Split('*');
            // A step such as "A+B*6" splits into "A+B" and "6", giving keys A and B added six
            // times, so each entry of steps is one update; "-" stands for no keys, and a name that
            // is not a KeyCode makes Enum.Parse throw.
            var keys = parts[0] == "-" ? new KeyCode[0] : parts[0].Split('+').Select(k => (KeyCode)Enum.Parse(typeof(KeyCode), k)).ToArray();
            // Without a count the step is held once; a count of 0 or less adds nothing. The
            // repeats share one array, which nothing changes later.
            for (int i = parts.Length > 1 ? int.Parse(parts[1]) : 1; i > 0; i--) steps.Add(keys);
        }

        // Enabling runs OnEnable, which applies the hooks and adds the OnModsInit handler. Only
        // after that does OnModsInit register the options interface; in the other order
        // GetRegisteredOI would return null.
        var plugin = new SWordPassPlugin();
        plugin.enabled = true;
        var rainWorld = new RainWorld();
        rainWorld.OnModsInit();
        var options = MachineConnector.GetRegisteredOI(SWordPassPlugin.ID);

        // Set before Initialize so that the Player 1 tab holds the binders for this mode.
        OptionsMenu.config_player1_mode.Value = mode;
        options.Initialize();
        foreach (var tab in options.Tabs)
        {
            Console.WriteLine($"Tab {tab.name}");
            var labels = tab.items.OfType<OpLabel>().Select(label => label.text);
            Console.WriteLine("  labels: " + string.Join(" | ", labels));
            // Prints each binder's configurable key, the same names that KeyMap's settings carry.
            var binders = tab.items.OfType<OpKeyBinder>().Select(binder => binder.cfgEntry.key).ToArray();
            if (binders.Length > 0) Console.WriteLine("  key binders: " + string.Join(" ", binders));
        }

        // Both are switched on because the label read below is the translator's. Also, the menu
        // container taken after the game starts is only added with the menu HUD on; Play.Start
        // gives null for it otherwise.
        OptionsMenu.config_translator.Value = true;
        OptionsMenu.config_menu_hud.Value = true;
        // The settings are static, so the values bound here are the ones the hooks see during the
        // game.
        foreach (var (setting, key) in KeyMap(mode))
        {
            setting.Value = key;
            Console.WriteLine($"{setting.key} = {key}");
        }

        var game = new RainWorldGame(new ProcessManager(rainWorld));
        // Taken right after the game's constructor, while the menu list it added is still the last
        // node on the stage.
        var menu = (FContainer)Futile.stage._childNodes.Last();
        var room = new Room(game);
        var hud = new HUD.HUD(rainWorld);
        // Player 2 stands close in front of player 1, where the "You" sign looks for another player.
        var players = new[] { new Player(new PlayerState(0), new Vector2(400f, 300f)), new Player(new PlayerState(1), new Vector2(415f, 300f)) };
        var huds = new List<JollyPlayerSpecificHud>();
        foreach (var player in players)
        {
            room.AddObject(player);
            // Each player gets its own HUD container, and player 1's translator label is the first
            // child of its container.
            huds.Add(new JollyPlayerSpecificHud(hud, new FContainer(), player));
        }
        var label = (FLabel)huds[0].fContainer._childNodes[0];

        // Keeps the rows last printed, so a list that stays the same while it fades is printed
        // only once.
        string lastRows = "";
        for (int n = 0; n < steps.Count; n++)
        {
            // Same order as Play.Frame: keys, then every player, then every HUD's Update and Draw,
            // then the game. This keeps the output in line with what the tests assert.
            Input.SetHeldKeys(steps[n]);
            foreach (var player in players) player.Update(false);
            foreach (var jollyHud in huds)
            {
                jollyHud.Update();
                jollyHud.Draw(1f);
            }
            game.Update();

            var p1 = players[0];
            string held = steps[n].Length == 0 ? "-" : string.Join("+", steps[n]);
            // An empty sign name means no sign is held, and it prints as -.
            string sign = Hooks.Swordvar.GetOrCreateValue(p1).curSWord.name;
            Console.WriteLine($"{n + 1,3} {held,-12} sign={(sign == "" ? "-" : sign),-14} point={p1.PointDir()} label=\"{label.text}\" alpha={label.alpha:0.0} "
                + $"x={p1.input[0].x} jmp={p1.input[0].jmp} standing={p1.standing} jollyButtonDown={p1.jollyButtonDown} menu alpha={menu.alpha:0.0} y={menu.y}");
            // Blank rows are dropped; in separate keys mode the rows after the footer are empty.
            var rows = string.Join("\n", menu._childNodes.Cast<FLabel>().Where(row => row.text != "").Select(row => "      | " + row.text));
            if (rows != lastRows) Console.WriteLine(rows);
            lastRows = rows;
        }
        return 0;
    }

    /// <summary>Player 1's keys for the mode, as a player would bind them on the Player 1 tab.</summary>
    static IEnumerable<(Configurable<KeyCode>, KeyCode)> KeyMap(int mode)
    {
        // Mode 0 binds key1 to key9 on Alpha1 to Alpha9 and menu1 to menu3 on F1 to F3. It does
        // this by adding the index to a KeyCode, which works because those enum members are
        // consecutive.
        if (mode == 0)
        {
            var keys = new[] { OptionsMenu.player1_key1, OptionsMenu.player1_key2, OptionsMenu.player1_key3, OptionsMenu.player1_key4, OptionsMenu.player1_key5, OptionsMenu.player1_key6, OptionsMenu.player1_key7, OptionsMenu.player1_key8, OptionsMenu.player1_key9 };
            var menus = new[] { OptionsMenu.player1_menu1, OptionsMenu.player1_menu2, OptionsMenu.player1_menu3 };
            return keys.Select((setting, i) => (setting, KeyCode.Alpha1 + i)).Concat(menus.Select((setting, i) => (setting, KeyCode.F1 + i)));
        }
        // Mode 1: E steps to the next sign, Q steps back, and Space plays the sign under the
        // cursor.
        if (mode == 1)
            return new[] { (OptionsMenu.player1_next, KeyCode.E), (OptionsMenu.player1_prev, KeyCode.Q), (OptionsMenu.player1_play, KeyCode.Space) };
        // In sign ID order: yes is A, no is B, ... later/bugs is Y.
        var signs = new[] { OptionsMenu.player1_yes, OptionsMenu.player1_no, OptionsMenu.player1_nevermind, OptionsMenu.player1_carryu, OptionsMenu.player1_carryme, OptionsMenu.player1_TorG, OptionsMenu.player1_follow, OptionsMenu.player1_stay, OptionsMenu.player1_outofway, OptionsMenu.player1_you, OptionsMenu.player1_me, OptionsMenu.player1_cycle, OptionsMenu.player1_food, OptionsMenu.player1_shelter, OptionsMenu.player1_predator, OptionsMenu.player1_question, OptionsMenu.player1_attention, OptionsMenu.player1_relax, OptionsMenu.player1_kill, OptionsMenu.player1_peaceorspare, OptionsMenu.player1_grab, OptionsMenu.player1_moon, OptionsMenu.player1_5p, OptionsMenu.player1_SDT, OptionsMenu.player1_laterorbugs };
        // The 25 settings take KeyCode.A plus their index, so they land on A to Y and Z stays
        // unbound.
        return signs.Select((setting, i) => (setting, KeyCode.A + i));
    }
}
