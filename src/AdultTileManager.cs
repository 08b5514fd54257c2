using UnityEngine;

// Adult-age tile: the copier once the new employee is carried (60017) and the tribute after busking (60051, 60092).
public class AdultTileManager : MonoBehaviour
{
    public GameObject boksagi;   // the copier
    public GameObject tribute;   // what the passers-by give the street musician

    public void SetBoksagiActive()
    {
        boksagi.SetActive(true);
    }

    // 1 shows the tribute, 0 hides it.
    public void SetTribute(int value)
    {
        tribute.SetActive(value == 1);
    }
}
