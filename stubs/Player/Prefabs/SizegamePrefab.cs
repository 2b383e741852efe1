// Stands in for the Unity prefab GamePrefab/sizegame/sizegame: two frames, each with its animal picture and the touch area SizeGameMan names.
using UnityEngine;
using UnityEngine.UI;

public static class SizegamePrefab
{
    [Prefab("GamePrefab/sizegame/sizegame")]
    static GameObject Build()
    {
        RectTransform root = Kit.Node(null, "sizegame", 0, 0, 1920, 1080);
        root.anchorMin = Vector2.zero;
        root.anchorMax = Vector2.one;
        root.gameObject.AddComponent<SizeGameMan>();
        foreach (string side in new[] { "bg_left", "bg_right" })
        {
            Image frame = Kit.Image(root, side, side == "bg_left" ? -450 : 450, -40, 600, 600);
            Kit.Image(frame.transform, "main", 0, 0, 400, 400).color = new Color(1, 1, 1, 0);
            Kit.Box(Kit.Node(frame.transform, "collider", 0, 0, 600, 600).gameObject, 600, 600);
        }
        return root.gameObject;
    }
}
