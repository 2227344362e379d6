/*
 * Tests of what the plug-in shows: the translator label in each player's HUD container and the
 * menu list it adds to Futile.stage. Each test builds a Play, binds player 1's keys, starts a game
 * and steps it with Frame. It then reads the label and menu nodes that the Play exposes, which are
 * null when their option is off.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests
{
    [Fact]
    public void TranslatorLabelsThePlayersHeldSignOverItsHead()
    {
        var play = new Play(mode: 2);
        play.Bind("TorG", KeyCode.F);
        var player = play.Start();
        var label = play.Label();

        play.Frame(KeyCode.F);
        Assert.Equal("Give?", label.text);
        // The player starts at (400, 300), so the label is expected 60 units above it.
        Assert.Equal(400f, label.x, 1);
        Assert.Equal(360f, label.y, 1);
        // With something in the second grasp the same sign reads Take?. Facing left
        // (ThrowDirection -1), it reads Give? again even though the grasp is still held.
        player.grasps[1] = new Creature.Grasp(new PhysicalObject());
        play.Frame(KeyCode.F);
        Assert.Equal("Take?", label.text);
        player.ThrowDirection = -1;
        play.Frame(KeyCode.F);
        Assert.Equal("Give?", label.text);
        play.Frame();
        Assert.Equal("", label.text);

        // With the translator off the HUD container gets no label, so Label's SingleOrDefault
        // gives null.
        var off = new Play(mode: 2, translator: false);
        off.Start();
        off.Frame();
        Assert.Null(off.Label());
    }

    [Fact]
    public void LabelFadesInToFullWhileASignIsHeldAndOutAfterRelease()
    {
        var play = new Play(mode: 2);
        play.Bind("yes", KeyCode.A);
        play.Start();
        var label = play.Label();

        play.Frames(10);
        Assert.Equal(0f, label.alpha, 3);
        // The label fades in by 0.1 per held update: 0.3 after the third update, and full from the
        // tenth on.
        for (int frame = 1; frame <= 20; frame++)
        {
            play.Frame(KeyCode.A);
            Assert.Equal(Mathf.Clamp(frame / 10f, 0f, 1f), label.alpha, 3);
        }
        // After release it loses 0.1 per update: 0.6 after the fourth update and 0 after the
        // tenth.
        for (int frame = 1; frame <= 10; frame++)
        {
            play.Frame();
            Assert.Equal(1f - frame / 10f, label.alpha, 3);
        }
    }

    [Fact]
    public void MenuHudShowsTheSignsAndKeysOnAKeyPressAndFadesOverTenUpdates()
    {
        var play = new Play(mode: 2);
        play.Bind("yes", KeyCode.A);
        play.Bind("no", KeyCode.B);
        play.Start();

        play.Frame();
        Assert.Equal(0f, play.menu.alpha);
        play.Frame(KeyCode.B);
        // The list has 27 rows: the header, the divider and one row for each of the 25 signs, with
        // None for unbound keys.
        var rows = play.MenuRows();
        Assert.Equal(27, rows.Length);
        Assert.Equal(new[] { "Player 1", "--------------------", "Yes - A", "No - B", "Nevermind - None" }, rows.Take(5));
        Assert.Equal("Later/bugs - None", rows[26]);
        // y is half of 768 plus 15 for each row after the first: (768 + 390) / 2 = 579.
        Assert.Equal((768f + 15 * 26) / 2, play.menu.y);
        // The press's own update already leaves 0.9, eight more updates reach 0.1, and one more
        // reaches 0.
        Assert.Equal(0.9f, play.menu.alpha, 3);
        play.Frames(8);
        Assert.Equal(0.1f, play.menu.alpha, 3);
        play.Frame();
        Assert.Equal(0f, play.menu.alpha, 3);

        // Ending the game takes its list off the stage, even mid-fade.
        play.Frame(KeyCode.B);
        play.game.ShutDownProcess();
        Assert.DoesNotContain(play.menu, Futile.stage._childNodes);

        // With the menu HUD off no node is added to the stage, so Play.Start leaves menu null.
        var off = new Play(mode: 2, menuHud: false);
        off.Bind("yes", KeyCode.A);
        off.Start();
        off.Frame(KeyCode.A);
        Assert.Null(off.menu);
    }

    [Fact]
    public void MenuHudListsThePageWithItsFooterInSeparateKeysAndMarksTheCursorInControllerMode()
    {
        var separate = new Play(mode: 0);
        separate.Bind("key1", KeyCode.Alpha1);
        separate.Bind("menu1", KeyCode.F1);
        separate.Bind("menu2", KeyCode.F2);
        separate.Bind("menu3", KeyCode.F3);
        separate.Start();
        separate.Frame(KeyCode.F3);
        var rows = separate.MenuRows();
        Assert.Equal("Nevermind - Alpha1", rows[2]);
        Assert.Equal("Relax - None", rows[7]);
        Assert.Equal("", rows[10]);
        Assert.Equal("Page 3 - Menu keys: F1, F2, F3", rows[11]);
        Assert.All(rows.Skip(12), row => Assert.Equal("", row));
        // Twelve rows here, with the footer at index 11: (768 + 165) / 2 = 466.5.
        Assert.Equal((768f + 15 * 11) / 2, separate.menu.y);

        var controller = new Play(mode: 1);
        controller.Bind("prev", KeyCode.Q);
        controller.Start();
        // Q from the first sign wraps the cursor to the last one, marked with "> " and yellow,
        // while the other rows show the bare name in white.
        controller.Frame(KeyCode.Q);
        rows = controller.MenuRows();
        Assert.Equal("> Later/bugs", rows[26]);
        Assert.Equal("Yes", rows[2]);
        Assert.Equal(Color.yellow, ((FLabel)controller.menu._childNodes[26]).color);
        Assert.Equal(Color.white, ((FLabel)controller.menu._childNodes[2]).color);
    }
}
