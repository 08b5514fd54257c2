/*
 * Handles the Escape key, which is also the Android back button, for one screen chosen by the
 * inspector field type. Each press runs one case. Case 0 hides this object, and case 1 does the
 * same only when the gallery background is inactive. Cases 2, 4 and 5 call MainButtonManager's
 * home, coupon-exit and shop-exit handlers. Case 6 opens an exit prompt. Cases 2, 5 and 6 return
 * without acting while any object in their array is active.
 */
using UnityEngine;

public class UserInputBackkey : MonoBehaviour
{
    /// <summary>
    /// Selects the switch case; 3 and values outside 0 to 6 do nothing.
    /// </summary>
    public int type = 0;
    public GameObject gallary_bgObj;
    public GameObject[] homeObj;
    public GameObject[] couponObj;
    public GameObject[] shopObj;
    public GameObject[] homeExitObj;

    public GameObject DragPanel;

    public GameObject shopUI;
    public GameObject exitPanel;
    public GameObject gameDoingpauseUI;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BackKeyCreate(type);
        }
    }

    void BackKeyCreate(int type)
    {
        switch (type)
        {
            case 0: //PAUSE
                this.gameObject.SetActive(false);
                break;
            case 1://GALLARY
                // The gallery closes only while its background object is hidden.
                if (gallary_bgObj.activeInHierarchy == false)
                {
                    this.gameObject.SetActive(false);
                }

                break;
            case 2://C_VIEW
                int i;
                for (i = 0; i < homeObj.Length; i++)
                {
                    if (homeObj[i].activeInHierarchy == true)
                    {
                        return;
                    }
                }

                // Home_Button takes two GameObject arguments, and this case passes two newly
                // created empty ones.
                GameObject homeTmp1 = new GameObject();
                GameObject homeTmp2 = new GameObject();
                MainButtonManager.Instance.Home_Button(homeTmp1, homeTmp2);


                break;
            case 3:
                break;
            case 4:
                // couponObj needs at least two entries.
                MainButtonManager.Instance.Cupon_Exit(couponObj[0], couponObj[1]);
                break;
            case 5:
                for (int l = 0; l < shopObj.Length; l++)
                {
                    if (shopObj[l].activeInHierarchy == true)
                    {
                        return;
                    }
                }
                MainButtonManager.Instance.Shop_UiExit(DragPanel, shopUI);
                break;
            case 6:

                for (int h = 0; h < homeExitObj.Length; h++)
                {
                    if (homeExitObj[h].activeInHierarchy == true)
                    {
                        return;
                    }
                }

                // During play, the last homeExitObj entry is shown only when the game is not
                // rewinding. In any other state, the exit panel opens.
                if (GameStateManager.Instance.gameState == IndexManager.게임_진행)
                {
                    if (GameStateManager.Instance.IsRewind == false)
                    {
                        homeExitObj[homeExitObj.Length - 1].SetActive(true);
                    }
                }
                else//ExitPanel
                {
                    exitPanel.SetActive(true);
                }
                break;
            default:
                break;
        }
    }
}
