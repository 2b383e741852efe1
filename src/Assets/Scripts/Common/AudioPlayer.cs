/*
 * Plays audio loaded from Resources: background music on one looping AudioSource, and music loops,
 * voices and sounds on one AudioSource per clip path, kept in sources; every source is a component
 * on the player's GameObject. Play is the shared path for all but background music. Stopping looks
 * sources up by the same path strings, so a clip is stopped with the name and folder it was played
 * with.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AudioPlayer : MonoBehaviour
{
    private const string MusicFolder = "Audio/Music/";
    private const string VoiceFolder = "Audio/Voice/";
    private const string SoundFolder = "Audio/Sound/";

    private static AudioPlayer _instance;
    public static AudioPlayer Instance
    {
        get
        {
            // Unity's == null is also true for a destroyed component, so a destroyed player is
            // replaced by a new one on the next access.
            if (_instance == null)
            {
                GameObject go = new GameObject("AudioPlayer");
                _instance = go.AddComponent<AudioPlayer>();
                DontDestroyOnLoad(go);
            }
            return _instance;
        }
    }

    private AudioSource bgMusic;
    private string bgMusicName = string.Empty;
    // one source per clip path, so that a clip can be stopped by its name
    private Dictionary<string, AudioSource> sources = new Dictionary<string, AudioSource>();

    public void PlayBgMusic(string name)
    {
        // Asking again for the track last started returns early, so it is not restarted from its
        // beginning.
        if (bgMusic != null && bgMusicName == name)
        {
            return;
        }
        AudioClip clip = Resources.Load<AudioClip>(MusicFolder + name);
        if (clip == null)
        {
            return;
        }
        if (bgMusic == null)
        {
            bgMusic = gameObject.AddComponent<AudioSource>();
            bgMusic.loop = true;
        }
        bgMusicName = name;
        bgMusic.clip = clip;
        bgMusic.Play();
    }

    // a looping clip beside the background music, kept on until StopMusicByPath
    public void PlayMusic(string name)
    {
        string path = MusicFolder + name;
        // A path already in sources returns early, so a running loop is not restarted.
        if (sources.ContainsKey(path))
        {
            return;
        }
        // Play returns null without registering anything when the clip is missing, so a later call
        // tries again.
        AudioSource source = Play(path, 1, 0);
        if (source != null)
        {
            source.loop = true;
        }
    }

    public void StopMusicByPath(string name)
    {
        string path = MusicFolder + name;
        if (sources.ContainsKey(path))
        {
            // The source is destroyed and its key removed, not just stopped, because PlayMusic
            // skips any path still in sources; this lets PlayMusic start the loop again later.
            Destroy(sources[path]);
            sources.Remove(path);
        }
    }

    public void PlayVoice(string name, string folder = "", float volume = 1, float delay = 0)
    {
        Play(VoiceFolder + Localization.Instance.GetVoiceFolder() + folder + name, volume, delay);
    }

    public void PlayEnglishVoice(string name)
    {
        Play(VoiceFolder + "English/" + name, 1, 0);
    }

    public void StopVoice(string name, string folder = "")
    {
        Stop(VoiceFolder + Localization.Instance.GetVoiceFolder() + folder + name);
        // The English path here also takes folder, so it matches a PlayEnglishVoice clip only when
        // folder is empty.
        Stop(VoiceFolder + "English/" + folder + name);
    }

    public void PlaySound(string name, float volume = 1, float delay = 0)
    {
        Play(SoundFolder + name, volume, delay);
    }

    public void StopSound(string name)
    {
        Stop(SoundFolder + name);
    }

    public float GetSoundLength(string name)
    {
        AudioClip clip = Resources.Load<AudioClip>(SoundFolder + name);
        if (clip == null)
        {
            return 0;
        }
        return clip.length;
    }

    public void PlayUIButtonSound()
    {
        PlaySound("click");
    }

    public void PlayWrongButtonSound()
    {
        PlaySound("wrong");
    }

    /// <summary>
    /// Replaying a path reuses its source, so the clip restarts rather than overlapping, and its
    /// volume is reset.
    /// </summary>
    AudioSource Play(string path, float volume, float delay)
    {
        AudioClip clip = Resources.Load<AudioClip>(path);
        if (clip == null)
        {
            return null;
        }
        AudioSource source;
        if (!sources.TryGetValue(path, out source))
        {
            source = gameObject.AddComponent<AudioSource>();
            sources.Add(path, source);
        }
        source.clip = clip;
        source.volume = volume;
        if (delay > 0)
        {
            StartCoroutine(PlayLater(source, delay));
        }
        else
        {
            source.Play();
        }
        return source;
    }

    IEnumerator PlayLater(AudioSource source, float delay)
    {
        yield return new WaitForSeconds(delay);
        // StopMusicByPath may destroy the source during the delay; Unity's null check then skips
        // Play.
        if (source != null)
        {
            source.Play();
        }
    }

    void Stop(string path)
    {
        AudioSource source;
        if (sources.TryGetValue(path, out source))
        {
            source.Stop();
        }
    }
}
