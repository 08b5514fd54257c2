using UnityEngine;

// The companions that follow the player: 1 the bully, 10/11/12 the old wife at house type 0/1/2.
public class SubObjectManager : MonoBehaviour
{
    public static SubObjectManager ins;

    public GameObject[] subObjects;      // by companion id; ids without a companion stay empty

    void Awake()
    {
        ins = this;
    }

    public void SetObject(int id, bool value)
    {
        subObjects[id].SetActive(value);
    }

    public void SetSubObjectsAllActiveFalse()
    {
        for (int i = 0; i < subObjects.Length; i++)
        {
            if (subObjects[i] != null)
            {
                subObjects[i].SetActive(false);
            }
        }
    }
}
