/*
 * Drives a language-choice panel: child 0 of this object is the panel, and its children 2 to 6 are
 * five option entries, each showing its child 0 when not chosen and its child 1 when chosen. Each
 * of the five *_Set methods stores an index in lang_num and redraws the marks. SetLanguageUi opens
 * the panel and redraws the marks from the stored lang_num. Lang_Yes closes the panel and shows a
 * popup through ServerManager.instance. Index n is always drawn on option child n + 2, so every
 * method depends on that exact child order in the hierarchy.
 */
using UnityEngine;

public class LanguageButton : MonoBehaviour
{
    private static LanguageButton s_instance = null;
    /// <summary>
    /// Found lazily with FindObjectOfType on first access and cached in s_instance; while no
    /// LanguageButton exists in the scene it returns null and searches again on each access.
    /// </summary>
    public static LanguageButton Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(LanguageButton)) as LanguageButton;
            }
            return s_instance;
        }
    }
    public LanguageManager languageManager;
    /// <summary>
    /// Chosen language index, expected 0 to 4; option entry lang_num + 2 under the panel is the one
    /// marked as chosen.
    /// </summary>
    public int lang_num;

    void Start()
    {
    }

    /// <summary>
    /// Activates the panel before redrawing, so one call both opens it and restores the mark for
    /// the stored lang_num; for example lang_num 3 marks child 5.
    /// </summary>
    public void SetLanguageUi(){
        transform.GetChild(0).gameObject.SetActive(true);
        // Resets all five options, children 2 to 6, to the unchosen look so exactly one mark
        // remains after the switch; a lang_num outside 0 to 4 matches no case and leaves none
        // marked.
        for(int i=0; i<5; i++)
        {
            transform.GetChild(0).GetChild(i+2).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(i+2).GetChild(0).gameObject.SetActive(true);
        }
        switch(lang_num)
        {
        case 0:
            //한국어      
            transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(0).GetChild(2).GetChild(0).gameObject.SetActive(false);
            break;
        case 1:
            //영어
            transform.GetChild(0).GetChild(3).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(0).GetChild(3).GetChild(0).gameObject.SetActive(false);
            break;
        case 2:
            //일본어
            transform.GetChild(0).GetChild(4).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(0).GetChild(4).GetChild(0).gameObject.SetActive(false);
            break;
        case 3:
            //중국어(간체)
            transform.GetChild(0).GetChild(5).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(0).GetChild(5).GetChild(0).gameObject.SetActive(false);
            break;
        case 4:
            //중국어(번체)
            transform.GetChild(0).GetChild(6).GetChild(1).gameObject.SetActive(true);
            transform.GetChild(0).GetChild(6).GetChild(0).gameObject.SetActive(false);
            break;
        }
    }

    /// <summary>
    /// Stores index 0 and redraws the marks like SetLanguageUi but without activating the panel;
    /// Eng_Set through Ch_Burn_Set repeat this for indices 1 to 4, marking children 3 to 6.
    /// </summary>
    public void Kor_Set()
    {
        lang_num = 0;
        for(int i=0; i<5; i++)
        {
            transform.GetChild(0).GetChild(i+2).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(i+2).GetChild(0).gameObject.SetActive(true);
        }
        transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).GetChild(2).GetChild(0).gameObject.SetActive(false);
    }
    public void Eng_Set()
    {
        lang_num = 1;
        Debug.Log ("영어");
        for(int i=0; i<5; i++)
        {
            transform.GetChild(0).GetChild(i+2).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(i+2).GetChild(0).gameObject.SetActive(true);
        }
        transform.GetChild(0).GetChild(3).GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).GetChild(3).GetChild(0).gameObject.SetActive(false);

    }
    public void Jp_Set()
    {
        lang_num = 2;
        Debug.Log ("일본");
        for(int i=0; i<5; i++)
        {
            transform.GetChild(0).GetChild(i+2).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(i+2).GetChild(0).gameObject.SetActive(true);
        }
        transform.GetChild(0).GetChild(4).GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).GetChild(4).GetChild(0).gameObject.SetActive(false);
    }
    public void Ch_Gan_Set()
    {
        lang_num = 3;
        Debug.Log ("중국어 간체");
        for(int i=0; i<5; i++)
        {
            transform.GetChild(0).GetChild(i+2).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(i+2).GetChild(0).gameObject.SetActive(true);
        }
        transform.GetChild(0).GetChild(5).GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).GetChild(5).GetChild(0).gameObject.SetActive(false);
    }
    public void Ch_Burn_Set()
    {
        lang_num = 4;
        Debug.Log ("중국어 번체");
        for(int i=0; i<5; i++)
        {
            transform.GetChild(0).GetChild(i+2).GetChild(1).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(i+2).GetChild(0).gameObject.SetActive(true);
        }
        transform.GetChild(0).GetChild(6).GetChild(1).gameObject.SetActive(true);
        transform.GetChild(0).GetChild(6).GetChild(0).gameObject.SetActive(false);
    }
    public void Lang_Yes()
    {
        // Defaults kept when lang_num is outside 0 to 4 and no case below matches.
        int lang = 0;
        string lanMent = "언어 변경";
        switch (lang_num)
        {
            case 0:
                Debug.Log("한국어로 변경");
                lang = 0;
                lanMent = "한국어로 변경";
                break;
            case 1:
                Debug.Log("영어로 변경");
                lang = 1;
                lanMent = "Change to English";
                break;
            case 2:
                Debug.Log("일본어로 변경");
                lang = 2;
                lanMent = "日本語に変更";
                break;
            case 3:
                Debug.Log("중국어 간체로 변경");
                lang = 3;
                lanMent = "中文简体变更";
                break;
            case 4:
                Debug.Log("중국어 번체로 변경");
                lang = 4;
                lanMent = "變更爲中文繁體";
                break;
        }
        // Hides the panel that SetLanguageUi opened, then shows a popup text through
        // ServerManager.instance.
        transform.GetChild(0).gameObject.SetActive(false);
        ServerManager.instance.ShowPopup("준비중입니다.");
    }
}
