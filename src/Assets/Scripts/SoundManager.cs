/*
 * Plays background music and sound effects through one SoundManager that survives scene loads.
 * Volume and mute settings are kept in GameManager.Manager. Start copies them in, and Update
 * writes them back and reapplies them every frame, so the music AudioSource and
 * AudioListener.volume follow those values and the volume slider. Music plays through the single
 * Audiosourcemusic source and is picked per scene from Levelmusic once after each Awake. Each
 * effect gets its own temporary AudioSource object under Fx.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
public class SoundManager : MonoBehaviour
{
    private static SoundManager _manager; // Singleton instance
    public AudioClip PlayerPointWin;
    public AudioClip PlayerLostLife;
    public AudioClip FriendOuch;
    public AudioClip MenuIn;
    public AudioClip MenuOut;
    public AudioClip Clickbutton;
    public AudioClip FriendCry;
    public AudioClip FriendYes;
    public AudioClip BallHit;
    public AudioClip confirm;
    public AudioClip cancel;
    public AudioClip powerup;
    public AudioSource Audiosourcemusic;
    /// <summary>
    /// Parent for the short-lived effect objects made by PlayFx and PlayFxOneShot; when it is null,
    /// those methods play nothing.
    /// </summary>
    public GameObject Fx;

    public float MusicVolume = 1f;
    public float SoundFxVolume = 1f;
    /// <summary>
    /// A true value means the music is heard: SetBgMusicMute and SetBgmVolume give the source its
    /// volume when true and 0 when false.
    /// </summary>
    public bool MusicMute = true;
    /// <summary>
    /// A true value means effects are heard: the listener gets SoundFxVolume when true and 0 when
    /// false.
    /// </summary>
    public bool SoundFxMute = true;
    /// <summary>
    /// Set in Awake and cleared by the first SetLevelMusic call, so the scene's song starts once
    /// per Awake rather than every frame.
    /// </summary>
    public bool Loadsong;
    public bool Fxaudiopause;
    public Slider volumeslider;

    public static SoundManager Manager
    {

        // Returns the cached instance, or on first use looks one up in the loaded scenes and marks
        // it to survive scene loads.
        get
        {
            if (!_manager)
            {
                // Find the sound manager object
                _manager = FindObjectOfType(typeof(SoundManager)) as SoundManager;
                DontDestroyOnLoad(_manager.gameObject);
            }

            return _manager;
        }
    }

    [System.Serializable]
    public struct LevelMusic
    {
        [Header("Level Name and Clip")]
        public string Levelmusiclevelname;
        public AudioClip Levelmusicclip;
    }
    /// <summary>
    /// Maps a scene name to its music clip; SetLevelMusic plays the clip whose name equals the
    /// loaded scene.
    /// </summary>
    public List<LevelMusic> Levelmusic = new List<LevelMusic>();


    /// <summary>
    /// The first instance becomes the singleton; any later copy, such as one placed in a newly
    /// loaded scene, destroys its own GameObject.
    /// </summary>
    void Awake()
    {

        if (_manager == null)
        {
            _manager = this;
            DontDestroyOnLoad(this);
        }
        else
        {
            if (this != _manager)
            {
                Destroy(gameObject);
            }
        }
        // Runs on the kept instance even when this copy is being destroyed, so loading a scene
        // that holds another SoundManager makes the persistent one pick that scene's song on its
        // next Update.
        _manager.Loadsong = true;
    }

    /// <summary>
    /// Sets the slider to the stored music volume here, because Update reads the slider back into
    /// GameManager from the first frame on.
    /// </summary>
    void Start()
    {
        _manager.MusicMute = GameManager.Manager.MusicMute;
        _manager.SoundFxMute = GameManager.Manager.SoundFxMute;
        _manager.MusicVolume = GameManager.Manager.MusicVolume;
        _manager.SoundFxVolume = GameManager.Manager.SoundFxVolume;
        _manager.volumeslider.value = GameManager.Manager.MusicVolume;
    }
    /// <summary>
    /// Order matters within the frame: SetLevelMusic may start a song at volume 1, then
    /// SetBgmVolume saves the slider value as MusicVolume and SetBgMusicMute applies that value or
    /// 0, in the same frame.
    /// </summary>
    void Update()
    {
        _manager.SetLevelMusic();
        SetBgmVolume(GameManager.Manager.MusicVolume);
        SetSfxVolume(GameManager.Manager.SoundFxVolume);
        SetBgMusicMute(GameManager.Manager.MusicMute);
        SetFxMusicMute(GameManager.Manager.SoundFxMute);
    }
    /// <summary>
    /// Stores the flag in GameManager and then applies it: true sets the music source to
    /// GameManager's MusicVolume, false sets it to 0.
    /// </summary>
    public void SetBgMusicMute(bool mute)
    {
        GameManager.Manager.MusicMute = mute;
        if (GameManager.Manager.MusicMute == true)
        {
            Audiosourcemusic.volume = GameManager.Manager.MusicVolume;
        }
        else if (GameManager.Manager.MusicMute == false)
        {
            Audiosourcemusic.volume = 0;
        }

    }
    /// <summary>
    /// Same rule for effects, applied to AudioListener.volume, which scales every AudioSource that
    /// does not ignore the listener volume.
    /// </summary>
    public void SetFxMusicMute(bool mute)
    {
        GameManager.Manager.SoundFxMute = mute;
        if (GameManager.Manager.SoundFxMute == true)
        {
            AudioListener.volume = GameManager.Manager.SoundFxVolume;
        }

        else if (GameManager.Manager.SoundFxMute == false)
        {

            AudioListener.volume = 0;

        }

    }
    /// <summary>
    /// Every entry whose name equals the loaded scene is played in list order, so with duplicate
    /// names the last one is left playing; Loadsong is cleared even when nothing matched.
    /// </summary>
    public void SetLevelMusic()
    {
        if (Loadsong == true)
        {
            for (int i = 0; i < Levelmusic.Count; i++)
            {
                if (Application.loadedLevelName == _manager.Levelmusic[i].Levelmusiclevelname)
                {
                    PlaySongLevel(_manager.Levelmusic[i].Levelmusicclip, 1f, 1f, true, _manager.Levelmusic[i].Levelmusiclevelname);
                }
            }
        }
        Loadsong = false;

    }

    /// <summary>
    /// The level applied and saved comes from volumeslider.value, not from the argument: with the
    /// slider at 0.4 and the flag true, the source gets 0.4 and 0.4 is stored as MusicVolume.
    /// </summary>
    public void SetBgmVolume(float volume)
    {
        // Keeps the music out of AudioListener.volume, which carries the effects volume, so the
        // two settings stay independent.
        Audiosourcemusic.ignoreListenerVolume = true;

        volume = Mathf.Clamp(volumeslider.value, 0.0f, 1.0f);
        if (GameManager.Manager.MusicMute == false)
        {
            Audiosourcemusic.volume = 0;
        }
        else if (GameManager.Manager.MusicMute == true)
        {
            Audiosourcemusic.volume = volumeslider.value;
        }
        GameManager.Manager.MusicVolume = volumeslider.value;


    }
    public void SetSfxVolume(float volume)
    {
        // Clamps into 0..1, so 1.5 becomes 1 and -0.2 becomes 0; the clamped value goes to the
        // listener when the flag is true and is saved in GameManager either way.
        volume = Mathf.Clamp(volume, 0.0f, 1.0f);
        if (GameManager.Manager.SoundFxMute == false)
        {
            AudioListener.volume = 0;
        }
        else if (GameManager.Manager.SoundFxMute == true)
        {
            AudioListener.volume = volume;
        }
        GameManager.Manager.SoundFxVolume = volume;

    }



    /// <summary>
    /// Plays only when the clip and music source exist and level names the scene now loaded; clip,
    /// loop, pitch and volume of the shared source are all replaced before the new clip starts.
    /// </summary>
    public void PlaySongLevel(AudioClip audioclipmusic, float volume, float pitch, bool loop, string level)
    {

        if (audioclipmusic != null && _manager.Audiosourcemusic != null && Application.loadedLevelName == level)
        {
            _manager.Audiosourcemusic.loop = loop;
            _manager.Audiosourcemusic.volume = volume;
            _manager.Audiosourcemusic.pitch = pitch;
            _manager.Audiosourcemusic.clip = audioclipmusic;
            _manager.Audiosourcemusic.Play();
        }

    }
    /// <summary>
    /// Same as PlaySongLevel without the scene-name check.
    /// </summary>
    public void PlaySong(AudioClip audioclipmusic, float volume, float pitch, bool loop)
    {
        if (audioclipmusic != null && _manager.Audiosourcemusic != null)
        {
            _manager.Audiosourcemusic.loop = loop;
            _manager.Audiosourcemusic.volume = volume;
            _manager.Audiosourcemusic.pitch = pitch;
            _manager.Audiosourcemusic.clip = audioclipmusic;
            _manager.Audiosourcemusic.Play();
        }
    }
    /// <summary>
    /// PauseMusic and UnPauseMusic act only when level names the loaded scene; the given clip is
    /// assigned to the music source first.
    /// </summary>
    public void PauseMusic(AudioClip audioclipmusic, string level)
    {

        if (Application.loadedLevelName == level)
        {
            if (_manager.Audiosourcemusic != null)
            {
                _manager.Audiosourcemusic.clip = audioclipmusic;
            }
            _manager.Audiosourcemusic.Pause();
        }

    }
    public void UnPauseMusic(AudioClip audioclipmusic, string level)
    {

        if (Application.loadedLevelName == level)
        {
            if (_manager.Audiosourcemusic != null)
            {
                _manager.Audiosourcemusic.clip = audioclipmusic;
            }
            _manager.Audiosourcemusic.UnPause();
        }

    }
    /// <summary>
    /// Each call builds a new child of Fx with its own AudioSource, so several effects can overlap,
    /// and the child is destroyed after audioclipfx.length seconds. The volume given is further
    /// scaled by AudioListener.volume, e.g. 0.8 with an effects volume of 0.5 is heard at 0.4.
    /// </summary>
    public void PlayFx(AudioClip audioclipfx, float volume, float pitch, bool loop)
    {
        if (audioclipfx != null && Fx != null)
        {
            GameObject Fxmusicplay = new GameObject("fx1");
            Fxmusicplay.transform.parent = Fx.transform;

            Fxmusicplay.AddComponent<AudioSource>();


            AudioSource audiosource = Fxmusicplay.GetComponent<AudioSource>();
            audiosource.playOnAwake = false;
            audiosource.volume = volume;
            audiosource.loop = loop;
            audiosource.pitch = pitch;
            audiosource.clip = audioclipfx;
            audiosource.Play();
            Destroy(Fxmusicplay, audioclipfx.length);
        }
    }
    /// <summary>
    /// Like PlayFx but starts the clip with PlayOneShot, which scales the source volume by its
    /// default factor of 1.
    /// </summary>
    public void PlayFxOneShot(AudioClip audioclipfx, float volume, float pitch, bool loop = false)
    {
        if (audioclipfx != null && Fx != null)
        {
            GameObject Fxmusicplay = new GameObject("fx1");
            Fxmusicplay.transform.parent = Fx.transform;

            Fxmusicplay.AddComponent<AudioSource>();

            AudioSource audiosource = Fxmusicplay.GetComponent<AudioSource>();
            audiosource.playOnAwake = false;
            audiosource.volume = volume;
            audiosource.loop = loop;
            audiosource.pitch = pitch;
            audiosource.clip = audioclipfx;
            audiosource.PlayOneShot(audioclipfx);
            Destroy(Fxmusicplay, audioclipfx.length);
        }
    }


    /// <summary>
    /// Searches this GameObject and its active children, not only Fx, and calls Play on each
    /// AudioSource found that is not playing; a null Fx skips the whole search.
    /// </summary>
    public void UnPauseFx()
    {
        if (Fx != null)
        {
            AudioSource[] fxaudio = GetComponentsInChildren<AudioSource>();
            foreach (AudioSource audio in fxaudio)
            {
                if (!audio.GetComponent<AudioSource>().isPlaying)
                {
                    audio.GetComponent<AudioSource>().Play();
                }

            }
        }
    }
}
