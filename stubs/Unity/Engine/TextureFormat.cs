// Stand-in for Unity's TextureFormat (UnityEngine): the pixel format a Texture2D is made with.
namespace UnityEngine
{
    public enum TextureFormat
    {
        RGBA32 = 4
    }
}
