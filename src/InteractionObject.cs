using UnityEngine;

// An event object of a map tile (with its trigger collider): which event it is and where it stands.
public class InteractionObject : MonoBehaviour
{
    public int interactionID;          // 60000s events, 70000s doors (IndexManager)
    public int state;                  // the outcome shown: 0 untouched, then per event
    public int suspectorID;            // the suspect this figure is, for the culprit event (60041)
    public bool isChoiceActive;        // waits for the player's choice while touched
    public bool isInterActive;         // its event plays (or has played) with the player inside it
    public bool isRewindObject;        // recorded for the rewind
    public bool isEnter;               // a door already passed
    public bool isPlayerInteractive;   // replayed with a look-back label in the rewind
    bool started;                      // its forward play has begun

    void Update()
    {
        // An event of PlayerObjects that sets isInterActive going forward (the player hidden or posing, the map
        // stopped) plays through with the player's manager, which lets the run go on at its end.
        if (isInterActive && !started && !GameStateManager.Instance.IsRewind)
        {
            started = true;
            PlayerObjectManager.ins.StartInteractive(this, state);
        }
    }
}
