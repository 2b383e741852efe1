// Stand-in for Unity's Debug (UnityEngine): log lines go to PlayerLoop.Out as "log: ..." and "error: ...".
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { PlayerLoop.Out.WriteLine("log: " + (message == null ? "Null" : message.ToString())); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogError(object message) { PlayerLoop.Out.WriteLine("error: " + (message == null ? "Null" : message.ToString())); }
    }
}
