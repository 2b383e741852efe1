// Stands in for the Unity prefab UIPrefab/GoldPage: the gold count in the top-right corner (UIManager names the copy "gold"); coins fly to "pos". It takes no taps.
using UnityEngine;
using UnityEngine.UI;

public static class GoldPagePrefab
{
    [Prefab("UIPrefab/GoldPage")]
    static GameObject Build()
    {
        RectTransform page = Kit.Node(null, "GoldPage", 0, 0, 1920, 1080);
        page.anchorMin = Vector2.zero;
        page.anchorMax = Vector2.one;
        Kit.Image(page, "bg", 780, 470, 300, 100).raycastTarget = false;
        Kit.Image(page, "icon", 680, 470, 80, 80).raycastTarget = false;
        Kit.Node(page, "pos", 680, 470, 80, 80);
        Kit.Text(page, "txt_gold", 820, 470, 180, 80, "0").raycastTarget = false;
        return page.gameObject;
    }
}
