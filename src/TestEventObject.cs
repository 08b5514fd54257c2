/*
 * Clones testObject under UI_ROOT at local position (760, -65) with unit scale, one every 3.5
 * seconds while the coroutine runs.
 */
using UnityEngine;
using System.Collections;

public class TestEventObject : MonoBehaviour {
	public GameObject testObject;
	public GameObject UI_ROOT;
	// Use this for initialization
	void Start () {
	}
	
	IEnumerator CreateTestObject(){
		while(true){
			var clone = Instantiate (testObject);
			clone.transform.SetParent (UI_ROOT.transform);
			clone.transform.localPosition = new Vector2 (760, -65);
			clone.transform.localScale = new Vector3 (1, 1, 1);
			yield return new WaitForSeconds (3.5f);
		}
	}
}
