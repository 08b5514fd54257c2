using UnityEngine;

// House agent of the middle age: the houses 60100 (1000) and 60101 (2000), one of which may be bought.
public class RealEstateManager : MonoBehaviour
{
    public static RealEstateManager instance;
    public InteractionObject[] houses = new InteractionObject[2];   // 0: 60100, 1: 60101
    static readonly int[] price = { 1000, 2000 };                   // what PlayerObjects takes for each

    void Awake()
    {
        instance = this;
    }

    // At the store door (70011): a house is offered only if the player can pay for it.
    public void CheckPriceHouse()
    {
        for (int i = 0; i < houses.Length; i++)
            houses[i].isChoiceActive = PlayerStateManager.Instance.money >= price[i];
    }

    // The house is bought: it shows as sold (state 1) and no house is offered any more.
    public void PurchaseHouse(int index)
    {
        houses[index].state = 1;
        foreach (InteractionObject house in houses)
            house.isChoiceActive = false;
    }
}
