using UnityEngine;

// Tile with several events of which one may be played (60086, 60087): once one is played the others are not offered.
public class TileInteractiveObjectController : MonoBehaviour
{
    public void SetOthersInteractiveObjectFalse()
    {
        foreach (InteractionObject other in GetComponentsInChildren<InteractionObject>())
            if (!other.isInterActive) other.isChoiceActive = false;
    }
}
