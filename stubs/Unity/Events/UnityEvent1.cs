// Stand-in for Unity's UnityEvent<T0> (UnityEngine.Events): an event with one argument (persistent calls, then listeners).
using System;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        UnityAction<T0> listeners;

        public void AddListener(UnityAction<T0> call) { listeners += call; }
        public void RemoveListener(UnityAction<T0> call) { listeners -= call; }
        public override void RemoveAllListeners() { listeners = null; }

        public void Invoke(T0 arg0)
        {
            InvokePersistent(new object[] { arg0 });
            if (listeners != null) listeners(arg0);
        }
    }
}
