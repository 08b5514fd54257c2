using UnityEngine;

// Culprit event (60041): once the right suspect is named, he is shown caught.
public class SuspectorIsGetcha : MonoBehaviour
{
    public GameObject caught;

    public void GetSuspect()
    {
        caught.SetActive(true);
    }
}
