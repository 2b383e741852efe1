// Stand-in for Unity's Instantiate (UnityEngine): clones a hierarchy, copies serialized fields and points references inside it at the clone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    static class Cloner
    {
        internal static Object Clone(Object original, Transform parent, bool place, Vector3 pos, Quaternion rot)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject g = Copy(src, map);
            g.name = src.name + "(Clone)";
            Transform t = g.transform;
            if (!g.asset) PlayerLoop.roots.Add(t);
            if (place) { t.position = pos; t.rotation = rot; }
            if (parent != null) t.SetParent(parent, place);
            foreach (KeyValuePair<Object, Object> p in map)
            {
                if (p.Key is Component && !(p.Key is Transform)) Fields(p.Key, p.Value, p.Key.GetType(), map);
            }
            List<MonoBehaviour> list = new List<MonoBehaviour>(g.GetComponentsInChildren<MonoBehaviour>(true));
            if (!g.asset)
            {
                PlayerLoop.behaviours.AddRange(list);
                PlayerLoop.Activate(g);
            }
            return map[original];
        }

        static GameObject Copy(GameObject s, Dictionary<Object, Object> map)
        {
            GameObject g = new GameObject(PlayerLoop.buildingAsset);
            g.name = s.name;
            g.tag = s.tag;
            g.layer = s.layer;
            g.active = s.active;
            map[s] = g;
            foreach (Component c in s.comps)
            {
                map[c] = g.Attach((Component)Activator.CreateInstance(c.GetType(), true));
            }
            Transform t = g.transform;
            foreach (Transform k in s.transform.kids)
            {
                Transform kt = Copy(k.go, map).transform;
                kt.m_Parent = t;
                t.kids.Add(kt);
            }
            t.CopyFrom(s.transform);
            return g;
        }

        static void Fields(object from, object to, Type type, Dictionary<Object, Object> map)
        {
            for (Type s = type; s != null && s != typeof(Component) && s != typeof(object); s = s.BaseType)
            {
                foreach (FieldInfo f in s.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
                    object v;
                    if (Value(f.GetValue(from), f.FieldType, map, out v)) f.SetValue(to, v);
                }
            }
        }

        static bool Value(object v, Type type, Dictionary<Object, Object> map, out object result)
        {
            result = v;
            if (typeof(Delegate).IsAssignableFrom(type)) return false;
            if (v == null || type.IsPrimitive || type.IsEnum || type == typeof(string)) return true;
            if (v is Object)
            {
                Object m;
                if (map.TryGetValue((Object)v, out m)) result = m;
                return true;
            }
            if (v is UnityEventBase)
            {
                UnityEventBase e = (UnityEventBase)Activator.CreateInstance(v.GetType(), true);
                foreach (UnityEventBase.PersistentCall c in ((UnityEventBase)v).calls)
                {
                    object target, arg;
                    Value(c.target, typeof(Object), map, out target);
                    Value(c.argument, typeof(Object), map, out arg);
                    e.AddPersistentCall((Object)target, c.method, (Object)arg);
                }
                result = e;
                return true;
            }
            if (type.IsArray)
            {
                Array a = (Array)v, n = Array.CreateInstance(type.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                {
                    object x;
                    if (!Value(a.GetValue(i), type.GetElementType(), map, out x)) return false;
                    n.SetValue(x, i);
                }
                result = n;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList l = (IList)Activator.CreateInstance(type);
                foreach (object e in (IList)v)
                {
                    object x;
                    if (!Value(e, type.GetGenericArguments()[0], map, out x)) return false;
                    l.Add(x);
                }
                result = l;
                return true;
            }
            // Any struct is copied whole here, even a custom one without [Serializable], which
            // Unity would leave at its default in the clone.
            if (type.IsValueType) return true;
            if (!type.IsDefined(typeof(SerializableAttribute), false)) return false;
            result = Activator.CreateInstance(type, true);
            Fields(v, result, type, map);
            return true;
        }
    }
}
