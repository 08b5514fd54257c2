using UnityEngine;

// Music, sound effects and the settings kept in PlayerPrefs. There is no audio device here: playing
// records the clip name, at the level the mute and volume settings give.
public class SoundManager : MonoBehaviour
{
    static SoundManager s_instance;
    public static SoundManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(SoundManager)) as SoundManager;
            }
            return s_instance;
        }
    }

    // Set by Restart_Button so the reloaded menu skips the title; this object survives the reload.
    public bool loadState;

    public static string currentMusic;   // the music clip playing, null when stopped
    public static string lastSound;      // the last sound effect heard (not recorded while muted or at volume 0)

    void Awake()
    {
        if (s_instance != null && s_instance != this)
        {
            Destroy(gameObject);
            return;
        }
        s_instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public static void PlaySound(string name)
    {
        if (!GetSoundMuted() && GetSoundVolume() > 0f)
        {
            lastSound = name;
        }
    }

    public static void PlayMusic(string name)
    {
        currentMusic = name;
    }

    public static void StopMusic()
    {
        currentMusic = null;
    }

    public static float GetMusicVolume() { return PlayerPrefs.GetFloat("MusicVolume", 1f); }
    public static void SetMusicVolume(float value) { PlayerPrefs.SetFloat("MusicVolume", value); }
    public static float GetSoundVolume() { return PlayerPrefs.GetFloat("SoundVolume", 1f); }
    public static void SetSoundVolume(float value) { PlayerPrefs.SetFloat("SoundVolume", value); }
    public static bool GetMusicMuted() { return PlayerPrefs.GetInt("MusicMuted") == 1; }
    public static void SetMusicMuted(bool value) { PlayerPrefs.SetInt("MusicMuted", value ? 1 : 0); }
    public static bool GetSoundMuted() { return PlayerPrefs.GetInt("SoundMuted") == 1; }
    public static void SetSoundMuted(bool value) { PlayerPrefs.SetInt("SoundMuted", value ? 1 : 0); }

    // Shop exits since the last interstitial offer.
    public static int GetAdTime() { return PlayerPrefs.GetInt("AdTime"); }
    public static void SetAdTime(int value) { PlayerPrefs.SetInt("AdTime", value); }

    // Whether the police-set popup was dismissed.
    public static bool GetPolic() { return PlayerPrefs.GetInt("Police") == 1; }
    public static void SetPolice(bool value) { PlayerPrefs.SetInt("Police", value ? 1 : 0); }
}
