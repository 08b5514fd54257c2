/*
 * Serves as a timeout for an in-progress indicator. Enabling the object starts a 12-second wait
 * and disabling it stops the wait. If the wait runs out first, the object hides itself and shows a
 * network-trouble popup chosen by lig_language.
 */
using UnityEngine;
using System.Collections;

public class ProcessDoingCtl : MonoBehaviour {
	// Use this for initialization
	void OnEnable () {
		StartCoroutine("OnOffCtl");
	}
	void OnDisable () {
		StopCoroutine("OnOffCtl");
	}
	IEnumerator OnOffCtl(){
		int state = 0;
		while(true){
			switch(state){
				case 0 : 
					// The state changes before the yield, so the coroutine resumes in the timeout
					// branch after 12 s.
					state = 1;
					yield return new WaitForSeconds(12);
					break;
				case 1 :

					this.gameObject.SetActive(false);
					
					
					switch(MainButtonManager.Instance.lig_language){
				
					case 0:	// KO
						ServerManager.instance.ShowPopup("네트워크 상황이 좋지 않습니다.\n 다시 시도해주세요.");
						break;
						
					case 1:	// EN
						ServerManager.instance.ShowPopup("The network situation is bad.\n Please try again.");
						break;
					case 2:	// JP
						ServerManager.instance.ShowPopup("ネットワーク状況が良くありません\n再試行してください。");
						break;
					case 3:	// CN
						ServerManager.instance.ShowPopup("网络情况不好。\n请再试一次。");
						break;
					case 4:	// TW
						ServerManager.instance.ShowPopup("網絡情況不好。\n請再試一次。");
						break;
					case 5:	// ES
						ServerManager.instance.ShowPopup("네트워크 상황이 좋지 않습니다.\n 다시 시도해주세요.");
						break;
					}
					yield break;
			}
		}
	}
}
