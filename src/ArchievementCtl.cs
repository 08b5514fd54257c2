using UnityEngine;

// One achievement row laid out like the achievement page's rows: child 0 the open look, child 1 the
// completed look, child 3 the bar (0 fill, 1 full bar, 2 the "n/N" label).
public class ArchievementCtl : MonoBehaviour
{
    public void SetArchievement(int value, int goal)
    {
        int shown = System.Math.Min(value, goal);
        transform.GetChild(3).GetChild(0).GetComponent<UI2DSprite>().fillAmount = (float)shown / goal;
        transform.GetChild(3).GetChild(2).GetComponent<UILabel>().text = shown + "/" + goal;
    }

    public void SetSuccessObj()
    {
        transform.GetChild(0).gameObject.SetActive(false);
        transform.GetChild(1).gameObject.SetActive(true);
        transform.GetChild(3).GetChild(0).gameObject.SetActive(false);
        transform.GetChild(3).GetChild(1).gameObject.SetActive(true);
    }
}
