/*
 * Runs the plugin's load calls, starts a round for each command-line argument, then disposes the
 * plugin and starts one more round.
 */
#:project ../src
#:property PublishAot=false
using Barotrauma;

var plugin = new DSSI.Plugin();
plugin.PreInitPatching();
plugin.Initialize();
plugin.OnLoadCompleted();
foreach (var name in args)
    Round(name);
plugin.Dispose();
Round("after Dispose");

void Round(string name) =>
    new GameSession { SubmarineInfo = new SubmarineInfo { Name = name } }.StartRound(new LevelData(), false, null, null);
