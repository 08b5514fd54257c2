/*
 * Publishes itself as TopPlayer.instance in Start and calls SetOnFire(false) there.
 */
using UnityEngine;

public class TopPlayer : MonoBehaviour {
	public static TopPlayer instance;
	public GameObject IndoorFire;
	// Use this for initialization
	void Start () {
		instance = this;
		SetOnFire (false);
	}

	public void SetOnFire(bool value){
	}
}
