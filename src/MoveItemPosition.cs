using UnityEngine;

public class MoveItemPosition : MonoBehaviour {
	// Use this for initialization
	void Start () {
	    // Needs at least two MiddleCoinPattern children; li[0] and li[1] follow hierarchy order.
	    MiddleCoinPattern[] li = GetComponentsInChildren<MiddleCoinPattern>();
	    Vector2 position1 = li[0].transform.localPosition;
	    Vector2 position2 = li[1].transform.localPosition;

	    // Only x changes; y is kept.
	    if(PlayerStateManager.Instance.isMarried)
	    {
	        position1.x = 2500;
            position2.x = 7200;
	    }
	    
	    li[0].transform.localPosition = position1;
        li[1].transform.localPosition = position2;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    
}
