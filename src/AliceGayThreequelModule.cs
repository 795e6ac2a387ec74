/*
 * Registers the mod, exposes typed static accessors for its settings, session and save data, and
 * hooks the chapter panel's reset so that maps whose SID carries the mod's prefix show a chapter
 * title taken from dialog.
 */
using System;

namespace Celeste.Mod.AliceGayThreequel;

public class AliceGayThreequelModule : EverestModule {
    /// <summary>
    /// Set by the constructor, and every static accessor below reads through it.
    /// </summary>
    public static AliceGayThreequelModule Instance { get; private set; }

    public override Type SettingsType => typeof(AliceGayThreequelModuleSettings);
    public static AliceGayThreequelModuleSettings Settings => (AliceGayThreequelModuleSettings) Instance._Settings;

    public override Type SessionType => typeof(AliceGayThreequelModuleSession);
    public static AliceGayThreequelModuleSession Session => (AliceGayThreequelModuleSession) Instance._Session;

    public override Type SaveDataType => typeof(AliceGayThreequelModuleSaveData);
    public static AliceGayThreequelModuleSaveData SaveData => (AliceGayThreequelModuleSaveData) Instance._SaveData;

    public AliceGayThreequelModule() {
        Instance = this;
        Logger.SetLogLevel(nameof(AliceGayThreequelModule), LogLevel.Verbose);
    }

    public override void Load() {
        On.Celeste.OuiChapterPanel.Reset += OuiChapterPanel_Reset;
    }

    public override void Unload() {
        // Removes the same handler that Load added, so reloading doesn't stack duplicate hooks.
        On.Celeste.OuiChapterPanel.Reset -= OuiChapterPanel_Reset;
    }
    
    private void OuiChapterPanel_Reset(On.Celeste.OuiChapterPanel.orig_Reset orig, OuiChapterPanel self) {
        // The original reset runs first, so the title assigned below comes after its work and
        // isn't undone by it.
        orig(self);
        
        if (!self.Area.SID.StartsWith("calsanor/gaythreequel/")) {
            return;
        }
        
        self.chapter = Dialog.Get("calsanor_gaythreequel_title");
    }
}
