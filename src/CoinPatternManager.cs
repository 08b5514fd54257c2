using UnityEngine;
using System.Collections;

// A tile's coin pattern: from its StartItem trigger on, its coins (the children) appear one by one until OverItem stops it.
public class CoinPatternManager : MonoBehaviour
{
    public float interval = 0.2f;        // seconds between two coins
    public bool isCoinStop;
    public bool isCoinCreated;

    public void StartCreatingItmeCourutine()
    {
        isCoinCreated = true;
        StartCoroutine(CreatingItem());
    }

    IEnumerator CreatingItem()
    {
        for (int i = 0; i < transform.childCount && !isCoinStop; i++)
        {
            transform.GetChild(i).gameObject.SetActive(true);
            yield return new WaitForSeconds(interval);
        }
    }
}
