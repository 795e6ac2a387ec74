/*
 * Empty session type that the module registers, with no per-session state.
 */
namespace Celeste.Mod.AliceGayThreequel;

public class AliceGayThreequelModuleSession : EverestModuleSession {
}
