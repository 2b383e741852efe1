// Stand-in for the Unity editor's scene tools: makes canvases, UI nodes, images, texts, buttons, world sprites and colliders for the player's scenes and prefabs.
using UnityEngine;
using UnityEngine.UI;

public static class Kit
{
    public static RectTransform Canvas(string name = "Canvas")
    {
        GameObject g = new GameObject(name, typeof(RectTransform));
        // Only a Canvas is added here, while the editor's UI > Canvas item also adds a
        // CanvasScaler and a GraphicRaycaster.
        g.AddComponent<Canvas>();
        RectTransform r = (RectTransform)g.transform;
        r.sizeDelta = new Vector2(Screen.width, Screen.height);
        r.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        return r;
    }

    public static RectTransform Node(Transform parent, string name, float x = 0, float y = 0, float w = 100, float h = 100)
    {
        RectTransform r = (RectTransform)new GameObject(name, typeof(RectTransform)).transform;
        r.SetParent(parent, false);
        r.anchoredPosition = new Vector2(x, y);
        r.sizeDelta = new Vector2(w, h);
        return r;
    }

    public static Image Image(Transform parent, string name, float x, float y, float w, float h, string sprite = null)
    {
        Image i = Node(parent, name, x, y, w, h).gameObject.AddComponent<Image>();
        if (sprite != null) i.sprite = Resources.Load<Sprite>(sprite);
        return i;
    }

    public static Text Text(Transform parent, string name, float x, float y, float w, float h, string text = "")
    {
        Text t = Node(parent, name, x, y, w, h).gameObject.AddComponent<Text>();
        t.text = text;
        return t;
    }

    public static Button Button(Transform parent, string name, float x, float y, float w, float h, string sprite = null)
    {
        // Unlike the editor's UI > Button item, this makes no child Text; callers add one where a
        // label is needed.
        return Image(parent, name, x, y, w, h, sprite).gameObject.AddComponent<Button>();
    }

    public static Transform Node2D(Transform parent, string name, float x, float y)
    {
        Transform t = new GameObject(name).transform;
        t.SetParent(parent, false);
        t.localPosition = new Vector3(x, y, 0);
        return t;
    }

    public static SpriteRenderer Sprite(Transform parent, string name, float x, float y, string sprite = null)
    {
        SpriteRenderer s = Node2D(parent, name, x, y).gameObject.AddComponent<SpriteRenderer>();
        if (sprite != null) s.sprite = Resources.Load<Sprite>(sprite);
        return s;
    }

    public static BoxCollider2D Box(GameObject go, float w, float h)
    {
        BoxCollider2D b = go.AddComponent<BoxCollider2D>();
        b.size = new Vector2(w, h);
        return b;
    }
}
