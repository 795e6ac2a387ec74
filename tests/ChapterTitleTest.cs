/*
 * Checks the module's chapter panel hook: while it is loaded, a SID below the prefix gets the
 * dialog title and the bare prefix keeps its SID; after Unload, the plain SID comes back.
 */
using System;
using System.IO;
using Celeste;
using Celeste.Mod.AliceGayThreequel;
using Xunit;

public class ChapterTitleTest {
    static string Title(string sid) {
        var panel = new OuiChapterPanel { Area = new AreaKey { SID = sid } };
        panel.Reset();
        return panel.chapter;
    }

    [Fact]
    public void OnlyPrefixedChaptersGetTheDialogTitleWhileLoaded() {
        var module = new AliceGayThreequelModule();
        // Dialog lookups are read from Dialog/English.txt under this root, four levels up from the
        // test output folder.
        module.Register(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        Assert.Equal("Alice Gay Threequel", Title("calsanor/gaythreequel/1"));
        Assert.Equal("calsanor/gaythreequel", Title("calsanor/gaythreequel"));
        module.Unload();
        // Shows that Unload removed the hook.
        Assert.Equal("calsanor/gaythreequel/1", Title("calsanor/gaythreequel/1"));
    }
}
