using BepInEx;
using BepInEx.Logging;
using Menu.Remix;

namespace SWordPass
{
    /// <summary>
    /// The plug-in the loader creates. Enabling it applies the hooks, and the game's mod init
    /// registers the options menu, whose configurables the hooks read.
    /// </summary>
    [BepInPlugin(ID, "SWordPass", "1.0.0")]
    public class SWordPassPlugin : BaseUnityPlugin
    {
        public const string ID = "swordpass";
        public static new ManualLogSource Logger;

        private void OnEnable()
        {
            Logger = base.Logger;
            Hooks.Apply();
            On.RainWorld.OnModsInit += (orig, self) =>
            {
                orig(self);
                MachineConnector.SetRegisteredOI(ID, new OptionsMenu(this));
            };
        }
    }
}
