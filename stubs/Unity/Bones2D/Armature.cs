// Stand-in for Bones2D's Armature: the skeleton's Animator, set by the scene as the inspector does.
using UnityEngine;

namespace Bones2D
{
    public class Armature : MonoBehaviour
    {
        public Animator animator;
    }
}
