// Stand-in for Unity's UnityEvent (UnityEngine.Events): an event without arguments (persistent calls, then listeners).
using System;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        UnityAction listeners;

        public void AddListener(UnityAction call) { listeners += call; }

        public void Invoke()
        {
            InvokePersistent(new object[0]);
            if (listeners != null) listeners();
        }
    }
}
