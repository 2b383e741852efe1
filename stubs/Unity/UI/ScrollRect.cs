// Stand-in for Unity's ScrollRect (UnityEngine.UI): dragging moves its content along the allowed axes, kept within the view.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [SerializeField] RectTransform m_Content;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }

        public void OnBeginDrag(PointerEventData eventData) { }
        public void OnEndDrag(PointerEventData eventData) { }

        public void OnDrag(PointerEventData eventData)
        {
            if (m_Content == null) return;
            Transform p = m_Content.parent;
            Vector3 a = p.InverseTransformPoint(Camera.main.ScreenToWorldPoint(eventData.position - eventData.delta));
            Vector3 b = p.InverseTransformPoint(Camera.main.ScreenToWorldPoint(eventData.position));
            Vector2 pos = m_Content.anchoredPosition;
            if (m_Horizontal) pos.x += b.x - a.x;
            if (m_Vertical) pos.y += b.y - a.y;
            m_Content.anchoredPosition = pos;
            Rect view = ((RectTransform)transform).rect, c = m_Content.rect;
            Vector3 min = transform.InverseTransformPoint(m_Content.TransformPoint(c.min)), max = transform.InverseTransformPoint(m_Content.TransformPoint(c.max));
            // Content snaps straight back inside the view, like Unity's Clamped movement type,
            // with no elastic overshoot and no inertia after release.
            Vector2 fix = new Vector2(m_Horizontal ? Clamp(min.x, max.x, view.xMin, view.xMax) : 0, m_Vertical ? Clamp(min.y, max.y, view.yMin, view.yMax) : 0);
            m_Content.anchoredPosition = pos + fix;
        }

        static float Clamp(float min, float max, float vmin, float vmax)
        {
            if (max - min <= vmax - vmin) return vmin - min;
            if (min > vmin) return vmin - min;
            if (max < vmax) return vmax - max;
            return 0;
        }
    }
}
