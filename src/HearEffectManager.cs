using UnityEngine;

// Heart effects: over a met family member, and the love hearts around a partner.
public class HearEffectManager : MonoBehaviour
{
    public static HearEffectManager ins;

    public GameObject heartEffect;
    public GameObject[] loveEffects;     // the variants OccerEffectLove is given

    void Awake()
    {
        ins = this;
    }

    public void OccerEffect(Vector3 pos)
    {
        Destroy(Instantiate(heartEffect, pos, Quaternion.identity, transform), 1f);
    }

    /// <summary>The hearts follow the target: they sit at offset from it under it.</summary>
    public void OccerEffectLove(Vector2 offset, Transform target, int type)
    {
        Destroy(Instantiate(loveEffects[type], target.position + (Vector3)offset, Quaternion.identity, target), 1f);
    }
}
