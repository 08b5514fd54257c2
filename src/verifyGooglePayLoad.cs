/*
 * Serializable wrapper carrying a single jsonData string field.
 */
using UnityEngine;

[System.Serializable]
public class verifyGooglePayLoad
{
    public string jsonData;
}
