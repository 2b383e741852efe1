// Player helper for the UI page prefabs: a root stretched over the canvas with a dimming full-screen Image that takes every tap.
using UnityEngine;
using UnityEngine.UI;

public static class Page
{
    public static RectTransform Root(string name)
    {
        RectTransform page = Kit.Node(null, name, 0, 0, 1920, 1080);
        page.anchorMin = Vector2.zero;
        page.anchorMax = Vector2.one;
        page.gameObject.AddComponent<Image>().color = new Color(0, 0, 0, 0.6f);
        return page;
    }

    public static Button Wire(MonoBehaviour target, string method, Button button)
    {
        button.onClick.AddPersistentCall(target, method, button);
        return button;
    }
}
