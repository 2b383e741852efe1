// Stand-in for Unity's Application (UnityEngine): data folder (GAME_DATA), system language from the culture, bundle id, OpenURL prints the address.
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("GAME_DATA");
                // With GAME_DATA unset or empty the folder is .kidsgame under the user's home, and
                // it is created on each read; Unity gives its own per-app path.
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".kidsgame");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo c = CultureInfo.CurrentUICulture;
                string n = c.Name;
                if (n.StartsWith("zh")) return n.Contains("Hant") || n.EndsWith("TW") || n.EndsWith("HK") || n.EndsWith("MO") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                while (!c.IsNeutralCulture && c.Parent != c && !string.IsNullOrEmpty(c.Parent.Name)) c = c.Parent;
                SystemLanguage l;
                return Enum.TryParse(c.EnglishName, out l) ? l : SystemLanguage.English;
            }
        }

        public static string identifier { get { return "com.kidsgame.learning"; } }

        public static void OpenURL(string url) { PlayerLoop.Out.WriteLine("url: " + url); }
    }
}
