/*
 * Serializable holder for a developer payload string and two integer times.
 */
using UnityEngine;

[System.Serializable]
public class getGooglePayLoadStructure_ACK
{
    public string developerPayLoad;
    public int create_time;
    public int currentTime;    
}
