// Stands in for the Unity prefabs UIPrefab/ClickTip and UIPrefab/MoveTip: Tipmanager's pointing hand ("hand"), which takes no taps.
using UnityEngine;

public static class TipPrefabs
{
    [Prefab("UIPrefab/ClickTip")]
    static GameObject ClickTip()
    {
        return Hand("ClickTip");
    }

    [Prefab("UIPrefab/MoveTip")]
    static GameObject MoveTip()
    {
        return Hand("MoveTip");
    }

    static GameObject Hand(string name)
    {
        RectTransform tip = Kit.Node(null, name, 0, 0, 100, 100);
        Kit.Image(tip, "hand", 30, -50, 120, 140).raycastTarget = false;
        return tip.gameObject;
    }
}
