using UnityEngine;

// The baby-room side of the Story button: which baby starts the life.
public class ChoiceBaby : MonoBehaviour
{
    // The baby in baby clothes (appearance 54) when shop item 13 is owned, else the plain baby (0).
    public void GameStartChoiceBaby()
    {
        PlayerObjectManager.ins.playerAppearance = MainMenuManager.Instance.buy_State_2[13] ? 54 : 0;
    }
}
