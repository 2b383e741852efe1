using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine rules the jobs rest on: fake null and deferred Destroy, Instantiate remapping, taps on the topmost UI.
public class EngineTests
{
    public class Probe : MonoBehaviour
    {
        public Transform target;
        public List<GameObject> items = new List<GameObject>();
        public Button button;
        [SerializeField] int secret;
        [System.NonSerialized] public List<string> calls = new List<string>();

        void Awake() { calls.Add("Awake"); }
        void OnDestroy() { calls.Add("OnDestroy"); }
        void Clicked(Button b) { calls.Add("clicked " + b.name + " " + secret); }
    }

    static StringWriter Fresh()
    {
        PlayerLoop.Reset();
        StringWriter w = new StringWriter();
        PlayerLoop.Out = w;
        return w;
    }

    [Fact]
    public void DestroyTakesEffectAtTheEndOfTheFrameAndLeavesAFakeNull()
    {
        Fresh();
        Probe p = new GameObject("a").AddComponent<Probe>();
        Transform child = new GameObject("b").transform;
        child.SetParent(p.transform);
        Object.Destroy(p.gameObject);
        Assert.True(p != null);
        Assert.NotNull(GameObject.Find("a/b"));
        PlayerLoop.Step();
        Assert.True(p == null);
        Assert.False(child.gameObject);
        Assert.Null(GameObject.Find("a/b"));
        Assert.Equal(new[] { "Awake", "OnDestroy" }, p.calls);
    }

    [Fact]
    public void InstantiatePointsReferencesAndPersistentCallsAtTheClone()
    {
        Fresh();
        RectTransform canvas = Kit.Canvas();
        GameObject outside = new GameObject("outside");
        Probe p = Kit.Node(canvas, "page").gameObject.AddComponent<Probe>();
        p.button = Kit.Button(p.transform, "ok", 0, 0, 100, 100);
        p.button.onClick.AddPersistentCall(p, "Clicked", p.button);
        p.target = p.button.transform;
        p.items.Add(p.button.gameObject);
        p.items.Add(outside);
        typeof(Probe).GetField("secret", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(p, 7);

        Probe c = Object.Instantiate(p, canvas);
        Transform ok = c.transform.Find("ok");
        Assert.Same(ok, c.target);
        Assert.Same(ok.gameObject, c.items[0]);
        Assert.Same(outside, c.items[1]);
        Assert.Same(ok.GetComponent<Button>(), c.button);
        Assert.Equal(new[] { "Awake" }, c.calls);
        c.button.onClick.Invoke();
        Assert.Equal("clicked ok 7", c.calls[1]);
        Assert.Single(p.calls);
    }

    [Fact]
    public void ATapGoesToTheTopmostGraphicAndBubblesToItsButton()
    {
        Fresh();
        RectTransform canvas = Kit.Canvas();
        Probe host = new GameObject("host").AddComponent<Probe>();
        Button b = Kit.Button(canvas, "btn", 300, 200, 200, 100);
        b.onClick.AddPersistentCall(host, "Clicked", b);
        Kit.Text(b.transform, "label", 0, 0, 200, 100, "Go");
        Player.Run("tap Canvas/btn/label");
        Assert.Equal("clicked btn 0", host.calls[1]);

        b.enabled = false;
        Player.Run("tap 1260 740");
        Assert.Equal(2, host.calls.Count);
        b.enabled = true;

        Image mask = Kit.Image(canvas, "mask", 0, 0, 0, 0);
        RectTransform r = mask.rectTransform;
        r.anchorMin = Vector2.zero;
        r.anchorMax = Vector2.one;
        Player.Run("tap 1260 740");
        Assert.Equal(2, host.calls.Count);
        mask.gameObject.SetActive(false);
        Player.Run("tap 1260 740");
        Assert.Equal(3, host.calls.Count);
    }
}
