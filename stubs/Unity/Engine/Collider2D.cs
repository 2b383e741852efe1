// Stand-in for Unity's Collider2D (UnityEngine): a 2D collider that can be a trigger, with an offset from its transform.
namespace UnityEngine
{
    public abstract class Collider2D : Behaviour
    {
        [SerializeField] bool m_IsTrigger;
        [SerializeField] Vector2 m_Offset;

        public bool isTrigger { get { return m_IsTrigger; } set { m_IsTrigger = value; } }
        public Vector2 offset { get { return m_Offset; } set { m_Offset = value; } }

        public abstract Bounds bounds { get; }

        internal abstract bool OverlapPoint(Vector2 p);
        internal abstract Vector2[] Corners();
    }
}
