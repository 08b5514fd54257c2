using UnityEngine;

public class ResourceManager : MonoBehaviour {
	public Sprite[] skillResource;
	public int id;
	/// <summary>
	/// No bounds check: a must be from 0 to GetCount()-1.
	/// </summary>
	public Sprite GetSprite(int a){
		return skillResource[a];
	}
	public int GetCount(){
		return skillResource.Length;
	}
}
