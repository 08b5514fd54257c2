using UnityEngine;

// Old-age tile: the objects of the poor old age, hidden once the angel in white helps (60125).
public class OldTileForGameManager : MonoBehaviour
{
    public GameObject poorObject;

    public void SettingPoorObjectEnable(bool value)
    {
        poorObject.SetActive(value);
    }
}
