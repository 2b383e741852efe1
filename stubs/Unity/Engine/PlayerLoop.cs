// Stand-in for Unity's player loop (UnityEngine): runs frames (lifecycle messages, input, coroutines, triggers, tweens, deferred destroy and scene loads).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public static TextWriter Out = Console.Out;
        internal static List<Transform> roots = new List<Transform>();
        internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static int building;
        internal static bool buildingAsset;
        internal static int frame;
        static List<Coroutine> coroutines = new List<Coroutine>();
        static List<Object> toDestroy = new List<Object>();
        static List<KeyValuePair<Object, float>> delayed = new List<KeyValuePair<Object, float>>();
        static Queue<KeyValuePair<int, Vector2>> input = new Queue<KeyValuePair<int, Vector2>>();
        static Dictionary<Tuple<Type, string, int>, MethodInfo> methods = new Dictionary<Tuple<Type, string, int>, MethodInfo>();
        internal static string pendingScene;

        public static void Reset()
        {
            DG.Tweening.DOTween.KillAll();
            building = 0;
            for (int pass = 0; pass < 5 && roots.Count > 0; pass++)
            {
                foreach (Transform r in roots.ToArray()) DestroyNow(r.go);
            }
            foreach (Transform r in roots)
            {
                foreach (Transform t in r.go.GetComponentsInChildren<Transform>(true))
                {
                    t.go.destroyed = true;
                    foreach (Component c in t.go.comps) c.destroyed = true;
                }
            }
            roots.Clear();
            behaviours.Clear();
            coroutines.Clear();
            toDestroy.Clear();
            delayed.Clear();
            input.Clear();
            pendingScene = null;
            buildingAsset = false;
            frame = 0;
            Time.time = 0;
            Input.Clear();
            EventSystem.Clear();
            Physics2D.Clear();
            Resources.Clear();
            SceneManager.Clear();
            PlayerPrefs.cache = null;
        }

        public static void Press(Vector2 screen) { input.Enqueue(new KeyValuePair<int, Vector2>(1, screen)); }
        public static void MoveTo(Vector2 screen) { input.Enqueue(new KeyValuePair<int, Vector2>(0, screen)); }
        public static void Release(Vector2 screen) { input.Enqueue(new KeyValuePair<int, Vector2>(2, screen)); }

        public static void Focus(bool focus)
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (!b.destroyed && b.awoken && b.go.activeInHierarchy) Send(b, "OnApplicationFocus", focus);
            }
        }

        public static void Step()
        {
            // Time.time advances by a fixed Time.deltaTime per frame, with frame 0 at time 0;
            // Unity measures real elapsed time.
            Time.time = frame * Time.deltaTime;
            frame++;
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (!b.started && b.onState && !b.destroyed)
                {
                    b.started = true;
                    Send(b, "Start", null);
                }
            }
            Input.down = Input.up = false;
            bool edge = false;
            // At most one press or release is taken per frame, plus the moves queued after it, so
            // GetMouseButtonDown and GetMouseButtonUp are never both true in one frame here, as
            // they can be in Unity after a quick click.
            while (input.Count > 0 && !(edge && input.Peek().Key != 0))
            {
                KeyValuePair<int, Vector2> e = input.Dequeue();
                Input.mousePosition = e.Value;
                if (e.Key == 1) { Input.down = Input.held = edge = true; }
                if (e.Key == 2) { Input.up = edge = true; Input.held = false; }
                EventSystem.Pointer(e.Key, e.Value);
            }
            Each("Update");
            RunCoroutines(false);
            // Trigger messages arrive after Update and the yield-null coroutines here; Unity sends
            // them from the physics step before Update.
            Physics2D.Triggers();
            DG.Tweening.DOTween.Tick(Time.deltaTime);
            Each("LateUpdate");
            RunCoroutines(true);
            foreach (KeyValuePair<Object, float> d in delayed.ToArray())
            {
                if (d.Value <= Time.time + 1e-4f) { delayed.Remove(d); toDestroy.Add(d.Key); }
            }
            while (toDestroy.Count > 0)
            {
                Object o = toDestroy[0];
                toDestroy.RemoveAt(0);
                DestroyNow(o);
            }
            behaviours.RemoveAll(b => b.destroyed);
            if (pendingScene != null) SceneManager.LoadNow();
        }

        static void Each(string message)
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (b.started && b.onState && !b.destroyed) Send(b, message, null);
            }
        }

        internal static void Build(Action build, bool asset)
        {
            bool was = buildingAsset;
            building++;
            buildingAsset = asset;
            try { build(); }
            finally { building--; buildingAsset = was; }
        }

        internal static void Activate(GameObject g)
        {
            if (building > 0 || g.asset) return;
            foreach (Component c in g.comps.ToArray())
            {
                if (c is MonoBehaviour) Refresh((MonoBehaviour)c);
            }
            foreach (Transform k in g.transform.kids.ToArray()) Activate(k.go);
        }

        internal static void Refresh(MonoBehaviour b)
        {
            if (building > 0 || b.destroyed || b.go.asset || b.go.dying) return;
            if (b.go.activeInHierarchy)
            {
                if (!b.awoken)
                {
                    b.awoken = true;
                    Send(b, "Awake", null);
                    if (b.destroyed || !b.go.activeInHierarchy) return;
                }
                if (b.enabled && !b.onState) { b.onState = true; Send(b, "OnEnable", null); }
                else if (!b.enabled && b.onState) { b.onState = false; Send(b, "OnDisable", null); }
            }
            else
            {
                StopCoroutines(b);
                if (b.onState) { b.onState = false; Send(b, "OnDisable", null); }
            }
        }

        internal static MethodInfo Method(Type t, string name, int args)
        {
            Tuple<Type, string, int> key = Tuple.Create(t, name, args);
            MethodInfo m;
            if (methods.TryGetValue(key, out m)) return m;
            for (Type s = t; m == null && s != null && s != typeof(MonoBehaviour) && s != typeof(Object); s = s.BaseType)
            {
                foreach (MethodInfo c in s.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (c.Name == name && c.GetParameters().Length == args) { m = c; break; }
                }
            }
            methods[key] = m;
            return m;
        }

        internal static bool Send(Object target, string name, object arg)
        {
            MethodInfo m = arg == null ? null : Method(target.GetType(), name, 1);
            if (m == null) m = Method(target.GetType(), name, 0);
            if (m == null) return false;
            object r = Call(m, target, m.GetParameters().Length == 1 ? new object[] { arg } : null);
            if (r is IEnumerator && target is MonoBehaviour) StartCoroutine((MonoBehaviour)target, (IEnumerator)r);
            return true;
        }

        internal static object Call(MethodInfo m, object target, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { LogException(e.InnerException); return null; }
        }

        internal static void LogException(Exception e)
        {
            string at = e.StackTrace == null ? "" : e.StackTrace.Split('\n')[0].Trim();
            Out.WriteLine("error: " + e.GetType().Name + ": " + e.Message + " " + at);
        }

        internal static void DestroyLater(Object o, float t)
        {
            if ((object)o == null || o.destroyed) return;
            if (t > 0) delayed.Add(new KeyValuePair<Object, float>(o, Time.time + t));
            else if (!toDestroy.Contains(o)) toDestroy.Add(o);
        }

        internal static void DestroyNow(Object o)
        {
            if ((object)o == null || o.destroyed) return;
            GameObject g = o as GameObject;
            if (g != null)
            {
                if (g.dying) return;
                List<GameObject> all = new List<GameObject>();
                Subtree(g, all);
                foreach (GameObject x in all) x.dying = true;
                foreach (GameObject x in all)
                {
                    foreach (Component c in x.comps.ToArray())
                    {
                        MonoBehaviour b = c as MonoBehaviour;
                        if (b != null && b.onState) { b.onState = false; Send(b, "OnDisable", null); }
                    }
                }
                foreach (GameObject x in all)
                {
                    foreach (Component c in x.comps.ToArray())
                    {
                        if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) Send(c, "OnDestroy", null);
                    }
                }
                foreach (GameObject x in all)
                {
                    x.destroyed = true;
                    foreach (Component c in x.comps)
                    {
                        c.destroyed = true;
                        if (c is MonoBehaviour) StopCoroutines((MonoBehaviour)c);
                    }
                }
                List<Transform> s = g.transform.Siblings();
                if (s != null) s.Remove(g.transform);
                if (g.transform.m_Parent != null) g.transform.m_Parent.kids.Remove(g.transform);
                return;
            }
            Component comp = o as Component;
            // Destroying a Transform is silently ignored here; Unity logs an error and keeps it.
            if (comp is Transform) return;
            if (comp != null)
            {
                MonoBehaviour b = comp as MonoBehaviour;
                if (b != null)
                {
                    if (b.onState) { b.onState = false; Send(b, "OnDisable", null); }
                    if (b.awoken) Send(b, "OnDestroy", null);
                    StopCoroutines(b);
                }
                comp.destroyed = true;
                comp.go.comps.Remove(comp);
                return;
            }
            o.destroyed = true;
        }

        static void Subtree(GameObject g, List<GameObject> all)
        {
            all.Add(g);
            foreach (Transform k in g.transform.kids) Subtree(k.go, all);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.owner != (object)owner) continue;
                c.done = true;
                coroutines.Remove(c);
            }
        }

        static void Advance(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { LogException(e); more = false; }
            if (c.done) return;
            if (!more) { c.done = true; coroutines.Remove(c); return; }
            object y = c.routine.Current;
            c.wait = y;
            c.resumeFrame = frame + 1;
            if (y is WaitForSeconds) c.resumeTime = Time.time + ((WaitForSeconds)y).seconds;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed || !c.owner.go.activeInHierarchy) { c.done = true; coroutines.Remove(c); continue; }
                object w = c.wait;
                if (endOfFrame != w is WaitForEndOfFrame) continue;
                bool ready;
                if (w is WaitForSeconds) ready = Time.time >= c.resumeTime - 1e-4f;
                else if (w is WWW) { ((WWW)w).Wait(); ready = true; }
                else ready = endOfFrame || frame >= c.resumeFrame;
                if (ready) { c.wait = null; Advance(c); }
            }
        }
    }
}
