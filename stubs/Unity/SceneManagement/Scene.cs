// Stand-in for Unity's Scene (UnityEngine.SceneManagement): the loaded scene's name.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }
}
