using UnityEngine;

public class ResourceManager : MonoBehaviour {
	public Sprite[] skillResource;
	public int id;
	/// <summary>
	/// No bounds check: index must be from 0 to GetCount()-1.
	/// </summary>
	public Sprite GetSprite(int index){
		return skillResource[index];
	}
	public int GetCount(){
		return skillResource.Length;
	}
}
