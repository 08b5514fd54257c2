using UnityEngine;

// Car tile (60077): puts the car the player bought on the road for the ride (60060-60065).
public class CarmoveTileManager : MonoBehaviour
{
    public GameObject[] cars = new GameObject[5];   // by carType: 0 bus (no car bought), 1 small car, 2 truck, 3 sedan, 4 sports car

    public void PurchaseCarAndCreateCar()
    {
        cars[PlayerStateManager.Instance.carType].SetActive(true);
    }
}
