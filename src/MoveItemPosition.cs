using UnityEngine;

public class MoveItemPosition : MonoBehaviour {
	// Use this for initialization
	void Start () {
	    // Needs at least two MiddleCoinPattern children; patterns[0] and patterns[1] follow hierarchy order.
	    MiddleCoinPattern[] patterns = GetComponentsInChildren<MiddleCoinPattern>();
	    Vector2 position1 = patterns[0].transform.localPosition;
	    Vector2 position2 = patterns[1].transform.localPosition;

	    // Only x changes; y is kept.
	    if(PlayerStateManager.Instance.isMarried)
	    {
	        position1.x = 2500;
            position2.x = 7200;
	    }
	    
	    patterns[0].transform.localPosition = position1;
        patterns[1].transform.localPosition = position2;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    
}
