/*
 * Runs one spawned pop-up. It destroys itself three seconds after Start. Once its
 * UI2DSpriteAnimation is disabled, it writes the head of PopUpManager's queue into its first
 * child's label. When destroyed, it dequeues that string and spawns the next pop-up if any remain.
 */
using UnityEngine;

public class PopUpUiCtl : MonoBehaviour
{
    private static PopUpUiCtl s_instance = null;
    public static PopUpUiCtl Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(PopUpUiCtl)) as PopUpUiCtl;
            }
            return s_instance;
        }
    }
    /// <summary>
    /// This is set once the label is filled, so the text is written only a single time.
    /// </summary>
    private bool state = false;

    // Use this for initialization
    void Start()
    {
        Destroy(gameObject, 3.0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (!gameObject.GetComponent<UI2DSpriteAnimation>().enabled && state == false)
        {
            gameObject.transform.GetChild(0).GetComponent<UILabel>().text = PopUpManager.Instance.list_str[0];
            state = true;
        }
    }

    private void OnDestroy()
    {
        // The shown message is removed before the count check, so the next pop-up reads the
        // following string as its index 0.
        PopUpManager.Instance.list_str.RemoveAt(0);

        if (PopUpManager.Instance.list_str.Count != 0)
        {
            GameObject popup = Instantiate(PopUpManager.Instance.popup_Ui, PopUpManager.Instance.target.position, Quaternion.identity);
            popup.transform.SetParent(PopUpManager.Instance.gameObject.transform);
            popup.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
    }
}
