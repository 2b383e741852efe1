// Stands in for the Unity prefab UIPrefab/ScreenMask: a clear full-screen Image on a canvas above all others; it takes every UI tap, and SpriteTouch ignores taps over UI.
using UnityEngine;

public static class ScreenMaskPrefab
{
    [Prefab("UIPrefab/ScreenMask")]
    static GameObject Build()
    {
        RectTransform canvas = Kit.Canvas("ScreenMask");
        canvas.GetComponent<Canvas>().sortingOrder = 1000;
        Kit.Image(canvas, "mask", 0, 0, 1920, 1080).color = new Color(0, 0, 0, 0);
        return canvas.gameObject;
    }
}
