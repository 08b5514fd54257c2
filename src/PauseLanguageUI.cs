/*
 * Fills the pause-menu labels with text for the current language each time the object is enabled.
 * OnEnable compares the cached index with MainButtonManager's lig_language. Only when they differ
 * does it load a Resources TextAsset, parse its JSON into PAUSEMENUText, and copy the text and
 * individualText arrays into the matching label arrays by position.
 */
using UnityEngine;

public class PauseLanguageUI : MonoBehaviour
{
    public UILabel[] textObj;
    public UILabel[] individualObj;
    private PAUSEMENUText pAUSEMENUText;

    /// <summary>
    /// Starting at -1 means that a first enable with any index of 0 or more loads text.
    /// </summary>
    int tmpLanguageIndex = -1;

    void OnEnable()
    {
        if (tmpLanguageIndex != MainButtonManager.Instance.lig_language)
        {
            tmpLanguageIndex = MainButtonManager.Instance.lig_language;
            ChangeText(tmpLanguageIndex);
            SettingTextData();
        }
    }
    void ChangeText(int type)
    {
        string name = string.Empty;

        switch (type)
        {
            case 0:
                name = "0_PAUSETEXT";
                break;
            case 1:
                name = "1_PAUSETEXT";
                break;
            case 2:
                name = "2_PAUSETEXT";
                break;
            case 3:
                name = "3_PAUSETEXT";
                break;
            case 4:
                name = "4_PAUSETEXT";
                break;
            // Unrecognised indices use the index-0 resource, so an index of 7 loads "0_PAUSETEXT".
            default:
                name = "0_PAUSETEXT";
                break;
        }


        pAUSEMENUText = UnityEngine.JsonUtility.FromJson<PAUSEMENUText>(Resources.Load<TextAsset>(name).text);
    }

    void SettingTextData()
    {
        for (int i = 0; i < textObj.Length; i++)
        {
            // Each JSON array needs at least as many entries as there are labels.
            textObj[i].text = pAUSEMENUText.text[i];
        }
        for (int j = 0; j < individualObj.Length; j++)
        {
            individualObj[j].text = pAUSEMENUText.individualText[j];
        }
    }

}
