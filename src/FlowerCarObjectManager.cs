using UnityEngine;

// Flower and car shop of the propose stretch: which cars are still offered for the money the player has.
public class FlowerCarObjectManager : MonoBehaviour
{
    public static FlowerCarObjectManager instance;
    public InteractionObject[] cars = new InteractionObject[4];   // 60055 sports car, 60056 sedan, 60057 small car, 60058 truck
    static readonly int[] price = { 1200, 600, 400, 400 };        // what PlayerObjects takes for each

    void Awake()
    {
        instance = this;
    }

    // On entering the stretch (70006): each car is offered if the player can pay for it.
    public void SetInitFlowerCar()
    {
        for (int i = 0; i < cars.Length; i++)
            cars[i].isChoiceActive = PlayerStateManager.Instance.money >= price[i];
    }

    // After a flower is paid for: cars the player can no longer pay for are not offered any more.
    public void CheckPrice()
    {
        for (int i = 0; i < cars.Length; i++)
            if (PlayerStateManager.Instance.money < price[i]) cars[i].isChoiceActive = false;
    }

    // One car per life: once one is bought, no car is offered.
    public void BuyCar(int carType, int id)
    {
        foreach (InteractionObject car in cars)
            car.isChoiceActive = false;
    }
}
