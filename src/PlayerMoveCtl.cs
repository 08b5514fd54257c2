using UnityEngine;

public class PlayerMoveCtl : MonoBehaviour {
	public PlayerObjectManager playerObject;


	
	// Use this for initialization
	void Start () {
	}

	/// <summary>
	/// Only forwards to PlayerObjectManager.PlayerSetting; playerObject must be assigned in the
	/// inspector.
	/// </summary>
	public void SettingPlayer(){
		playerObject.PlayerSetting();
	}

	// Update is called once per frame
	void Update () {
	}
	
	Vector2 vector2;
	Vector3 vector3;
	Quaternion quaternion;
}
