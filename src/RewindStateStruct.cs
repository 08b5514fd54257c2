/*
 * Snapshot of one interaction for rewinding: the player's appearance, age state, happiness and
 * active state, plus the interaction object and its state.
 */
using UnityEngine;

public struct RewindStateStruct
{
    public int playerApperance;
    public int objectState;
    public InteractionObject interaction;
    public string playerAgeState;
    public float playerOldHappy;
    public int playeractiveState;

    public RewindStateStruct(int myAppearance, int targetAppearance, InteractionObject interactionObject, string ageState, float hp, int activeState)
    {
        playerApperance = myAppearance;
        objectState = targetAppearance;
        interaction = interactionObject;
        playerAgeState = ageState;
        playerOldHappy = hp;
        playeractiveState = activeState;
    }
}
