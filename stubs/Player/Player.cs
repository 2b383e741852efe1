// Stand-in for the Unity player: boots the first scene and runs typed commands (tap, drag, hold, wait, focus, show) frame by frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Player
{
    public static void Boot(TextWriter output)
    {
        PlayerLoop.Reset();
        foreach (Type t in typeof(Player).Assembly.GetTypes())
        {
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                MethodInfo method = m;
                SceneAttribute s = m.GetCustomAttribute<SceneAttribute>();
                PrefabAttribute p = m.GetCustomAttribute<PrefabAttribute>();
                if (s != null) SceneManager.Register(s.Name, () => Invoke(method));
                if (p != null) Resources.RegisterPrefab(p.Path, () => (GameObject)Invoke(method));
            }
        }
        PlayerLoop.Out = output;
        // The scene is started by the fixed name startAnimation, while a built Unity player starts
        // with the first scene in its build list.
        SceneManager.LoadScene("startAnimation");
        PlayerLoop.Step();
    }

    static object Invoke(MethodInfo m)
    {
        try { return m.Invoke(null, null); }
        catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
    }

    public static void Run(string commands)
    {
        foreach (string raw in commands.Split('\n'))
        {
            string line = raw.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            try { Command(line); }
            catch (Exception e) { PlayerLoop.Out.WriteLine("error: " + e.Message); }
        }
    }

    static void Command(string line)
    {
        List<string> a = new List<string>(line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
        string cmd = a[0];
        a.RemoveAt(0);
        if (cmd == "tap")
        {
            Vector2 p = Point(a);
            PlayerLoop.Press(p);
            PlayerLoop.Step();
            PlayerLoop.Release(p);
            PlayerLoop.Step();
        }
        else if (cmd == "drag")
        {
            Vector2 from = Point(a), to = Point(a);
            PlayerLoop.Press(from);
            PlayerLoop.Step();
            for (int i = 1; i <= 10; i++)
            {
                // A drag always moves in ten equal steps, one frame each, whatever its length.
                PlayerLoop.MoveTo(Vector2.Lerp(from, to, i / 10f));
                PlayerLoop.Step();
            }
            PlayerLoop.Release(to);
            PlayerLoop.Step();
        }
        else if (cmd == "hold")
        {
            Vector2 p = Point(a);
            float s = Number(a);
            PlayerLoop.Press(p);
            Frames(s);
            PlayerLoop.Release(p);
            PlayerLoop.Step();
        }
        else if (cmd == "wait") Frames(Number(a));
        else if (cmd == "focus") PlayerLoop.Focus(a.Count > 0 && a[0] == "on");
        else if (cmd == "show") Show(a.Count > 0 ? a[0] : null);
        else throw new Exception("unknown command " + cmd);
    }

    static void Frames(float seconds)
    {
        // Time passes only as steps are run, not in real time as in a Unity player. For example,
        // wait 1 with a deltaTime of 0.02 runs 50 steps, and any wait runs at least one step.
        int n = Math.Max(1, (int)Math.Round(seconds / Time.deltaTime));
        for (int i = 0; i < n; i++) PlayerLoop.Step();
    }

    static float Number(List<string> a)
    {
        float f = float.Parse(a[0], CultureInfo.InvariantCulture);
        a.RemoveAt(0);
        return f;
    }

    static Vector2 Point(List<string> a)
    {
        float x, y;
        if (a.Count >= 2 && float.TryParse(a[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(a[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
        {
            a.RemoveRange(0, 2);
            return new Vector2(x, y);
        }
        string path = a[0];
        a.RemoveAt(0);
        Transform t = Find(path);
        if (t == null) throw new Exception("no object " + path);
        return ScreenPoint(t);
    }

    public static Transform Find(string path)
    {
        string[] parts = path.Split(new[] { '/' }, 2);
        Transform found = null;
        foreach (Transform r in PlayerLoop.roots)
        {
            if (r.name != parts[0] || !(r.gameObject.activeSelf || r.gameObject.dontDestroy)) continue;
            Transform t = parts.Length == 1 ? r : r.Find(parts[1]);
            if (t != null && (found == null || t.gameObject.activeInHierarchy)) found = t;
            if (found != null && found.gameObject.activeInHierarchy) break;
        }
        return found;
    }

    public static Vector2 ScreenPoint(Transform t)
    {
        Vector3 w = t.position;
        RectTransform r = t as RectTransform;
        BoxCollider2D box = t.GetComponent<BoxCollider2D>();
        if (r != null && t.GetComponentInParent<Canvas>() != null) w = r.TransformPoint(r.rect.center);
        else if (box != null) w = box.bounds.center;
        return Camera.main.WorldToScreenPoint(w);
    }

    static void Show(string path)
    {
        Transform t = path == null ? null : Find(path);
        if (path != null && t == null) throw new Exception("no object " + path);
        StringBuilder sb = new StringBuilder();
        if (t != null) Show(t, 0, sb);
        else foreach (Transform r in PlayerLoop.roots) Show(r, 0, sb);
        sb.Append("scene: ").Append(SceneManager.GetActiveScene().name).Append('\n');
        sb.Append("gold: ").Append(PlayerPrefs.GetInt("gold")).Append('\n');
        PlayerLoop.Out.Write(sb.ToString());
    }

    static void Show(Transform t, int depth, StringBuilder sb)
    {
        if (!t.gameObject.activeSelf) return;
        sb.Append(' ', depth * 2).Append(t.name);
        Text text = t.GetComponent<Text>();
        Image image = t.GetComponent<Image>();
        SpriteRenderer sr = t.GetComponent<SpriteRenderer>();
        if (text != null) sb.Append(" \"").Append(text.text.Replace("\n", "\\n")).Append('"');
        Sprite s = image != null ? image.sprite : sr != null ? sr.sprite : null;
        if (s != null) sb.Append(" [").Append(s.name).Append(']');
        Vector2 p = ScreenPoint(t);
        sb.Append(" @").Append(Mathf.RoundToInt(p.x)).Append(',').Append(Mathf.RoundToInt(p.y)).Append('\n');
        foreach (Transform k in t) Show(k, depth + 1, sb);
    }
}
