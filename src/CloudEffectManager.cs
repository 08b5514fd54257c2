using UnityEngine;

// The clouds drifting over the map; hidden for the rewind and the end of old age.
public class CloudEffectManager : MonoBehaviour
{
    public static CloudEffectManager instance;
    public GameObject cloud;

    void Awake()
    {
        instance = this;
    }

    public void SetActiveCloud(bool value)
    {
        cloud.SetActive(value);
    }
}
