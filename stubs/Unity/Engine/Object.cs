// Stand-in for Unity's Object (UnityEngine): fake null after destroy, Destroy (end of frame), DestroyImmediate, Instantiate, DontDestroyOnLoad.
using System;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        [NonSerialized] internal bool destroyed;
        [NonSerialized] int id = ++nextId;
        string m_Name = "";

        /// <summary>
        /// The name stays readable and writable after destroy here; Unity throws
        /// MissingReferenceException for a destroyed object.
        /// </summary>
        public virtual string name { get { return m_Name; } set { m_Name = value; } }


        public static bool operator ==(Object a, Object b)
        {
            bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return ReferenceEquals(this, o) || (o == null && destroyed); }
        public override int GetHashCode() { return id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object o) { PlayerLoop.DestroyLater(o, 0); }
        public static void Destroy(Object o, float t) { PlayerLoop.DestroyLater(o, t); }
        public static void DestroyImmediate(Object o) { PlayerLoop.DestroyNow(o); }

        public static void DontDestroyOnLoad(Object o)
        {
            GameObject g = o as GameObject ?? ((Component)o).gameObject;
            g.transform.root.gameObject.dontDestroy = true;
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null, false, default(Vector3), default(Quaternion)); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Cloner.Clone(original, null, true, position, rotation); }
    }
}
