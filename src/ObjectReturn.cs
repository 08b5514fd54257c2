using UnityEngine;

// On the fire stair's end (FIRESECONDEND): the stair whose depth the rewind puts back.
public class ObjectReturn : MonoBehaviour
{
    public GameObject stairObj;
}
