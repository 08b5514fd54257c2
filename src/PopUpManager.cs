/*
 * Queues pop-up message strings so that only one pop-up is on screen at a time. PopUpCreate
 * appends the string to list_str. It instantiates popup_Ui at target only when the queue was
 * empty. After that, each PopUpUiCtl shows list_str[0], removes it when destroyed, and spawns the
 * next pop-up.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopUpManager : MonoBehaviour
{
    private static PopUpManager s_instance = null;
    public static PopUpManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(PopUpManager)) as PopUpManager;
            }
            return s_instance;
        }
    }

    public GameObject popup_Ui;
    public Transform target;

    public List<string> list_str = new List<string>();

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PopUpCreate(string str)
    {
        if (list_str.Count == 0)
        {
            list_str.Add(str);
            GameObject popup = Instantiate(popup_Ui, target.position, Quaternion.identity);
            popup.transform.SetParent(gameObject.transform);
            // Scale is reset to one after parenting, because SetParent keeps the world transform
            // by default.
            popup.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
        else
        {
            list_str.Add(str);
        }

    }
}
