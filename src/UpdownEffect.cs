using UnityEngine;

// The up/down markers of the player's stats, and the changes of happiness and money that go with them.
public class UpdownEffect : MonoBehaviour
{
    public static UpdownEffect ins;

    public Transform[] slots;            // where a marker shows: 0 first line, 1 second line
    public GameObject[] arrowPrefabs;    // 0 up, 1 down
    public Sprite[] statSprites;         // by stat code 10009..10019 (IndexManager 상태_업_체력 ...)
    public int[] occurEffectIds;         // event ids that have an effect of their own
    public GameObject[] occurEffects;    // the effect of occurEffectIds[i]

    void Awake()
    {
        ins = this;
    }

    public void CreateEffect(int slot, int dir, int statCode)
    {
        GameObject marker = Instantiate(arrowPrefabs[dir], slots[slot]);
        marker.GetComponentInChildren<UI2DSprite>().sprite2D = statSprites[statCode - IndexManager.상태_업_체력];
        Destroy(marker, 1f);
    }

    public void OccurEffect(int id)
    {
        int i = System.Array.IndexOf(occurEffectIds, id);
        if (i >= 0)
        {
            Destroy(Instantiate(occurEffects[i], transform), 1f);
        }
    }

    public void HappyIncreament(float value)
    {
        PlayerStateManager.Instance.playerHappy = Mathf.Clamp01(PlayerStateManager.Instance.playerHappy + value);
    }

    public void HappyDecreatment(float value)
    {
        PlayerStateManager.Instance.playerHappy = Mathf.Clamp01(PlayerStateManager.Instance.playerHappy - value);
    }

    public void MoneyDecreatment(int value)
    {
        PlayerStateManager.Instance.money -= value;
    }
}
