using UnityEngine;

// On a fire of a fire-fighting tile: the fire is out once the tile's extinguishing event (60137, 60138) succeeded.
public class FireTurnOffCheck : MonoBehaviour
{
    public InteractionObject fireEvent;

    public bool GetTurnOffCheck()
    {
        return fireEvent.state == 1;
    }
}
