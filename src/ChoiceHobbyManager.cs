using UnityEngine;

// The hobby items of the hobby tile (1 drawing, 2 soccer, 3 guitar, 4 saxophone): one is taken per life.
public class ChoiceHobbyManager : MonoBehaviour
{
    public static ChoiceHobbyManager instance;

    public InteractionObject[] hobbyObjects;     // hobbyObjects[hobby - 1]

    void Awake()
    {
        instance = this;
    }

    /// <summary>The chosen item goes with the player; the others can no longer be chosen.</summary>
    public void ChoiceHobby(int hobby)
    {
        for (int i = 0; i < hobbyObjects.Length; i++)
        {
            hobbyObjects[i].isChoiceActive = false;
        }
        hobbyObjects[hobby - 1].gameObject.SetActive(false);
    }

    /// <summary>The rewind gives the taken item back to the tile.</summary>
    public void SetActiveObjects()
    {
        for (int i = 0; i < hobbyObjects.Length; i++)
        {
            hobbyObjects[i].gameObject.SetActive(true);
        }
    }
}
