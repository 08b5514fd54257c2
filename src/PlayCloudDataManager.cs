// Cloud copy of the save for the signed-in player: the backup the game's server keeps under the player's id.
using System;
using GameServer;
using UnityEngine;

public class PlayCloudDataManager : MonoBehaviour
{
    static PlayCloudDataManager s_instance;
    public static PlayCloudDataManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(PlayCloudDataManager)) as PlayCloudDataManager;
            }
            return s_instance;
        }
    }

    /// <summary>Hands the cloud data to onLoaded; without sign-in, or with nothing stored, there is none.</summary>
    public void LoadFromCloudListData(Action<string> onLoaded)
    {
        string json = Social.localUser.authenticated ? GameServerApi.LoadBackup(Social.localUser.id) : null;
        if (json == null)
        {
            Debug.Log("No cloud data: " + (Social.localUser.authenticated ? "nothing stored" : "not signed in"));
            return;
        }
        onLoaded(json);
    }
}
