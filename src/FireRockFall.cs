using UnityEngine;

// Fire-rescue tile: the rock that rolls down on a failed rescue (0 the colleague 60141, 1 the citizen 60140).
public class FireRockFall : MonoBehaviour
{
    public GameObject[] rocks = new GameObject[2];

    public void StartRollingRock(int index)
    {
        rocks[index].SetActive(true);
    }
}
