using UnityEngine;

// The status panel of the life stage: 0 child, 1 adult, 2 student.
public class MiddleStatusController : MonoBehaviour
{
    public static MiddleStatusController instance;

    public GameObject[] statusObjects;

    void Awake()
    {
        instance = this;
    }

    public void SetObject(int index)
    {
        for (int i = 0; i < statusObjects.Length; i++)
        {
            statusObjects[i].SetActive(i == index);
        }
    }
}
