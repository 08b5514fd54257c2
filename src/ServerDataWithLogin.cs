using UnityEngine;

public class ServerDataWithLogin : MonoBehaviour {
		public int checkSum;
	public static ServerDataWithLogin instance;
		public bool evneniaNewisLogin;
	
	public Mad.MadSocialInterface _iosGcMgr;
	
	// Use this for initialization
	void Start () {
		instance = this;
		checkSum = 0;
		evneniaNewisLogin = false;
#if UNITY_ANDROID && !UNITY_EDITOR 
			LoginGoogle();
#elif UNITY_IOS && !UNITY_EDITOR 
			initIOSGC();
#endif
		
		DontDestroyOnLoad(this);
	}
	
		void LoginGoogle() {
			
			GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder().EnableSavedGames()
					.Build();
				
		    GooglePlayGames.PlayGamesPlatform.InitializeInstance (config);
		    GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
		    
			// Activate the Google Play Games platform
			GooglePlayGames.PlayGamesPlatform.Activate();

	        Social.localUser.Authenticate(delegate(bool success, string debugMsg) 
			{
				if (success) 
				{
					evneniaNewisLogin =true;
				}
			    else 
				{
					evneniaNewisLogin =false;
				}
			
	        });
	     
		}
	
	private void initIOSGC() {
	
		_iosGcMgr = Mad.MadIOSGC.instance;
		
		_iosGcMgr.initialized(onIOSGCInitializedResult);
	}
	
	private void onIOSGCInitializedResult(bool success) {
		Debug.Log ("onIOSGCInitializedResult : " + success );
		if(success) {
			onIOSGCLogin();
		}
		else {
			evneniaNewisLogin =false;
		}
	}
	
	private void onIOSGCLogin() {
		_iosGcMgr.login(onIOSGCLoginResult);
	}
	
	private void onIOSGCLoginResult(bool success) {
		
		Debug.Log ("onIOSGCLoginResult : " + success );
		
			
		if(success) {
				evneniaNewisLogin =true;
		}
		else {
			
			evneniaNewisLogin =false;
		}
	}
}
