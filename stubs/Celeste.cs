// A plain stand-in for the game and its mod loader, which can't be had here: only what src/ uses.
using System;
using System.IO;
using System.Linq;

namespace Celeste {
    public class AreaKey {
        public string SID;
    }

    public class OuiChapterPanel {
        public AreaKey Area;
        public string chapter;

        public void Reset() => On.Celeste.OuiChapterPanel.Wrap(self => self.chapter = self.Area.SID)(this);
    }

    public static class Dialog {
        public static string Root;

        /// <summary>
        /// A key missing from the file makes First throw here, whereas the game's Dialog.Get
        /// returns the key in square brackets.
        /// </summary>
        public static string Get(string key) => File.ReadLines(Path.Combine(Root, "Dialog/English.txt"))
            .Select(line => line.Split('=', 2)).First(pair => pair[0].Trim() == key)[1].Trim();
    }
}

namespace Celeste.Mod {
    public abstract class EverestModule {
        public EverestModuleSettings _Settings;
        public EverestModuleSession _Session;
        public EverestModuleSaveData _SaveData;

        public abstract Type SettingsType { get; }
        public abstract Type SessionType { get; }
        public abstract Type SaveDataType { get; }

        public abstract void Load();
        public abstract void Unload();

        public void Register(string root) {
            Dialog.Root = root;
            _Settings = (EverestModuleSettings) Activator.CreateInstance(SettingsType);
            _Session = (EverestModuleSession) Activator.CreateInstance(SessionType);
            _SaveData = (EverestModuleSaveData) Activator.CreateInstance(SaveDataType);
            Load();
        }
    }

    public class EverestModuleSettings {
    }

    public class EverestModuleSession {
    }

    public class EverestModuleSaveData {
    }

    public enum LogLevel { Verbose }

    public static class Logger {
        /// <summary>
        /// This stub ignores the call, unlike Everest, which records the lowest level logged for
        /// the tag.
        /// </summary>
        public static void SetLogLevel(string tag, LogLevel level) {
        }
    }
}

namespace Monocle {
    public class Engine {
    }
}

namespace On.Celeste {
    public static class OuiChapterPanel {
        public delegate void orig_Reset(global::Celeste.OuiChapterPanel self);
        public delegate void hook_Reset(orig_Reset orig, global::Celeste.OuiChapterPanel self);

        public static event hook_Reset Reset;

        // The handler added last runs outermost.
        internal static orig_Reset Wrap(orig_Reset orig) {
            foreach (hook_Reset hook in Reset?.GetInvocationList() ?? []) {
                var inner = orig;
                orig = self => hook(inner, self);
            }
            return orig;
        }
    }
}
