using UnityEngine;

// The jump control of the play screen: shown while the player may jump.
public class JumpStateCtl : MonoBehaviour
{
    public static JumpStateCtl Instance;

    public GameObject jumpObject;

    void Awake()
    {
        Instance = this;
    }

    public void SettingActiveState()
    {
        jumpObject.SetActive(PlayerObjectManager.ins.isJumpAble);
    }
}
