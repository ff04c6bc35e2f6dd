// Stand-in for the host game and its modding host, which load this plugin and can't be had here.
using System;
using System.Runtime.CompilerServices;

namespace Barotrauma
{
    public interface IAssemblyPlugin : IDisposable
    {
        void Initialize();
        void OnLoadCompleted();
        void PreInitPatching();
    }

    public static class LuaCsLogger
    {
        public static void LogMessage(string message) => Console.WriteLine(message);
    }

    public static class GameMain
    {
        public static class LuaCs
        {
            public static class Hook
            {
                /// <summary>
                /// Only prints the name and arguments, whereas the modding host's Hook.Call runs
                /// the Lua handlers registered under that name.
                /// </summary>
                public static void Call(string name, params object[] args) =>
                    LuaCsLogger.LogMessage($"{name}({string.Join(", ", args)})");
            }
        }
    }

    public class LevelData { }

    public class SubmarineInfo
    {
        public string Name;
        public override string ToString() => Name;
    }

    public class GameSession
    {
        public SubmarineInfo SubmarineInfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartRound(LevelData level, bool mirror, SubmarineInfo start, SubmarineInfo end) { }
    }
}
