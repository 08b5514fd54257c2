/*
 * SetTitle activates the first child when MainMenuManager's list_state[7] is true; otherwise it
 * changes nothing.
 */
using UnityEngine;

public class Title_Ctl : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    public void SetTitle()
    {
        if(MainMenuManager.Instance.list_state[7] == true)
        {
            transform.GetChild(0).gameObject.SetActive(true);
        }

    }
}
