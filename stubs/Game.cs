// Stand-in for the game: players and the objects of a room, the game and its options, the game's
// helpers and the co-op HUD. Each hooked method or constructor runs the hooks added to its event in
// On.cs around a plain body of its own. No physics, no camera, no device: the game's part places the
// players, holds the keys down and runs the frames.
using System.Collections.Generic;
using UnityEngine;

public class BodyChunk
{
    public Vector2 pos;
    public float rad;

    public BodyChunk(Vector2 pos, float rad) { this.pos = pos; this.rad = rad; }
}

public class PhysicalObject
{
    public Room room;
    public BodyChunk[] bodyChunks;
}

public class Creature : PhysicalObject
{
    public bool dead;
    public Grasp[] grasps = new Grasp[2];

    public class Grasp
    {
        public PhysicalObject grabbed;

        public Grasp(PhysicalObject grabbed) { this.grabbed = grabbed; }
    }
}

public class PlayerState
{
    public int playerNumber;

    public PlayerState(int playerNumber) { this.playerNumber = playerNumber; }
}

public class Player : Creature
{
    public struct InputPackage
    {
        public int x, y;
        public bool jmp;
    }

    public InputPackage[] input = new InputPackage[10];
    public PlayerState playerState;
    public bool isNPC, standing = true, jollyButtonDown;
    // 1 facing right, -1 facing left.
    public int ThrowDirection = 1;

    public Player(PlayerState playerState, Vector2 pos)
    {
        this.playerState = playerState;
        bodyChunks = new[] { new BodyChunk(pos, 9f) };
    }

    public Vector2 PointDir() => On.Player.RunPointDir(this, self => Vector2.zero);

    // No device is read, so the new input has nothing pressed.
    public void checkInput() => On.Player.RunCheckInput(this, self =>
    {
        self.input[0] = new InputPackage();
        self.jollyButtonDown = false;
    });

    public void JollyPointUpdate() => On.Player.RunJollyPointUpdate(this, self => { });

    // The game's frame reads the input, then updates co-op pointing.
    public void Update(bool eu) => On.Player.RunUpdate(this, eu, (self, _) =>
    {
        self.checkInput();
        self.JollyPointUpdate();
    });
}

public class Room
{
    public RainWorldGame game;
    /// <summary>
    /// A single layer here, and AddObject puts every object in it, while the game's room keeps one
    /// list per collision layer and files each object under its own layer.
    /// </summary>
    public List<PhysicalObject>[] physicalObjects = { new() };

    public Room(RainWorldGame game) { this.game = game; }

    public void AddObject(PhysicalObject obj)
    {
        physicalObjects[0].Add(obj);
        obj.room = this;
    }
}

public class ProcessManager
{
    public RainWorld rainWorld;

    public ProcessManager(RainWorld rainWorld) { this.rainWorld = rainWorld; }
}

public class RainWorldGame
{
    public RainWorld rainWorld;

    /// <summary>
    /// The stub's own body only copies the RainWorld over, while the game's constructor also sets
    /// up the session, the world and the cameras.
    /// </summary>
    public RainWorldGame(ProcessManager manager) =>
        On.RainWorldGame.RunCtor(this, manager, (self, pm) => self.rainWorld = pm.rainWorld);

    public void Update() => On.RainWorldGame.RunUpdate(this, self => { });

    public void ShutDownProcess() => On.RainWorldGame.RunShutDownProcess(this, self => { });
}

public class RainWorld
{
    public Options options = new();

    public class Options
    {
        /// <summary>
        /// A fixed size in this stub, while the game's options derive the screen size from the
        /// resolution chosen.
        /// </summary>
        public Vector2 ScreenSize = new(1366f, 768f);
    }

    public void OnModsInit() => On.RainWorld.RunOnModsInit(this, self => { });
}

namespace RWCustom
{
    public static class Custom
    {
        public static string GetFont() => "font";

        public static float Dist(Vector2 a, Vector2 b) => (b - a).magnitude;

        public static bool DistLess(Vector2 a, Vector2 b, float dist) => (b - a).sqrMagnitude < dist * dist;

        public static Vector2 DirVec(Vector2 a, Vector2 b) => (b - a).normalized;

        // Degrees clockwise from straight up, the way a sprite is turned.
        public static float VecToDeg(Vector2 v) => (float)(System.Math.Atan2(v.x, v.y) * 180.0 / System.Math.PI);
    }
}

namespace HUD
{
    public class HUD
    {
        public RainWorld rainWorld;

        public HUD(RainWorld rainWorld) { this.rainWorld = rainWorld; }
    }
}

namespace MoreSlugcats
{
    /// <summary>
    /// Empty in this stub, while the game's class holds the entries its DLC adds to the game's
    /// extensible enums.
    /// </summary>
    public static class MoreSlugcatsEnums
    {
    }
}

namespace JollyCoop
{
    public static class JollyCustom
    {
        public static string GetPlayerName(int playerNumber) => "Player " + (playerNumber + 1);
    }
}

namespace JollyCoop.JollyHUD
{
    public class JollyPlayerSpecificHud
    {
        public global::HUD.HUD hud;
        public FContainer fContainer;
        public List<JollyPart> parts;
        public Color playerColor = Color.white;
        public bool PlayerRoomBeingViewed = true;
        private Player player;

        public JollyPlayerSpecificHud(global::HUD.HUD hud, FContainer fContainer, Player player) =>
            On.JollyCoop.JollyHUD.JollyPlayerSpecificHud.RunCtor(this, hud, fContainer, player, (self, h, fc, p) =>
            {
                self.hud = h;
                self.fContainer = fc;
                self.player = p;
                self.parts = new List<JollyPart>();
            });

        public Player RealizedPlayer => player;
        public PlayerState PlayerState => player.playerState;

        public void Update() { foreach (var part in parts) part.Update(); }

        public void Draw(float timeStacker) { foreach (var part in parts) part.Draw(timeStacker); }

        public class JollyPart
        {
            public JollyPlayerSpecificHud jollyHud;

            public JollyPart(JollyPlayerSpecificHud jollyHud) { this.jollyHud = jollyHud; }

            public virtual void Update() { }
            public virtual void Draw(float timeStacker) { }
            public virtual void ClearSprites() { }
        }

        // Follows the player's body; the target sits above it by the pointer's height.
        public class JollyPointer : JollyPart
        {
            public Vector2 bodyPos, lastBodyPos, targetPos, lastTargetPos, size;
            public float screenEdge = 10f;

            public JollyPointer(JollyPlayerSpecificHud jollyHud) : base(jollyHud) { }

            public PlayerState PlayerState => jollyHud.PlayerState;

            public override void Update()
            {
                lastBodyPos = bodyPos;
                lastTargetPos = targetPos;
                bodyPos = jollyHud.RealizedPlayer.bodyChunks[0].pos;
                targetPos = bodyPos + new Vector2(0f, size.y);
            }
        }
    }
}
