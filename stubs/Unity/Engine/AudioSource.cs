// Stand-in for Unity's AudioSource (UnityEngine): playing a clip prints "clip: NAME"; it plays for the clip's length (or until stopped when looping).
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        [SerializeField] AudioClip m_Clip;
        public bool loop;
        public float volume = 1;
        float until = -1;

        public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }

        public bool isPlaying { get { return m_Clip != null && until >= 0 && (loop || Time.time < until); } }

        public void Play()
        {
            if (m_Clip == null) return;
            PlayerLoop.Out.WriteLine("clip: " + m_Clip.name);
            until = Time.time + m_Clip.length;
        }

        public void Stop() { until = -1; }
    }
}
