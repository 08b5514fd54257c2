using UnityEngine;

// A fire photo of the gallery: checker 0..2 picks photo 50..52.
public class GallaryCtl : MonoBehaviour
{
    public int checker;
}
