// Stands in for the Unity prefab UIPrefab/LevelUp: the "level up" banner in the middle of the screen.
using UnityEngine;

public static class LevelUpPrefab
{
    [Prefab("UIPrefab/LevelUp")]
    static GameObject Build()
    {
        RectTransform page = Kit.Node(null, "LevelUp", 0, 0, 1920, 1080);
        page.anchorMin = Vector2.zero;
        page.anchorMax = Vector2.one;
        Kit.Image(page, "banner", 0, 0, 800, 400);
        return page.gameObject;
    }
}
