// Stand-in for Unity's SceneManager (UnityEngine.SceneManagement): LoadScene takes effect at the end of the frame (roots not kept are destroyed, then the registered builder makes the scene).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string active = "";

        public static void Register(string name, Action build) { scenes[name] = build; }

        internal static void Clear() { active = ""; }

        public static Scene GetActiveScene() { return new Scene { name = active }; }

        public static void LoadScene(string sceneName)
        {
            if (!scenes.ContainsKey(sceneName)) Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
            else PlayerLoop.pendingScene = sceneName;
        }

        internal static void LoadNow()
        {
            string name = PlayerLoop.pendingScene;
            PlayerLoop.pendingScene = null;
            foreach (Transform r in PlayerLoop.roots.ToArray())
            {
                if (!r.gameObject.dontDestroy) PlayerLoop.DestroyNow(r.gameObject);
            }
            active = name;
            PlayerLoop.Out.WriteLine("scene: " + name);
            try { PlayerLoop.Build(scenes[name], false); }
            catch (Exception e) { PlayerLoop.LogException(e); }
            foreach (Transform r in PlayerLoop.roots.ToArray()) PlayerLoop.Activate(r.gameObject);
        }
    }
}
