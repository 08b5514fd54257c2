/*
 * Serializable data holder pairing a user id with an item id and price.
 */
using UnityEngine;

[System.Serializable]
public class getGooglePayLoadStructure
{
    public string userId;
    public int itemId;
    public int price;
}
