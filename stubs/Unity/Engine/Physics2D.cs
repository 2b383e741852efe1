// Stand-in for Unity's Physics2D (UnityEngine): Raycast as a point test against enabled colliders of active objects; OnTriggerEnter2D when colliders start to overlap.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics2D
    {
        public const int DefaultRaycastLayers = ~(1 << 2);
        static HashSet<KeyValuePair<Collider2D, Collider2D>> touching = new HashSet<KeyValuePair<Collider2D, Collider2D>>();

        internal static void Clear() { touching.Clear(); }

        static List<Collider2D> Colliders()
        {
            List<Collider2D> list = new List<Collider2D>();
            foreach (Transform r in PlayerLoop.roots.ToArray())
            {
                if (r.go.active) list.AddRange(r.go.GetComponentsInChildren<Collider2D>());
            }
            list.RemoveAll(c => !c.enabled);
            return list;
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) { return Raycast(origin, direction, float.PositiveInfinity, DefaultRaycastLayers); }

        /// <summary>
        /// Direction and distance are ignored: the hit is the collider containing origin with the
        /// smallest z, and only collider is set; Unity casts along the direction and fills point,
        /// normal and distance.
        /// </summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            Collider2D best = null;
            foreach (Collider2D c in Colliders())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0 || !c.OverlapPoint(origin)) continue;
                if (best == null || c.transform.position.z <= best.transform.position.z) best = c;
            }
            return new RaycastHit2D { collider = best };
        }

        /// <summary>
        /// Only enter events are sent, with no Rigidbody2D needed; Unity also sends stay and exit
        /// events and needs a Rigidbody2D on one of the pair.
        /// </summary>
        internal static void Triggers()
        {
            List<Collider2D> all = Colliders();
            HashSet<KeyValuePair<Collider2D, Collider2D>> now = new HashSet<KeyValuePair<Collider2D, Collider2D>>();
            List<KeyValuePair<Collider2D, Collider2D>> enter = new List<KeyValuePair<Collider2D, Collider2D>>();
            for (int i = 0; i < all.Count; i++)
            {
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider2D a = all[i], b = all[j];
                    if (!(a.isTrigger || b.isTrigger) || a.gameObject == b.gameObject || !Overlap(a.Corners(), b.Corners())) continue;
                    KeyValuePair<Collider2D, Collider2D> p = new KeyValuePair<Collider2D, Collider2D>(a, b);
                    now.Add(p);
                    if (!touching.Contains(p) && !touching.Contains(new KeyValuePair<Collider2D, Collider2D>(b, a))) enter.Add(p);
                }
            }
            touching = now;
            foreach (KeyValuePair<Collider2D, Collider2D> p in enter)
            {
                Tell(p.Key, p.Value);
                Tell(p.Value, p.Key);
            }
        }

        static void Tell(Collider2D self, Collider2D other)
        {
            if (self.destroyed || other.destroyed) return;
            foreach (Component c in self.gameObject.comps.ToArray())
            {
                if (c is MonoBehaviour) PlayerLoop.Send(c, "OnTriggerEnter2D", other);
            }
        }

        static bool Overlap(Vector2[] a, Vector2[] b) { return !Separated(a, b) && !Separated(b, a); }

        static bool Separated(Vector2[] a, Vector2[] b)
        {
            for (int i = 0; i < a.Length; i++)
            {
                Vector2 e = a[(i + 1) % a.Length] - a[i], n = new Vector2(-e.y, e.x);
                float amin = float.MaxValue, amax = float.MinValue, bmin = float.MaxValue, bmax = float.MinValue;
                foreach (Vector2 p in a) { float d = p.x * n.x + p.y * n.y; amin = Mathf.Min(amin, d); amax = Mathf.Max(amax, d); }
                foreach (Vector2 p in b) { float d = p.x * n.x + p.y * n.y; bmin = Mathf.Min(bmin, d); bmax = Mathf.Max(bmax, d); }
                if (amax < bmin || bmax < amin) return true;
            }
            return false;
        }
    }
}
