/*
 * Empty settings type that the module registers, exposing no options.
 */
using Monocle;

namespace Celeste.Mod.AliceGayThreequel;

public class AliceGayThreequelModuleSettings : EverestModuleSettings {
}
