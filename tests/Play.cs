using System.Collections.Generic;
using System.Linq;
using JollyCoop.JollyHUD;
using Menu.Remix;
using Menu.Remix.MixedUI;
using SWordPass;
using UnityEngine;
using Xunit;

// The hook events and the configurables are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game's part in a test: the loader enables the plug-in once per run; each Play runs the
/// game's mod init, sets player 1's options on the tabs as a player would, then runs a co-op game.
/// </summary>
class Play
{
    public static readonly SWordPassPlugin Plugin = Enable();

    public readonly RainWorld rainWorld = new();
    public readonly OptionsMenu options;
    public readonly List<Player> players = new();
    public readonly List<JollyPlayerSpecificHud> huds = new();
    public RainWorldGame game;
    public FContainer menu;

    static SWordPassPlugin Enable()
    {
        var plugin = new SWordPassPlugin();
        plugin.enabled = true;
        return plugin;
    }

    public Play(int mode = 2, bool translator = true, bool menuHud = true)
    {
        Assert.True(Plugin.enabled);
        rainWorld.OnModsInit();
        options = (OptionsMenu)MachineConnector.GetRegisteredOI(SWordPassPlugin.ID);
        options.Initialize();
        Tab("Player 1").items.OfType<OpRadioButtonGroup>().Single().cfgEntry.Value = mode;
        var toggles = Tab("Main Page").items.OfType<OpCheckBox>().ToArray();
        toggles[0].cfgEntry.Value = translator;
        toggles[1].cfgEntry.Value = menuHud;
        // Reopened, the menu lays the player's tab out for the mode just chosen.
        options.Initialize();
    }

    public OpTab Tab(string name) => options.Tabs.Single(tab => tab.name == name);

    /// <summary>Sets player 1's binder for the setting ("yes", "key1", "next", ...) to the key.</summary>
    public void Bind(string setting, KeyCode key) =>
        Tab("Player 1").items.OfType<OpKeyBinder>().Single(binder => binder.cfgEntry.key == "SWordPass_player1_" + setting).cfgEntry.Value = key;

    /// <summary>Starts a game with a co-op player at each position, each with its HUD.</summary>
    public Player Start(params Vector2[] positions)
    {
        int stageNodes = Futile.stage.GetChildCount();
        game = new RainWorldGame(new ProcessManager(rainWorld));
        menu = Futile.stage.GetChildCount() > stageNodes ? (FContainer)Futile.stage._childNodes.Last() : null;
        var room = new Room(game);
        if (positions.Length == 0) positions = new[] { new Vector2(400f, 300f) };
        foreach (var position in positions)
        {
            var player = new Player(new PlayerState(players.Count), position);
            room.AddObject(player);
            players.Add(player);
            huds.Add(new JollyPlayerSpecificHud(new HUD.HUD(rainWorld), new FContainer(), player));
        }
        return players[0];
    }

    /// <summary>One update with the keys held: the players, their HUDs, then the game.</summary>
    public void Frame(params KeyCode[] keys)
    {
        Input.SetHeldKeys(keys);
        foreach (var player in players) player.Update(false);
        foreach (var hud in huds)
        {
            hud.Update();
            hud.Draw(1f);
        }
        game.Update();
    }

    public void Frames(int count, params KeyCode[] keys)
    {
        for (int i = 0; i < count; i++) Frame(keys);
    }

    /// <summary>The translator label over the player, or null where the HUD has none.</summary>
    public FLabel Label(int player = 0) => huds[player].fContainer._childNodes.OfType<FLabel>().SingleOrDefault();

    public string[] MenuRows() => menu._childNodes.Cast<FLabel>().Select(row => row.text).ToArray();
}
