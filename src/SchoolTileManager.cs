using UnityEngine;

// The school tiles' coin patterns, switched on once the player reaches school.
public class SchoolTileManager : MonoBehaviour
{
    public static SchoolTileManager instance;

    public GameObject[] coinPatterns;    // objects holding a CoinPatternManager
    public bool isCoinActive;

    void Awake()
    {
        instance = this;
    }

    public void CoinPatterManagement()
    {
        isCoinActive = true;
        for (int i = 0; i < coinPatterns.Length; i++)
        {
            coinPatterns[i].SetActive(true);
        }
    }
}
