/*
 * Shows the police popup once clearCount reaches 5, unless it was dismissed before or a firework
 * is on; SetFalse hides it and stores the dismissal.
 */
using UnityEngine;

public class PolicePopupManager : MonoBehaviour {
	public GameObject popup;

	// Use this for initialization
	void Start () {
	
	}
	
	public void SettingPolicePopUp(){
		if(GameStateManager.Instance.clearCount >= 5)
		{	if(!SoundManager.GetPolic())
			{
				if(MainMenuManager.Instance.isFireWork)
				{
					popup.SetActive(false);
				}
				else
				{
					popup.SetActive(true);
				}
			}
		
			else 
			{
				popup.SetActive(false);
			}
		}
	}
	
	public void SetFalse()
	{
		popup.SetActive(false);
		SoundManager.SetPolice(true);
	}
	
}
