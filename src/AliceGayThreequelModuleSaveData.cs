/*
 * Empty save data type that the module registers, with no fields of its own.
 */
namespace Celeste.Mod.AliceGayThreequel;

public class AliceGayThreequelModuleSaveData : EverestModuleSaveData {
}
