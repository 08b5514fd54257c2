using UnityEngine;

// Propose stretch: the first love appears on the car ride, the wedding follows a yes, and once married no
// other lover (60066-60073) is offered.
public class ProposeTileManager : MonoBehaviour
{
    public GameObject firstLove;     // the lover 60072
    public GameObject marrageTime;   // the wedding

    public void CreateFirstLove()
    {
        firstLove.SetActive(true);
    }

    public void SetActiveMarrageTime()
    {
        marrageTime.SetActive(true);
    }

    public void SetLoverChoiceFalse()
    {
        foreach (InteractionObject lover in GetComponentsInChildren<InteractionObject>())
            if (lover.interactionID >= 60066 && lover.interactionID <= 60073) lover.isChoiceActive = false;
    }
}
