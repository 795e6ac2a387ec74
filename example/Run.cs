/*
 * Registers the module against the current folder, prints the chapter text the panel hook yields
 * for each SID argument, then unloads.
 */
#:project ../src/AliceGayThreequel.csproj
using Celeste;
using Celeste.Mod.AliceGayThreequel;

var module = new AliceGayThreequelModule();
module.Register(".");
foreach (var sid in args) {
    var panel = new OuiChapterPanel { Area = new AreaKey { SID = sid } };
    panel.Reset();
    Console.WriteLine($"{sid}: {panel.chapter}");
}
module.Unload();
