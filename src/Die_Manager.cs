using UnityEngine;

// Death by accident: the run stops, the dead-owner screen fades in, then the rewind of the life starts.
public class Die_Manager : MonoBehaviour
{
    public static Die_Manager Instance;

    void Awake()
    {
        Instance = this;
    }

    public void Dying(string cause)
    {
        Debug.Log("Dying: " + cause);
        GameStateManager.Instance.entireMapSpeed.x = 0f;
        RewindManager.Ins.ownerDeadObj.SetActive(true);
        RewindManager.Ins.fadeBlack.SetActive(true);
        Invoke("StartRewind", 2f);   // the death screen shows for 2 s
    }

    void StartRewind()
    {
        RewindManager.Ins.Rewind();
    }
}
