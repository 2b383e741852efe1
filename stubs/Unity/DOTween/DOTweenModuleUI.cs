// Stand-in for DOTween's UI module: RectTransform anchor moves and Image fades.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        public static Tweener DOAnchorPos(this RectTransform t, Vector2 endValue, float duration, bool snapping = false)
        {
            return ShortcutExtensions.To(t, duration, () => t.anchoredPosition, v => t.anchoredPosition = Snap(v, snapping), endValue);
        }

        public static Tweener DOAnchorPosX(this RectTransform t, float endValue, float duration, bool snapping = false)
        {
            return ShortcutExtensions.To(t, duration, () => t.anchoredPosition.x, x => t.anchoredPosition = Snap(new Vector2(x, t.anchoredPosition.y), snapping), endValue);
        }

        public static Tweener DOAnchorPosY(this RectTransform t, float endValue, float duration, bool snapping = false)
        {
            return ShortcutExtensions.To(t, duration, () => t.anchoredPosition.y, y => t.anchoredPosition = Snap(new Vector2(t.anchoredPosition.x, y), snapping), endValue);
        }

        static Vector2 Snap(Vector2 v, bool snapping)
        {
            return snapping ? new Vector2((float)System.Math.Round(v.x), (float)System.Math.Round(v.y)) : v;
        }

        public static Tweener DOFade(this Image image, float endValue, float duration)
        {
            return ShortcutExtensions.To(image, duration, () => image.color.a, a => image.color = new Color(image.color.r, image.color.g, image.color.b, a), endValue);
        }
    }
}
