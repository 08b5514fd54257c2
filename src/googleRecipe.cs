/*
 * Serializable holder for a Store string, transaction id, payload and signature.
 */
using UnityEngine;

[System.Serializable]
public class googleRecipe
{
    public string Store;
    public int TransactionID;
    public string Payload;
    public string signature;
}
