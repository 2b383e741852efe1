// Stand-in for Unity's GameObject (UnityEngine): name, tag, layer, active state, components, Find by path among active objects.
using System;
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal List<Component> comps = new List<Component>();
        internal bool active = true;
        internal bool asset;
        internal bool dontDestroy;
        internal bool dying;
        /// <summary>
        /// Any string is accepted as a tag here; Unity throws when a tag that is not defined is
        /// set.
        /// </summary>
        public string tag = "Untagged";
        /// <summary>
        /// Any int is accepted as a layer here; Unity logs an error for a layer outside 0 to 31.
        /// </summary>
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            asset = PlayerLoop.buildingAsset;
            Transform t = Attach(Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform());
            if (!asset) PlayerLoop.roots.Add(t);
            foreach (Type c in components) AddComponent(c);
        }

        internal GameObject(bool asset) { this.asset = asset; }

        internal T Attach<T>(T c) where T : Component
        {
            c.go = this;
            comps.Add(c);
            return c;
        }

        public Transform transform { get { return (Transform)comps[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transform; t != null; t = t.m_Parent)
                {
                    if (!t.go.active) return false;
                }
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy) PlayerLoop.Activate(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            bool ui = typeof(Graphic).IsAssignableFrom(type) || typeof(Button).IsAssignableFrom(type) || typeof(ScrollRect).IsAssignableFrom(type)
                || typeof(GridLayoutGroup).IsAssignableFrom(type) || typeof(Canvas).IsAssignableFrom(type) || type == typeof(RectTransform);
            if (ui && !(transform is RectTransform)) UseRectTransform();
            if (typeof(Transform).IsAssignableFrom(type)) return transform;
            Component c = Attach((Component)Activator.CreateInstance(type, true));
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null && !asset)
            {
                PlayerLoop.behaviours.Add(b);
                PlayerLoop.Refresh(b);
            }
            return c;
        }

        void UseRectTransform()
        {
            Transform old = transform;
            RectTransform r = new RectTransform();
            r.go = this;
            r.m_Parent = old.m_Parent;
            List<Transform> list = old.Siblings();
            if (list != null) list[list.IndexOf(old)] = r;
            r.kids = old.kids;
            foreach (Transform k in r.kids) k.m_Parent = r;
            r.lp = old.lp;
            r.localPosition = old.lp;
            r.lr = old.lr;
            r.ls = old.ls;
            comps[0] = r;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in comps)
            {
                if (c is T) return (T)(object)c;
            }
            return default(T);
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            if (includeInactive || activeInHierarchy) Collect(list, includeInactive);
            return list.ToArray();
        }

        /// <summary>
        /// Inactive objects are searched too; Unity's GetComponentInParent without includeInactive
        /// skips components on inactive GameObjects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.m_Parent)
            {
                T c = t.go.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        void Collect<T>(List<T> list, bool includeInactive)
        {
            foreach (Component c in comps)
            {
                if (c is T) list.Add((T)(object)c);
            }
            foreach (Transform k in transform.kids)
            {
                if (includeInactive || k.go.active) k.go.Collect(list, includeInactive);
            }
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        public void SendMessage(string methodName, object value)
        {
            bool any = false;
            foreach (Component c in comps.ToArray())
            {
                if (c is MonoBehaviour && PlayerLoop.Send((MonoBehaviour)c, methodName, value)) any = true;
            }
            if (!any) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name)
        {
            string[] path = name.TrimStart('/').Split('/');
            foreach (Transform r in PlayerLoop.roots.ToArray())
            {
                Transform t = name.StartsWith("/") ? Transform.Match(r, path, 0, false) : FindAnywhere(r, path);
                if (t != null) return t.go;
            }
            return null;
        }

        static Transform FindAnywhere(Transform t, string[] path)
        {
            if (!t.go.active) return null;
            Transform m = Transform.Match(t, path, 0, false);
            if (m != null) return m;
            foreach (Transform k in t.kids)
            {
                m = FindAnywhere(k, path);
                if (m != null) return m;
            }
            return null;
        }
    }
}
