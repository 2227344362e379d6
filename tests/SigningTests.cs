/*
 * Tests of how player 1's keys pick a sign in each input mode and what the held sign then does to
 * the player. Separate keys (mode 0) work through pages, controller keys (mode 1) move a cursor
 * over the signs, and QoL keys (mode 2) each play one sign. Pointing signs are checked through
 * PointDir and jollyButtonDown, and the other signs through player.input[0], after each Frame.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SigningTests
{
    static readonly Vector2 Up = new(0f, 1f), Down = new(0f, -1f), Right = new(1f, 0f), Left = new(-1f, 0f);

    /// <summary>Separate keys: key1 to key9 on Alpha1 to Alpha9, menu1 to menu3 on F1 to F3.</summary>
    static Play SeparateKeys()
    {
        var play = new Play(mode: 0);
        // KeyCode.Alpha1 + k - 1 relies on Alpha1 to Alpha9 being consecutive enum members, and
        // the same holds for F1 to F3.
        for (int k = 1; k <= 9; k++) play.Bind("key" + k, KeyCode.Alpha1 + k - 1);
        for (int m = 1; m <= 3; m++) play.Bind("menu" + m, KeyCode.F1 + m - 1);
        return play;
    }

    static Play Controller()
    {
        var play = new Play(mode: 1);
        play.Bind("next", KeyCode.E);
        play.Bind("prev", KeyCode.Q);
        play.Bind("play", KeyCode.Space);
        return play;
    }

    /// <summary>
    /// Compares to three decimal places, since the expected directions are normalized vectors and
    /// need not match exactly.
    /// </summary>
    static void Near(Vector2 expected, Vector2 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
    }

    /// <summary>The sign under the mode 1 cursor, as the menu HUD marks it.</summary>
    static string Cursor(Play play) => play.MenuRows().Single(row => row.StartsWith("> "));

    [Fact]
    public void SeparateKeysPlayTheKeysSignOnThePageTheLastMenuKeyPicked()
    {
        var play = SeparateKeys();
        play.Start();

        // Key k on page p is the sign with ID 3(k-1)+p-1; the page stays after its key is released.
        play.Frame(KeyCode.F2);
        // After F2, key3 gives 3·2+2-1 = 7, Stay; after F3, key1 gives 2, Nevermind; after F1,
        // key9 gives 24, Later/Bugs.
        play.Frame(KeyCode.Alpha3);
        Assert.Equal("Stay", play.Label().text);
        play.Frame(KeyCode.F3);
        play.Frame(KeyCode.Alpha1);
        Assert.Equal("Nevermind", play.Label().text);
        play.Frame(KeyCode.F1);
        play.Frame(KeyCode.Alpha9);
        Assert.Equal("Later/Bugs", play.Label().text);
    }

    [Fact]
    public void SeparateKeysKeepTheLastSignForAKeyWithNoSignOnThePage()
    {
        var play = SeparateKeys();
        play.Start();
        // With no menu key pressed yet, key2 gives Carry you?, ID 3, which is sign 3·1+1-1 on page
        // 1.
        play.Frame(KeyCode.Alpha2);

        // Key9 on page 2 would be ID 25 and on page 3 ID 26, both past the last sign, so the label
        // keeps Carry you?.
        play.Frame(KeyCode.F2, KeyCode.Alpha9);
        Assert.Equal("Carry you?", play.Label().text);
        play.Frame(KeyCode.F3, KeyCode.Alpha9);
        Assert.Equal("Carry you?", play.Label().text);
    }

    [Fact]
    public void SeparateKeysSplitPointAndOtherSignsByTheCurrentPageOnly()
    {
        var play = SeparateKeys();
        var player = play.Start();

        // Page 3, key1: Nevermind drives the input and does not point, though Yes shares the key.
        play.Frame(KeyCode.F3);
        // Nevermind is ID 2 on page 3, while Yes, ID 0, sits on key1 of page 1.
        play.Frame(KeyCode.Alpha1);
        Assert.False(player.jollyButtonDown);
        Assert.Equal(1, player.input[0].x);

        // Page 1, key7: Kill points, and its jump is not run as input, though Peace shares the key.
        play.Frame(KeyCode.F1);
        // Kill is ID 3·6+1-1 = 18 on page 1, and Peace, ID 19, is key7 on page 2.
        play.Frame(KeyCode.Alpha7);
        Assert.True(player.jollyButtonDown);
        Assert.False(player.input[0].jmp);
    }

    [Fact]
    public void ControllerKeysMoveTheCursorWrappingAtBothEndsAndPlayTheSignUnderIt()
    {
        var play = Controller();
        play.Start();

        // Q from the first sign wraps to Later/Bugs.
        play.Frame(KeyCode.Q);
        play.Frame(KeyCode.Space);
        Assert.Equal("Later/Bugs", play.Label().text);
        // The two E updates are one continuous hold, which steps only once, so the cursor goes
        // over the end to Yes and no further.
        play.Frame(KeyCode.E);
        play.Frame(KeyCode.E);
        play.Frame(KeyCode.Space);
        Assert.Equal("Yes", play.Label().text);
    }

    [Fact]
    public void ControllerKeysScrollEveryUpdateOnlyAfterTwentyFiveHeldAndStepAgainOnceReleased()
    {
        var play = Controller();
        play.Start();

        // The press steps to No at once, and 26 updates of holding still show No; the 27th moves
        // to Nevermind.
        play.Frames(26, KeyCode.E);
        Assert.Equal("> No", Cursor(play));
        play.Frame(KeyCode.E);
        Assert.Equal("> Nevermind", Cursor(play));
        // Pressing Q while E is still held is expected to leave the cursor where it is.
        play.Frame(KeyCode.Q, KeyCode.E);
        Assert.Equal("> Nevermind", Cursor(play));
        // After an update with no keys, a fresh Q press steps back one sign.
        play.Frame();
        play.Frame(KeyCode.Q);
        Assert.Equal("> No", Cursor(play));
    }

    [Fact]
    public void QolKeysPlayTheirOwnSignAndTheLowestIdWins()
    {
        var play = new Play(mode: 2);
        play.Bind("yes", KeyCode.A);
        play.Bind("no", KeyCode.B);
        play.Bind("nevermind", KeyCode.C);
        play.Start();

        play.Frame(KeyCode.B);
        Assert.Equal("No", play.Label().text);
        // C and B held together give No, ID 1 against 2; B and A give Yes, ID 0.
        play.Frame(KeyCode.C, KeyCode.B);
        Assert.Equal("No", play.Label().text);
        play.Frame(KeyCode.B, KeyCode.A);
        Assert.Equal("Yes", play.Label().text);
    }

    [Fact]
    public void PointSignsLoopTheirAnimationMirroredWhenFacingLeftWithCoopPointingOn()
    {
        var play = new Play(mode: 2);
        play.Bind("yes", KeyCode.A);
        play.Bind("no", KeyCode.B);
        var player = play.Start();

        // The Select is lazy, so the six frames run when ToArray enumerates it, each returning the
        // pose of that update.
        var nod = Enumerable.Range(0, 6).Select(_ => { play.Frame(KeyCode.A); return player.PointDir(); });
        Assert.Equal(new[] { Up, Down, Down, Vector2.zero, Up, Up }, nod.ToArray());
        Assert.True(player.jollyButtonDown);

        // The empty update clears the sign, so the No sign starts from its first pose.
        play.Frame();
        player.ThrowDirection = -1;
        play.Frame(KeyCode.B);
        // Facing left, the No sign is expected to point Left on its first update and Right on its
        // third.
        Assert.Equal(Left, player.PointDir());
        play.Frame(KeyCode.B);
        play.Frame(KeyCode.B);
        Assert.Equal(Right, player.PointDir());
    }

    [Fact]
    public void YouPointsOnlyAtAnotherPlayerWithinReachInFrontAndIsNotMirrored()
    {
        var play = new Play(mode: 2);
        play.Bind("you", KeyCode.J);
        // The second player stands 15 units to the right of player 1.
        var player = play.Start(new Vector2(400f, 300f), new Vector2(415f, 300f));
        var other = play.players[1].bodyChunks[0];

        play.Frame(KeyCode.J);
        // Normalized, (15, 1.7) is about (0.994, 0.113).
        Near(new Vector2(15f, 1.7f).normalized, player.PointDir());
        Assert.Equal("You", play.Label().text);

        player.ThrowDirection = -1;
        // Facing left with the other player behind, nothing is pointed at and the label reads
        // "...".
        play.Frame(KeyCode.J);
        Assert.Equal(Vector2.zero, player.PointDir());
        Assert.Equal("...", play.Label().text);

        other.pos = new Vector2(385f, 300f);
        play.Frame(KeyCode.J);
        // Facing left with the other player now 15 units to the left, it points at the other
        // player's actual side, so the direction is not mirrored.
        Near(new Vector2(-15f, 1.7f).normalized, player.PointDir());
    }

    [Fact]
    public void NonPointSignsDriveThePlayersOwnInputEachUpdate()
    {
        var play = new Play(mode: 2);
        play.Bind("nevermind", KeyCode.C);
        play.Bind("shelter", KeyCode.N);
        play.Bind("peace", KeyCode.T);
        var player = play.Start();

        // Also lazy: the ten frames run inside ToArray. The x pattern comes back to 1 on the tenth
        // update.
        var steps = Enumerable.Range(0, 10).Select(_ => { play.Frame(KeyCode.C); return player.input[0].x; });
        Assert.Equal(new[] { 1, 1, 1, -1, -1, -1, -1, -1, 0, 1 }, steps.ToArray());
        Assert.False(player.jollyButtonDown);
        Assert.Equal(Vector2.zero, player.PointDir());
        Assert.True(player.standing);

        play.Frame();
        // Peace sets jmp on its first held update and the player stops standing; jmp is clear on
        // the next update held.
        play.Frame(KeyCode.T);
        Assert.True(player.input[0].jmp);
        Assert.False(player.standing);
        play.Frame(KeyCode.T);
        Assert.False(player.input[0].jmp);

        // Shelter gives x of 0 after 12 held updates and -1 after 17.
        play.Frames(12, KeyCode.N);
        Assert.Equal(0, player.input[0].x);
        play.Frames(5, KeyCode.N);
        Assert.Equal(-1, player.input[0].x);
    }

    [Fact]
    public void ReleasingEveryKeyClearsTheSignAndRestartsItsAnimation()
    {
        var play = new Play(mode: 2);
        play.Bind("yes", KeyCode.A);
        var player = play.Start();

        // After two updates the nod would next give Down (its third pose). The release resets it,
        // so the next A press starts again at Up.
        play.Frames(2, KeyCode.A);
        play.Frame();
        Assert.Equal("", play.Label().text);
        Assert.Equal(Vector2.zero, player.PointDir());
        play.Frame(KeyCode.A);
        Assert.Equal(Up, player.PointDir());
    }
}
