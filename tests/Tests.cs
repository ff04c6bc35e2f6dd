/*
 * Checks that starting a round emits the plugin's hook message after Initialize, even after an
 * earlier Dispose, and emits nothing once the plugin is disposed again.
 */
#:package xunit.v3@3.2.2
#:project ../src
#:property PublishAot=false
using Barotrauma;
using Xunit;

public class PluginTests
{
    static string Round(string name)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        new GameSession { SubmarineInfo = new SubmarineInfo { Name = name } }.StartRound(new LevelData(), false, null, null);
        return output.ToString();
    }

    [Fact]
    public void RoundStartCallsHookOnlyWhilePatched()
    {
        var plugin = new DSSI.Plugin();
        plugin.Dispose();
        plugin.Initialize();
        // Kestrel appears as the argument because the stub's SubmarineInfo.ToString returns Name.
        Assert.Contains("dssi.gamesession.startround.preinit(Kestrel)", Round("Kestrel"));
        plugin.Dispose();
        Assert.Equal("", Round("Wren"));
    }
}
