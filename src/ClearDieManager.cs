/*
 * Shows a chain of ending screens. EndingCommon turns the job string into a child index under
 * ga_Obj (or a fireEndingObj entry for FireWorker) and puts the matching common text on it. Each
 * screen shown gets a click hook to NextButtonOn, which fades it out and calls Dell when the fade
 * ends. Dell hides off_Obj, raises count_num and calls NextEndingMovie, which shows one screen per
 * category for count_num 1 to 5. After that it fades ga_Obj itself, adds the jewelry reward and
 * rewinds. off_Obj and count_num are the state that the click handler, Dell and NextEndingMovie
 * share.
 */
using UnityEngine;

public class ClearDieManager : MonoBehaviour
{

	[Header("공통")]
	public string[] common = new string[30];
	[Header("공통_영어")]
	public string[] common_eng = new string[30];
	[Header("공통_일어")]
	public string[] common_jpn = new string[30];
	[Header("공통_중국어간체")]
	public string[] common_chn_simple = new string[30];
	[Header("공통_중국어번체")]
	public string[] common_chn_detail = new string[30];
	[Header("평범한")]
	public string[] normal_cha = new string[23];
	[Header("평범한_영어")]
	public string[] normal_cha_eng = new string[23];
	[Header("평범한_일본어")]
	public string[] normal_cha_jpn = new string[23];
	[Header("평범한_중국어간체")]
	public string[] normal_cha_chn_simple = new string[23];
	[Header("평범한_중국어번체")]
	public string[] normal_cha_chn_detail = new string[23];
	[Header("사고적")]
	public string[] accidental_cha = new string[23];
	[Header("감성적")]
	public string[] emotional_cha = new string[23];
	[Header("외향적")]
	public string[] extrovert_cha = new string[23];
	[Header("내향적")]
	public string[] introverted_cha = new string[23];

	private static ClearDieManager s_instance;
	public string job;
    public int money_accumulate;
	public GameObject ga_Obj;
	public GameObject off_Obj;
	/// <summary>
	/// Picks the happiness branch in NextEndingMovie (0 to 4). Any other value shows no screen, so
	/// Dell is never reached and the chain ends there.
	/// </summary>
	public int player_Hobby;

    /// <summary>
    /// Starts at 0 and is raised by Dell before each NextEndingMovie call, so the first category
    /// reached is 1.
    /// </summary>
    private int count_num;

	// 테스트용 코드
	public bool tt;

    public GameObject [] fireEndingObj;	//불꽃놀이 공연 엔딩

    public static ClearDieManager Instance
    {			
        get
        {
            // The first lookup scans the scene and caches the result; if no instance exists this
            // returns null and callers fail on first use.
            if (s_instance == null) {						
                s_instance = FindObjectOfType (typeof(ClearDieManager)) as ClearDieManager;		
            }			
            return s_instance;
        }		
    }

	// 이벤트 버튼 추가
    public void AddOnClickEvent(MonoBehaviour target, UIButton btn, string method, GameObject value)
    {
        // The method is looked up by its name string on target, so renaming NextButtonOn would
        // break every hookup without a compile error.
        EventDelegate event_delegate = new EventDelegate(target, method);
        EventDelegate.Parameter param = new EventDelegate.Parameter();
        param.value = value;
        // Only the first parameter is filled in, which matches the single GameObject argument that
        // NextButtonOn takes.
        event_delegate.parameters[0] = param;
        EventDelegate.Add(btn.onClick, event_delegate);
    }

    void Update()
    {
		// 실제 플레이시에는 사용하지 않고 화재 발생으로 인한 엔딩 달성을 위한 임시 코드.
        if (tt == true)
        {
			// Lets the Inspector fire one ending per tick of tt; clearing the flag right after
			// keeps it from repeating every frame.
			EndingCommon ();
            tt = false;
        }
    }

	/// <summary>
	/// 공통 엔딩. (화재 발생)
	/// </summary>
	public void EndingCommon()
	{
		// ga_Obj must be active before its children are shown, because an inactive parent keeps
		// them hidden.
		ga_Obj.gameObject.SetActive (true); // 기존 엔딩 매니져 다시 켜주기.
		// Each job maps to a fixed child index, e.g. "Doctor" goes to 31. A job string not listed
		// here shows no ending at all.
		switch (job) {

		case "Clerk":
			JobMoney (27);
			break;
		case "Doctor":
			JobMoney (31);
			break;
		case "Universe":
			JobMoney (28);
			break;
		case "Artist":
			JobMoney (29);
			break;
		case "SoccerPlayer":
			JobMoney (32);
			break;
		case "Singer":
			JobMoney (30);
			break;
		case "Worker":
			JobMoney (26);
			break;
		case "Police":
			JobMoney (33);
			break;
		case "FireWorker":
			JobMoney (34); // 사고가 발생할 경우 => 번화가 집에서 진행. (불꽃놀이 공연 직업)
			break;
        }

    }

    /// <summary>
    /// 각 직업별 엔딩 세팅
    /// </summary>
	private void JobMoney(int jobnum)
	{
		// Each job owns three consecutive common slots starting at tempnum (0, 3, ..., 21), one
		// per house type. Jooboo players always use slots 24 to 26 whatever the job.
		switch (jobnum) {
			
		case 27:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 0);
			else
			Ending_Job (jobnum, 24);
			break;

		case 31:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 3);
			else
			Ending_Job (jobnum, 24);
			break;

		case 28:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 6);
			else
			Ending_Job (jobnum, 24);
			break;

		case 29:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 9);
			else
			Ending_Job (jobnum, 24);
			break;

		case 32:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 12);
			else
			Ending_Job (jobnum, 24);
			break;

		case 30:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 15);
			else
			Ending_Job (jobnum, 24);
			break;

		case 26:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 18);
			else
			Ending_Job (jobnum, 24);
			break;

		case 33:
			if (PlayerStateManager.Instance.playerJobName != "Jooboo")
			Ending_Job (jobnum, 21);
			else
			Ending_Job (jobnum, 24);
			break;

		case 34:
			// A FireWorker who is not Jooboo skips the ga_Obj children and uses the separate
			// firework screens. 50 is the base from which the text index is derived there.
			if (PlayerStateManager.Instance.playerJobName != "Jooboo") {
				SettingFireEndCount ();
                EndingFireworkJob(50);
			} else
			Ending_Job (jobnum, 24);
			break;
		}
    }

    private void SettingFireEndCount()
    {
        // 어떠한 집에서 화재로 인한 불꽃놀이 엔딩이 진행 되었는지 저장.
        switch (PlayerStateManager.Instance.oldHouseType)
        {
            case 0:
                MainButtonManager.Instance.fireEndCount[0]++;
                break;
            case 1:
                MainButtonManager.Instance.fireEndCount[1]++;
                break;
            case 2:
                MainButtonManager.Instance.fireEndCount[2]++;
                break;
        }
    }

    private void LoadTextFromJson()
    {
        // Types 3 and 4 map to files E and D, not D and E. Any other type loads nothing.
        switch (PlayerStateManager.playerCharacterType)
        {
            case 0:
            TextManager.Ins.ASetJson(Resources.Load<TextAsset>("0_A_TEXT").text);
				break;

            case 1:
            TextManager.Ins.ASetJson(Resources.Load<TextAsset>("0_B_TEXT").text);
                break;

            case 2:
            TextManager.Ins.ASetJson(Resources.Load<TextAsset>("0_C_TEXT").text);
                break;
            
            case 3:
            TextManager.Ins.ASetJson(Resources.Load<TextAsset>("0_E_TEXT").text);
                break;

            case 4:
            TextManager.Ins.ASetJson(Resources.Load<TextAsset>("0_D_TEXT").text);
                break;
        }
    }

	private void Ending_Job(int jobnum, int tempnum)
	{
        // 집 타입 분기별 저장 => 집 저장
        if (PlayerStateManager.Instance.oldHouseType == 0)
        {
            ga_Obj.transform.GetChild(jobnum).gameObject.SetActive(true);
            // Clears the button's tween target so its own state tweening does not act on this
            // screen, leaving the TweenAlpha fade in NextButtonOn in charge.
            ga_Obj.transform.GetChild(jobnum).gameObject.GetComponent<UIButton>().tweenTarget = null;
            AddOnClickEvent(this, ga_Obj.transform.GetChild(jobnum).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(jobnum).gameObject);
            ga_Obj.transform.GetChild(jobnum).GetChild(0).GetComponent<UILabel>().text = common[tempnum];
            // The same index is flagged in ga_State, so the screen index and the state index stay
            // in step.
            MainMenuManager.Instance.ga_State[jobnum] = true;
        }
        else if (PlayerStateManager.Instance.oldHouseType == 1)
        {
            ga_Obj.transform.GetChild(jobnum + 8).gameObject.SetActive(true);
            ga_Obj.transform.GetChild(jobnum + 8).gameObject.GetComponent<UIButton>().tweenTarget = null;
            AddOnClickEvent(this, ga_Obj.transform.GetChild(jobnum + 8).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(jobnum + 8).gameObject);
            ga_Obj.transform.GetChild(jobnum + 8).GetChild(0).GetComponent<UILabel>().text = common[tempnum + 1];
            MainMenuManager.Instance.ga_State[jobnum + 8] = true;
        }
        else
        {
            ga_Obj.transform.GetChild(jobnum + 16).gameObject.SetActive(true);
            ga_Obj.transform.GetChild(jobnum + 16).gameObject.GetComponent<UIButton>().tweenTarget = null;
            AddOnClickEvent(this, ga_Obj.transform.GetChild(jobnum + 16).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(jobnum + 16).gameObject);
            ga_Obj.transform.GetChild(jobnum + 16).GetChild(0).GetComponent<UILabel>().text = common[tempnum + 2];
            MainMenuManager.Instance.ga_State[jobnum + 16] = true;
        }
    }

    private void EndingFireworkJob(int jobnum)
    {
        // Text index is jobnum minus 23, 22 or 21. With jobnum 50 that gives common[27], [28] or
        // [29]. Unlike Ending_Job, no ga_State entry is set.
        if (PlayerStateManager.Instance.oldHouseType == 0)
        {
            fireEndingObj[0].SetActive(true);
            fireEndingObj[0].GetComponent<UIButton>().tweenTarget = null;
            AddOnClickEvent(this, fireEndingObj[0].GetComponent<UIButton>(), "NextButtonOn", fireEndingObj[0].gameObject);
            // GetComponentInChildren takes the first UILabel it finds, so each firework screen
            // should hold one label.
            fireEndingObj[0].GetComponentInChildren<UILabel>().text = common[jobnum - 23];
        }
        else if (PlayerStateManager.Instance.oldHouseType == 1)
        {
            fireEndingObj[1].SetActive(true);
            fireEndingObj[1].GetComponent<UIButton>().tweenTarget = null;
            AddOnClickEvent(this, fireEndingObj[1].GetComponent<UIButton>(), "NextButtonOn", fireEndingObj[1].gameObject);
            fireEndingObj[1].GetComponentInChildren<UILabel>().text = common[jobnum - 22];
        }
        else
        {
            fireEndingObj[2].SetActive(true);
            fireEndingObj[2].GetComponent<UIButton>().tweenTarget = null;
            AddOnClickEvent(this, fireEndingObj[2].GetComponent<UIButton>(), "NextButtonOn", fireEndingObj[2].gameObject);
            fireEndingObj[2].GetComponentInChildren<UILabel>().text = common[jobnum - 21];
        }
    }
       
    // 누르면 점차 사라지는 트위니
	private void NextButtonOn(GameObject obj)
	{
        // The enabled check ignores clicks while a fade is already running, so a double tap cannot
        // restart the tween or add another Dell callback.
        if (obj.GetComponent<TweenAlpha>().enabled == false)
		{
			// Recorded before the fade so Dell knows which object to hide once the reverse tween
			// finishes.
			off_Obj = obj;
			obj.GetComponent<TweenAlpha>().PlayReverse();
			obj.GetComponent<TweenAlpha>().enabled = true;
			obj.GetComponent<TweenAlpha>().AddOnFinished(Dell);
		}
	}

	// 게임 결과에 따라 다음 엔딩 보여주기.
	private void NextEndingMovie()
	{
        // Categories in order: 1 happiness, 2 friendship, 3 love, 4 fame, 5 work. Each one shows
        // exactly one screen through ObjSetActive.
        if (count_num == 1) //행복
        {
			if (player_Hobby == 0)
				ObjSetActive(7, 0);

			if(player_Hobby == 1)
			{
				// activeCount splits into three bands: up to 3, 4 to 7, and 8 or more. Example:
				// hobby 2 with activeCount 5 shows child 11 with text 3. Hobby 0 always shows
				// child 7 with text 0.
				if(PlayerStateManager.Instance.activeCount <= 3)
					ObjSetActive(7, 0);

				else if(PlayerStateManager.Instance.activeCount >= 4 && PlayerStateManager.Instance.activeCount <= 7)
					ObjSetActive(9, 1);

				else
					ObjSetActive(13, 5);
			}

			else if(player_Hobby == 2)
			{
				if(PlayerStateManager.Instance.activeCount <= 3)
					ObjSetActive(7, 0);

				else if(PlayerStateManager.Instance.activeCount >= 4 && PlayerStateManager.Instance.activeCount <= 7)
					ObjSetActive(11, 3);

				else
					ObjSetActive(15, 7);
			}

			else if(player_Hobby == 3)
			{
				if(PlayerStateManager.Instance.activeCount <= 3)
					ObjSetActive(7, 0);

				else if(PlayerStateManager.Instance.activeCount >= 4 && PlayerStateManager.Instance.activeCount <= 7)
					ObjSetActive(8, 2);

				else
					ObjSetActive(12, 6);
			}

			else if(player_Hobby == 4)
			{
				if(PlayerStateManager.Instance.activeCount <= 3)
					ObjSetActive(7, 0);

				else if(PlayerStateManager.Instance.activeCount >= 4 && PlayerStateManager.Instance.activeCount <= 7)
					ObjSetActive(10, 4);

				else
					ObjSetActive(14, 8);
			}
        }

        else if(count_num == 2) //우정
        {
			// friendCount bands are up to 3, 4 to 6, and 7 or more, giving children 16, 17 and 18.
			if(PlayerStateManager.Instance.friendCount <= 3)
				ObjSetActive(16, 9);
			else if(PlayerStateManager.Instance.friendCount >= 4 && PlayerStateManager.Instance.friendCount <= 6)
				ObjSetActive(17, 10);
			else
				ObjSetActive(18, 11);
        }

        else if (count_num == 3) //사랑
        {
			// girlFriendType 0 short-circuits to child 0. Otherwise babyType 0 picks children 4 to
			// 6 and any other babyType picks 1 to 3, both banded by familyCount at 3 and 6.
			if(PlayerStateManager.Instance.girlFriendType == 0)
				ObjSetActive(0, 12);
			else if(PlayerStateManager.Instance.babyType == 0) //아기
			{
				if(PlayerStateManager.Instance.familyCount <= 3)
					ObjSetActive(4, 13);
				else if(PlayerStateManager.Instance.familyCount >= 4 && PlayerStateManager.Instance.familyCount <= 6)
					ObjSetActive(5, 14);
				else
					ObjSetActive(6, 15);
			}
			else
			{
				if(PlayerStateManager.Instance.familyCount <= 3)
					ObjSetActive(1, 16);
				else if(PlayerStateManager.Instance.familyCount >= 4 && PlayerStateManager.Instance.familyCount <= 6)
					ObjSetActive(2, 17);
				else
					ObjSetActive(3, 18);
			}
        }
        else if (count_num == 4) //명성
        {

			// fame uses the same up to 3, 4 to 7, 8 or more bands, giving children 19, 20 and 21
			// with matching text indexes.
			if(PlayerStateManager.Instance.fame <= 3)
				ObjSetActive(19, 19);
			else if(PlayerStateManager.Instance.fame >= 4 && PlayerStateManager.Instance.fame <= 7)
				ObjSetActive(20, 20);
			else
				ObjSetActive(21, 21);
        }

        else if (count_num == 5) //일
        {
            
			// playerHappy is scaled by 12 before banding. For example, a product of 6 is above 5
			// and at most 9, so child 24 is shown. Every band here uses text 22.
			if(PlayerStateManager.Instance.playerHappy * 12 <= 2)
                ObjSetActive(22, 22);
			else if(PlayerStateManager.Instance.playerHappy * 12 > 2 && PlayerStateManager.Instance.playerHappy * 12 <= 5)
                ObjSetActive(23, 22);
			else if(PlayerStateManager.Instance.playerHappy * 12 > 5 && PlayerStateManager.Instance.playerHappy * 12 <= 9)
                ObjSetActive(24, 22);
			else
				ObjSetActive(25, 22);
		}
        else
        {
            // Past the last category ga_Obj itself fades. Because off_Obj is set to ga_Obj, Dell
            // will hide it without moving the chain on.
            ga_Obj.GetComponent<TweenAlpha>().PlayReverse();
            ga_Obj.GetComponent<TweenAlpha>().enabled = true;
            ga_Obj.GetComponent<TweenAlpha>().AddOnFinished(Dell);

            off_Obj = ga_Obj;
            // Reward is ten jewels per jewelryCount, e.g. 3 gives 30.
            MainMenuManager.Instance.Jewelry += MainMenuManager.Instance.jewelryCount * 10;
            
			// 모든 엔딩이 끝나고 게임 리셋 시키기.
			RewindManager.Ins.Rewind();
        }
    }

	// 엔딩 오브젝트 Setting
    private void ObjSetActive(int movienum, int strnum)
    {
        // char_num, in character-type order, chooses the text set: 0 normal, 1 extrovert, 2 introverted,
        // 3 accidental, 4 emotional. Any other value shows nothing, so Dell is never reached and the chain stops.
        switch (MainButtonManager.Instance.char_num)
        {
            case 0:
				ga_Obj.transform.GetChild(movienum).gameObject.SetActive(true);
				ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>().tweenTarget = null;
				AddOnClickEvent(this, ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(movienum).gameObject);
				ga_Obj.transform.GetChild(movienum).GetChild(0).GetComponent<UILabel>().text = normal_cha[strnum];
				MainMenuManager.Instance.ga_State[movienum] = true;
                break;
            case 1:
				ga_Obj.transform.GetChild(movienum).gameObject.SetActive(true);
				ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>().tweenTarget = null;
				AddOnClickEvent(this, ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(movienum).gameObject);
				ga_Obj.transform.GetChild(movienum).GetChild(0).GetComponent<UILabel>().text = extrovert_cha[strnum];
				MainMenuManager.Instance.ga_State[movienum] = true;
                break;
            case 2:
				ga_Obj.transform.GetChild(movienum).gameObject.SetActive(true);
				ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>().tweenTarget = null;
				AddOnClickEvent(this, ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(movienum).gameObject);
				ga_Obj.transform.GetChild(movienum).GetChild(0).GetComponent<UILabel>().text = introverted_cha[strnum];
				MainMenuManager.Instance.ga_State[movienum] = true;
                break;
            case 3:
				ga_Obj.transform.GetChild(movienum).gameObject.SetActive(true);
				ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>().tweenTarget = null;
				AddOnClickEvent(this, ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(movienum).gameObject);
				ga_Obj.transform.GetChild(movienum).GetChild(0).GetComponent<UILabel>().text = accidental_cha[strnum];
				MainMenuManager.Instance.ga_State[movienum] = true;
                break;
            case 4:
				ga_Obj.transform.GetChild(movienum).gameObject.SetActive(true);
				ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>().tweenTarget = null;
				AddOnClickEvent(this, ga_Obj.transform.GetChild(movienum).gameObject.GetComponent<UIButton>(), "NextButtonOn", ga_Obj.transform.GetChild(movienum).gameObject);
				ga_Obj.transform.GetChild(movienum).GetChild(0).GetComponent<UILabel>().text = emotional_cha[strnum];
				MainMenuManager.Instance.ga_State[movienum] = true;
                break;
        }
    }

	// 트위니 후에 실행되는 부분
	private void Dell()
	{
		off_Obj.SetActive(false);
		// Comparing with ga_Obj is what ends the chain: hiding a single screen moves to the next
		// category, while hiding the whole container after the final fade does not.
		if (off_Obj != ga_Obj)
		{
			count_num++;
			NextEndingMovie();
		}
	}
}
