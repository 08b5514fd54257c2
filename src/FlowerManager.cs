using UnityEngine;

// A flower for sale (60053, 60054): once bought, the player carries it and it leaves the stand.
public class FlowerManager : MonoBehaviour
{
    public GameObject flowerObject;

    public void SetFlowerObjectFalse()
    {
        flowerObject.SetActive(false);
    }
}
