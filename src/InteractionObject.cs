using UnityEngine;

// An event object of a map tile (with its trigger collider): which event it is and where it stands.
public class InteractionObject : MonoBehaviour
{
    public int interactionID;          // 60000s events, 70000s doors (IndexManager)
    public int state;                  // the outcome shown: 0 untouched, then per event
    public int suspectorID;            // the suspect this figure is, for the culprit event (60041)
    public bool isChoiceActive;        // waits for the player's choice while touched
    public bool isInterActive;         // its event has played
    public bool isRewindObject;        // recorded for the rewind
    public bool isEnter;               // a door already passed
    public bool isPlayerInteractive;   // replayed with a look-back label in the rewind
}
