// Stand-in for Unity's Animator (UnityEngine): records the state it was last told to cross-fade to.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        internal string state;

        public void CrossFade(string stateName, float transitionDuration) { state = stateName; }
    }
}
