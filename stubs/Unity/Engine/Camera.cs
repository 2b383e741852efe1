// Stand-in for Unity's Camera (UnityEngine): the main camera, orthographic at the origin, 100 screen pixels a world unit.
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        static Camera m_Main;

        const float OrthographicSize = 5.4f;

        public static Camera main
        {
            get
            {
                // Unity's Camera.main returns null when no camera is tagged MainCamera; here one
                // is created on first use.
                if (m_Main == null)
                {
                    GameObject g = new GameObject(true) { name = "Main Camera", tag = "MainCamera" };
                    g.Attach(new Transform());
                    m_Main = g.Attach(new Camera());
                }
                return m_Main;
            }
        }

        float Scale { get { return Screen.height / (2 * OrthographicSize); } }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x - Screen.width / 2f) / Scale, c.y + (p.y - Screen.height / 2f) / Scale, c.z + p.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) * Scale + Screen.width / 2f, (p.y - c.y) * Scale + Screen.height / 2f, p.z - c.z);
        }
    }
}
