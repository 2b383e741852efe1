// Stand-in for Unity's UnityEventBase (UnityEngine.Events): persistent calls (a target's method by name, as the inspector wires them) invoked before runtime listeners.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        internal class PersistentCall
        {
            internal Object target;
            internal string method;
            internal Object argument;
        }

        internal List<PersistentCall> calls = new List<PersistentCall>();

        public void AddPersistentCall(Object target, string methodName, Object argument = null)
        {
            calls.Add(new PersistentCall { target = target, method = methodName, argument = argument });
        }

        protected void InvokePersistent(object[] args)
        {
            foreach (PersistentCall c in calls.ToArray())
            {
                if (c.target == null) continue;
                object[] a = c.argument != null ? new object[] { c.argument } : args;
                MethodInfo m = PlayerLoop.Method(c.target.GetType(), c.method, a.Length);
                if (m == null && a.Length > 0) m = PlayerLoop.Method(c.target.GetType(), c.method, (a = new object[0]).Length);
                if (m == null) throw new MissingMethodException(c.target.GetType().Name, c.method);
                PlayerLoop.Call(m, c.target, a.Length == 0 ? null : a);
            }
        }
    }
}
