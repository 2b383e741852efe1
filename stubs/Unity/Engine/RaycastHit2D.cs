// Stand-in for Unity's RaycastHit2D (UnityEngine): the collider a 2D raycast hit (null when none).
namespace UnityEngine
{
    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
    }
}
