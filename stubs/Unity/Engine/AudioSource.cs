// Stand-in for Unity's AudioSource (UnityEngine): playing a clip prints "clip: NAME"; nothing is heard.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        [SerializeField] AudioClip m_Clip;
        public bool loop;
        public float volume = 1;

        public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }

        public void Play()
        {
            if (m_Clip == null) return;
            PlayerLoop.Out.WriteLine("clip: " + m_Clip.name);
        }

        public void Stop() { }
    }
}
