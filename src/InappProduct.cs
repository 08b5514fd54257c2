/*
 * Holds a soldOutObj GameObject and a priceText UILabel for assignment; Start is empty.
 */
using UnityEngine;

public class InappProduct : MonoBehaviour {

    public GameObject soldOutObj;
    public UILabel priceText;

    void Start () {
	}
}
