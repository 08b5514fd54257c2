using UnityEngine;

// Newly-wed house tile: the baby of the marriage (60081) and the first-floor home (60083).
public class MarriageHouseTileManager : MonoBehaviour
{
    public GameObject[] babies = new GameObject[2];   // babyType 1 and 2 (0: no baby)
    public GameObject firstFloor;                     // the home on the first floor

    public void SetMarrageHouse()
    {
        if (PlayerStateManager.Instance.babyType > 0)
            babies[PlayerStateManager.Instance.babyType - 1].SetActive(true);
    }

    public void SetFirstFloorHouse()
    {
        firstFloor.SetActive(true);
    }
}
