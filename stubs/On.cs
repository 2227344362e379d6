// Stand-in for the hook events that the loader generates from the game's methods and constructors.
// Calling a hooked method runs the hooks added to its event, the last one added outermost, each
// handed as orig the next one in, down to the method's own plain body.
using System;
using UnityEngine;

namespace On
{
    internal static class HookChain
    {
        internal static TOrig Wrap<THook, TOrig>(THook hooks, TOrig body, Func<THook, TOrig, TOrig> wrap) where THook : Delegate
        {
            if (hooks != null)
                foreach (THook hook in hooks.GetInvocationList()) body = wrap(hook, body);
            return body;
        }
    }

    public static class Player
    {
        public delegate Vector2 orig_PointDir(global::Player self);
        public delegate Vector2 hook_PointDir(orig_PointDir orig, global::Player self);
        public delegate void orig_checkInput(global::Player self);
        public delegate void hook_checkInput(orig_checkInput orig, global::Player self);
        public delegate void orig_JollyPointUpdate(global::Player self);
        public delegate void hook_JollyPointUpdate(orig_JollyPointUpdate orig, global::Player self);
        public delegate void orig_Update(global::Player self, bool eu);
        public delegate void hook_Update(orig_Update orig, global::Player self, bool eu);

        public static event hook_PointDir PointDir;
        public static event hook_checkInput checkInput;
        public static event hook_JollyPointUpdate JollyPointUpdate;
        public static event hook_Update Update;

        /// <summary>
        /// Hooks run only when a caller passes its body to this Run method, whereas the loader's
        /// generated events detour the method itself, so every call goes through the hooks there.
        /// </summary>
        internal static Vector2 RunPointDir(global::Player self, orig_PointDir body) =>
            HookChain.Wrap(PointDir, body, (hook, next) => s => hook(next, s))(self);

        internal static void RunCheckInput(global::Player self, orig_checkInput body) =>
            HookChain.Wrap(checkInput, body, (hook, next) => s => hook(next, s))(self);

        internal static void RunJollyPointUpdate(global::Player self, orig_JollyPointUpdate body) =>
            HookChain.Wrap(JollyPointUpdate, body, (hook, next) => s => hook(next, s))(self);

        internal static void RunUpdate(global::Player self, bool eu, orig_Update body) =>
            HookChain.Wrap(Update, body, (hook, next) => (s, e) => hook(next, s, e))(self, eu);
    }

    public static class RainWorldGame
    {
        public delegate void orig_ctor(global::RainWorldGame self, global::ProcessManager manager);
        public delegate void hook_ctor(orig_ctor orig, global::RainWorldGame self, global::ProcessManager manager);
        public delegate void orig_Update(global::RainWorldGame self);
        public delegate void hook_Update(orig_Update orig, global::RainWorldGame self);
        public delegate void orig_ShutDownProcess(global::RainWorldGame self);
        public delegate void hook_ShutDownProcess(orig_ShutDownProcess orig, global::RainWorldGame self);

        public static event hook_ctor ctor;
        public static event hook_Update Update;
        public static event hook_ShutDownProcess ShutDownProcess;

        /// <summary>
        /// The same holds for constructors: the ctor hooks run only if the constructor calls
        /// RunCtor, while the generated ctor events detour the constructor.
        /// </summary>
        internal static void RunCtor(global::RainWorldGame self, global::ProcessManager manager, orig_ctor body) =>
            HookChain.Wrap(ctor, body, (hook, next) => (s, m) => hook(next, s, m))(self, manager);

        internal static void RunUpdate(global::RainWorldGame self, orig_Update body) =>
            HookChain.Wrap(Update, body, (hook, next) => s => hook(next, s))(self);

        internal static void RunShutDownProcess(global::RainWorldGame self, orig_ShutDownProcess body) =>
            HookChain.Wrap(ShutDownProcess, body, (hook, next) => s => hook(next, s))(self);
    }

    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);

        public static event hook_OnModsInit OnModsInit;

        internal static void RunOnModsInit(global::RainWorld self, orig_OnModsInit body) =>
            HookChain.Wrap(OnModsInit, body, (hook, next) => s => hook(next, s))(self);
    }
}

namespace On.JollyCoop.JollyHUD
{
    public static class JollyPlayerSpecificHud
    {
        public delegate void orig_ctor(global::JollyCoop.JollyHUD.JollyPlayerSpecificHud self, global::HUD.HUD hud, FContainer fContainer, global::Player player);
        public delegate void hook_ctor(orig_ctor orig, global::JollyCoop.JollyHUD.JollyPlayerSpecificHud self, global::HUD.HUD hud, FContainer fContainer, global::Player player);

        public static event hook_ctor ctor;

        internal static void RunCtor(global::JollyCoop.JollyHUD.JollyPlayerSpecificHud self, global::HUD.HUD hud, FContainer fContainer, global::Player player, orig_ctor body) =>
            HookChain.Wrap(ctor, body, (hook, next) => (s, h, fc, p) => hook(next, s, h, fc, p))(self, hud, fContainer, player);
    }
}
