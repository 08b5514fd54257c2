using UnityEngine;

// Holds the icon prefab dropped where the bully takes money from a schoolmate.
public class Bully_Item : MonoBehaviour
{
    public static Bully_Item Instance;

    public GameObject bully_icon;

    void Awake()
    {
        Instance = this;
    }
}
