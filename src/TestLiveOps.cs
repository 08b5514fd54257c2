// Live-ops notices: started with the player's id after sign-in, shown when the menu opens.
using UnityEngine;

public class TestLiveOps : MonoBehaviour
{
    static TestLiveOps s_instance;
    public static TestLiveOps instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(TestLiveOps)) as TestLiveOps;
            }
            return s_instance;
        }
    }

    public string userId;

    public void initLiveOpsWithUserId(string id)
    {
        userId = id;
        Debug.Log("LiveOps user " + id);
    }

    /// <summary>No live-ops service runs in this build, so there are no notices to show.</summary>
    public void ShowInformation()
    {
        Debug.Log("LiveOps information for " + (userId ?? "no user") + ": none");
    }
}
