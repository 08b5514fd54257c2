using UnityEngine;

public class RebindDestroy : MonoBehaviour {

	public Transform myParentsPosRebind;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Destroys this object once the watched transform's local x reaches 320.
		if(myParentsPosRebind.localPosition.x >= 320){
			GameObject.Destroy(this.gameObject);
			Debug.Log("Rebind Destory");
		}
	}
}
