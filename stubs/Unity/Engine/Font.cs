// Stand-in for Unity's Font (UnityEngine): a font known by name only (no font files ship).
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
