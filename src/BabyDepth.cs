using UnityEngine;

// The baby-stage props drawn over the player at the start of the map; switched off at the Child door.
public class BabyDepth : MonoBehaviour
{
    public void SettingOff()
    {
        gameObject.SetActive(false);
    }
}
