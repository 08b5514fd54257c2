using UnityEngine;

// Text effects (IndexManager 폰트효과_*, 80000..80025) that pop up over the map.
public class FontEffectManager : MonoBehaviour
{
    public static FontEffectManager instance;

    public GameObject[] fontEffects;     // by code - 80000

    void Awake()
    {
        instance = this;
    }

    public void OccerEffect(Vector3 pos, int code, Vector2 offset)
    {
        Destroy(Instantiate(fontEffects[code - IndexManager.폰트효과_새강아지친구], pos + (Vector3)offset, Quaternion.identity, transform), 1f);
    }
}
