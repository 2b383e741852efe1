// Stand-in for Unity's BoxCollider2D (UnityEngine): a box of a size at an offset, moved, scaled and turned with its transform.
namespace UnityEngine
{
    public class BoxCollider2D : Collider2D
    {
        [SerializeField] Vector2 m_Size = Vector2.one;

        public Vector2 size { get { return m_Size; } set { m_Size = value; } }

        internal override Vector2[] Corners()
        {
            Vector2 h = m_Size / 2, o = offset;
            return new Vector2[]
            {
                transform.TransformPoint(new Vector3(o.x - h.x, o.y - h.y)), transform.TransformPoint(new Vector3(o.x + h.x, o.y - h.y)),
                transform.TransformPoint(new Vector3(o.x + h.x, o.y + h.y)), transform.TransformPoint(new Vector3(o.x - h.x, o.y + h.y))
            };
        }

        public override Bounds bounds
        {
            get
            {
                Vector2[] c = Corners();
                Vector2 min = c[0], max = c[0];
                foreach (Vector2 p in c)
                {
                    min = new Vector2(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y));
                    max = new Vector2(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y));
                }
                return new Bounds(new Vector3((min.x + max.x) / 2, (min.y + max.y) / 2, transform.position.z), max - min);
            }
        }

        internal override bool OverlapPoint(Vector2 p)
        {
            Vector3 l = transform.InverseTransformPoint(new Vector3(p.x, p.y, transform.position.z));
            Vector3 s = transform.lossyScale;
            if (s.x == 0 || s.y == 0) return false;
            Vector2 d = new Vector2(l.x, l.y) - offset;
            return Mathf.Abs(d.x) <= m_Size.x / 2 && Mathf.Abs(d.y) <= m_Size.y / 2;
        }
    }
}
