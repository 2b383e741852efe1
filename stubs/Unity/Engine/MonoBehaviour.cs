// Stand-in for Unity's MonoBehaviour (UnityEngine): script base; PlayerLoop sends its messages by name; coroutines.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken;
        [NonSerialized] internal bool started;
        [NonSerialized] internal bool onState;

        public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine); }

        public void StopAllCoroutines() { PlayerLoop.StopCoroutines(this); }
    }
}
