using UnityEngine;

// The choice button: its prompt lights while an event waits for a choice; a click waits for PlayerObjects.OnTriggerStay2D.
public class ChoiceButtonManager : MonoBehaviour
{
    public static ChoiceButtonManager instance;

    public GameObject choicePrompt;
    public bool isChoiceButtonCliked;

    void Awake()
    {
        instance = this;
    }

    public void ChangeSprite(bool value)
    {
        choicePrompt.SetActive(value);
    }

    /// <summary>The button's onClick.</summary>
    public void ChoiceButtonClick()
    {
        isChoiceButtonCliked = true;
    }
}
