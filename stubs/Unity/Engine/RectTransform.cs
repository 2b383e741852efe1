// Stand-in for Unity's RectTransform (UnityEngine): anchors, pivot, size, anchored position (the local position less the anchor point), offsets.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        Vector2 ap;
        Vector2 m_SizeDelta = new Vector2(100, 100);
        Vector2 m_Pivot = new Vector2(0.5f, 0.5f);
        Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);

        Vector2 ParentSize()
        {
            RectTransform p = m_Parent as RectTransform;
            return p == null ? Vector2.zero : p.rect.size;
        }

        Vector2 AnchorPoint()
        {
            RectTransform p = m_Parent as RectTransform;
            if (p == null) return Vector2.zero;
            Rect r = p.rect;
            Vector2 a = r.min + Vector2.Scale(m_AnchorMin, r.size), b = r.min + Vector2.Scale(m_AnchorMax, r.size);
            return a + Vector2.Scale(b - a, m_Pivot);
        }

        public override Vector3 localPosition
        {
            get { Vector2 a = AnchorPoint(); return new Vector3(a.x + ap.x, a.y + ap.y, lp.z); }
            set { Vector2 a = AnchorPoint(); ap = new Vector2(value.x - a.x, value.y - a.y); lp.z = value.z; }
        }

        public Vector2 anchoredPosition { get { return ap; } set { ap = value; } }
        public Vector3 anchoredPosition3D { get { return new Vector3(ap.x, ap.y, lp.z); } set { ap = value; lp.z = value.z; } }
        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }
        public Vector2 pivot { get { return m_Pivot; } set { m_Pivot = value; } }
        public Vector2 anchorMin { get { return m_AnchorMin; } set { m_AnchorMin = value; } }
        public Vector2 anchorMax { get { return m_AnchorMax; } set { m_AnchorMax = value; } }

        public Rect rect
        {
            get
            {
                Vector2 s = m_SizeDelta + Vector2.Scale(ParentSize(), m_AnchorMax - m_AnchorMin);
                return new Rect(-m_Pivot.x * s.x, -m_Pivot.y * s.y, s.x, s.y);
            }
        }

        public Vector2 offsetMin
        {
            get { return ap - Vector2.Scale(m_SizeDelta, m_Pivot); }
            set
            {
                Vector2 d = value - offsetMin;
                m_SizeDelta -= d;
                ap += Vector2.Scale(d, Vector2.one - m_Pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return ap + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot); }
            set
            {
                Vector2 d = value - offsetMax;
                m_SizeDelta += d;
                ap += Vector2.Scale(d, m_Pivot);
            }
        }

        internal override void CopyFrom(Transform o)
        {
            base.CopyFrom(o);
            RectTransform r = o as RectTransform;
            if (r == null) return;
            ap = r.ap;
            m_SizeDelta = r.m_SizeDelta;
            m_Pivot = r.m_Pivot;
            m_AnchorMin = r.m_AnchorMin;
            m_AnchorMax = r.m_AnchorMax;
        }
    }
}
