/*
 * Defines the game's integer identifiers as named constants, grouped by magnitude into bands: 0
 * for game flow, 3000 for map speed, 10000 for stored status values, 20000 for items, 30000 for
 * skills and UI, 40000 for behaviour triggers, 60000 for interactions, 70000 for recognition
 * doors, 80000 for font effects, 90000 for skill staging and 100000 for item patterns. No two
 * constants in the file share a value, so one int can be tested against any of them without
 * ambiguity. Because each is const, other code reads it as IndexManager.Name without an instance.
 * ItemStruct is a separate serializable record holding a flag, a count and two vertical positions.
 */
using UnityEngine;

/// <summary>
/// Inherits MonoBehaviour but declares no fields, methods or Unity callbacks, so attaching it to a
/// GameObject adds no behaviour; the constants work without any instance.
/// </summary>
public class IndexManager : MonoBehaviour {

	//게임 진행 상황 (0의 번대)
	public const int 게임_로고 = 0;
	public const int 게임_로비 = 1;
	public const int 게임_진행 = 2;
	public const int 게임_종료 = 3;
	
	//맵 속도 (3000번대)
	public const int 맵_속도_일반1 = 3000;//1인칭 시점이 달려갈때
	public const int 맵_속도_일반2 = 3001;//3인칭 시점이 달려갈때
	public const int 맵_속도_2층올라가다 = 3002;
	public const int 맵_속도_2층내려가다 = 3003;
	public const int 맵_속도_리와인드1 = 3004;//되감기 달려갈 때와 정확한 위치 도달시 멈출 때
	public const int 맵_속도_리와인드2 = 3005;//리와인드 되감기 느리게 갈 때
	public const int 맵_멈추다 = 3006;
	public const int 맵_완전멈추다 = 3007; //비동기 문제를 방지
	
	//매니저에 저장하는 수치
	public const int 상태_전구 = 10000;    //말, 낙서
	public const int 상태_아이 = 10001;    //아이콘, 뽀샵, 착시
	public const int 상태_붓 = 10002;    //화가 스킬
	public const int 상태_교수 = 10003;
	public const int 상태_의사 = 10004; 
	public const int 상태_화가 = 10005;
	public const int 상태_운동 = 10006;
	public const int 상태_음악 = 10007;
	public const int 상태_담배 = 10008;
	public const int 상태_업_체력 = 10009;
	public const int 상태_다운_체력 = 10010;
	public const int 상태_업_행복도 = 10011; 
	public const int 상태_다운_행복도 = 10012; 
	public const int 상태_업_교수 = 10013;
	public const int 상태_업_의사 = 10014;
	public const int 상태_업_화가 = 10015;
	public const int 상태_업_운동 = 10016;
	public const int 상태_업_음악 = 10017;
	public const int 상태_업_돈 = 10018;
	public const int 상태_다운_돈 = 10019;
	
	
	//2만번대는 아이템
	public const int 아이템_젖병 = 20000;
	public const int 아이템_전구 = 20001;
	public const int 아이템_청진기 = 20002;
	public const int 아이템_독서 = 20003;
	public const int 아이템_운동 = 20004;
	public const int 아이템_그림 = 20005;
	public const int 아이템_음악 = 20006;
	public const int 아이템_돈 = 20007;
	public const int 아이템_역기 = 20008;
	public const int 아이템_럭비 = 20009;
	public const int 아이템_담배 = 20010;
	public const int 아이템_초밥 = 20011;
	public const int 아이템_라면 = 20012;
	public const int 아이템_치킨 = 20013;
	public const int 아이템_신문 = 20020;
	public const int 아이템_시계 = 20021;
	public const int 아이템_똥 = 20014;
	public const int 아이템_장난감 = 20016;
	public const int 아이템_애기사랑 = 20015;
	public const int 아이템_쓰레기봉투 = 20018;
	public const int 아이템_빗자루 = 20019;
	public const int 아이템_옷무더기 = 20017;
	public const int 아이템_큰꽃구매 = 20022;
	public const int 아이템_작은꽃구매 = 20023;
	/// <summary>
	/// The four car purchases are consecutive, so 자동차구매_1 plus (n - 1) gives purchase n; for
	/// example 20024 + 2 = 20026 is 자동차구매_3.
	/// </summary>
	public const int 아이템_자동차구매_1 = 20024;
	public const int 아이템_자동차구매_2 = 20025;
	public const int 아이템_자동차구매_3 = 20026;
	public const int 아이템_자동차구매_4 = 20027;
	public const int 아이템_보석 = 20028;

	//3만번대는 #스킬# 관련
	public const int 운동 = 30000;
	public const int 음악 = 30001;
	public const int 그림 = 30002;
	public const int 행동스킬 = 30003;	// 0은 운동, 1은 음악, 2는 그림
	public const int 친구스킬 = 30004;
	public const int 가족스킬 = 30005;
	/// <summary>
	/// The three action-skill activation slots are consecutive, 30006 to 30008, directly before the
	/// friend and family activations.
	/// </summary>
	public const int 행동스킬활성화_1 = 30006;
	public const int 행동스킬활성화_2 = 30007;
	public const int 행동스킬활성화_3 = 30008;
	public const int 친구스킬활성화 = 30009;
	public const int 가족스킬활성화 = 30010;
	public const int 체력수치UI = 30011;// 체력, 행복도, 돈은 #UI에 알구매려주기만#
	public const int 행복도수치UI = 30012;
	public const int 돈UI = 30013;
	public const int 캐시UI = 30014;
	
	//4만번대는 행동트리거
	public const int 행동_아기_졸기 = 40000;
	public const int 행동_외향_애기 = 40001;
	
	//6만번대는 상호작용
    public const int 상호작용_부모 = 60000;
    public const int 상호작용_미끄럼틀 = 60001;
    public const int 상호작용_멍멍이 = 60002;
    public const int 상호작용_동생 = 60003;
    public const int  상호작용_낙서 = 60004;
    public const int  상호작용_취미_축구 = 60005;
    public const int  상호작용_취미_색소폰 = 60006;
    public const int  상호작용_취미_기타 = 60007;
    public const int  상호작용_취미_그림 = 60008;
    public const int  상호작용_일진 = 60009;
    public const int  상호작용_학생_친구1 = 60010;
    public const int  상호작용_학생_친구2 = 60011;
    public const int  상호작용_학생_친구3 = 60012;
    public const int  상호작용_학생_친구4 = 60013;
    public const int  상호작용_만화책 = 60014;
    public const int  상호작용_말뚝박기 = 60015;
    public const int  상호작용_자판기 = 60016;
    public const int  상호작용_신입사원 = 60017;
    public const int  상호작용_신입사원_끝 = 60018;
    public const int  상호작용_복사기_청년 = 60019;
    public const int  상호작용_회사원친구 = 60020;
    public const int  상호작용_회사원이벤트 = 60021;
    public const int  상호작용_회사원히어로 = 60022;
    public const int  상호작용_안두인 = 60023;
    public const int  상호작용_의사친구 = 60024;
    public const int  상호작용_의사이벤트 = 60026;
    public const int  상호작용_교수친구 = 60027;
    public const int  상호작용_교수이벤트 = 60028;
    public const int  상호작용_화가이벤트 = 60033;
    public const int  상호작용_화가친구 = 60034;
    public const int  상호작용_축구선수이벤트 = 60037;
    public const int  상호작용_축구선수친구 = 60038;
    public const int  상호작용_경찰친구 = 60039;
    public const int  상호작용_경찰범인 = 60041;
    public const int  상호작용_범인모습 = 60042;
    public const int  상호작용_범인삭제박스 = 60043;
    public const int  상호작용_노동자친구 = 60045;
    public const int  상호작용_노동자이벤트 = 60048;
    public const int  상호작용_가수친구 = 60049;
    public const int  상호작용_가수이벤트 = 60051;
    public const int  상호작용_합동공연 = 60052;
    public const int  상호작용_큰꽃 = 60053;
    public const int  상호작용_작은꽃 = 60054;
    public const int  상호작용_스포츠카 = 60055;
    public const int  상호작용_세단차 = 60056;
    public const int  상호작용_작은차 = 60057;
    public const int  상호작용_트럭 = 60058;
    public const int  상호작용_자동차걸 = 60059;
    /// <summary>
    /// The six boarding values for vehicles run 60060 to 60065 without gaps.
    /// </summary>
    public const int  상호작용_탑승스포츠카 = 60060;
    public const int  상호작용_탑승세단카 = 60061;
    public const int  상호작용_탑승작은카 = 60062;
    public const int  상호작용_탑승트럭 = 60063;
    public const int  상호작용_탑승버스 = 60064;    
    public const int  상호작용_탑승타요버스 = 60065;  
    /// <summary>
    /// The eight wife values are consecutive from 60066 to 60073.
    /// </summary>
    public const int  상호작용_부인1 = 60066;
    public const int  상호작용_부인2 = 60067;
    public const int  상호작용_부인3 = 60068;
    public const int  상호작용_부인4 = 60069;
    public const int  상호작용_부인5 = 60070;
    public const int  상호작용_부인6 = 60071;
    public const int  상호작용_부인7 = 60072;
    public const int  상호작용_부인8 = 60073;
    public const int  상호작용_자동차생성충돌 = 60077;
    public const int  상호작용_신혼집생성 = 60078; 
    public const int  상호작용_노총각모듈 = 60079; 
    public const int  상호작용_신혼집계단 = 60080;
    public const int  상호작용_신혼집입장 = 60081;
    public const int  상호작용_늙은개 = 60082;
    public const int  상호작용_신혼집1층모듈 = 60083;
    public const int  상호작용_신혼집2층모듈 = 60084;
    public const int  상호작용_직장인중년모듈 = 60085;
    public const int  상호작용_중년직장인물통 = 60086;
    public const int  상호작용_중년직장인복사기 = 60087;
    public const int  상호작용_중년안기모 = 60088;
    public const int  상호작용_중년여자사원 = 60089;
    public const int  상호작용_중년화가이벤트 = 60090;
    public const int  상호작용_중년의사이벤트 = 60091;
    public const int  상호작용_중년가수이벤트 = 60092;
    public const int  상호작용_중년경찰이벤트 = 60093;
    public const int  상호작용_중년축구선수이벤트 = 60094;
    public const int  상호작용_중년교수이벤트 = 60095;
    public const int  상호작용_중년노동자이벤트 = 60097;
    public const int  상호작용_중간집 = 60100;
    public const int  상호작용_부자집 = 60101;
    public const int  상호작용_중년노년모듈 = 60102; 
    public const int  상호작용_노년반복모듈 = 60103; 
    public const int  상호작용_거지부인 = 60104; 
    public const int  상호작용_중간부인 = 60105; 
    public const int  상호작용_부자부인 = 60106; 
    public const int  상호작용_거지죽음 = 60107;
    public const int  상호작용_중간죽음 = 60108;
    public const int  상호작용_부자죽음 = 60109;
    public const int  상호작용_죽음맵트리거 = 60110;
    public const int  상호작용_아기맵변경 = 60111;
    public const int  상호작용_맵중간 = 60112;
    /// <summary>
    /// 맵뷰작용 lacks the 상호작용_ prefix but lies inside the 60000 interaction band, between 60112 and
    /// 60114.
    /// </summary>
    public const int  맵뷰작용 = 60113;
    public const int  상호작용_설날부모님 = 60114;
    public const int  상호작용_자전거 = 60115;
    public const int  상호작용_벚나무 = 60116;
    public const int  상호작용_여행지 = 60117;
    public const int  상호작용_가정주부모듈 = 60118;
    public const int  상호작용_가정주무중년모듈 = 60119;
    public const int  상호작용_주부오브젝트_1 = 60120;    
    public const int  상호작용_주부오브젝트_2 = 60121;
    public const int  상호작용_주부돈_1 = 60122;
    public const int  상호작용_주부돈_2 = 60123;
    public const int  상호작용_늙은친구 = 60124;
    public const int  상호작용_백의의천사 = 60125;
    public const int  상호작용_거지문 = 60126;
    public const int  상호작용_늙은거지 = 60127;
    public const int  상호작용_거지와이프죽음 = 60128;
    public const int  상호작용_노말와이프죽음 = 60129;
    public const int  상호작용_부자와이프죽음 = 60130;
    public const int  상호작용_노년종료모듈 = 60131;
    public const int  상호작용_노년입장모듈 = 60132;
    public const int  상호작용_어항 = 60133;
    public const int  상호작용_가족사진 = 60134;
    public const int  상호작용_화분 = 60135;
    public const int  상호작용_소방관친구 = 60136;
    public const int  상호작용_소방관작은불 = 60137;
    public const int  상호작용_소방관큰불 = 60138;
    public const int  상호작용_소방관계단 = 60139;
    public const int  상호작용_소방관시민구출 = 60140;
    public const int  상호작용_소방관동료구출 = 60141;
    /// <summary>
    /// Each pregnancy value is its wife value plus 76. For example, 부인1 60066 + 76 = 60142, and 부인8
    /// 60073 + 76 = 60149, so the two groups keep the same order.
    /// </summary>
    public const int  상호작용_부인1_임신 = 60142;
    public const int  상호작용_부인2_임신 = 60143;
    public const int  상호작용_부인3_임신 = 60144;
    public const int  상호작용_부인4_임신 = 60145;
    public const int  상호작용_부인5_임신 = 60146;
    public const int  상호작용_부인6_임신 = 60147;
    public const int  상호작용_부인7_임신 = 60148;
    public const int  상호작용_부인8_임신 = 60149;
    
//	7만번대는 인식 문
    public const int 유아아동문 = 70000;
    public const int 아동학생문 = 70001;
    public const int 복도교실문 = 70002;
    public const int 교실복도문 = 70003;
    public const int 학생어른문 = 70004;
    public const int 중년노년문 = 70005;
    public const int 프러포즈문 = 70006;
    public const int 리와인드종료 = 70007;
    public const int 자동차탑승 = 70008;
    public const int 자동차중간 = 70009;
    public const int 자동차하차 = 70010;
   	public const int 부동산가격체크 = 70011;
   	public const int 아동시작문 = 70012;
   	public const int 유아아이템시작 = 70013;
   	public const int 유아아이템종료 = 70014;
   	public const int 아동아이템시작 = 70015;
   	public const int 아동아이템종료 = 70016;
   	
   	/// <summary>
   	/// Font-effect values run 80000 to 80025 with no gaps. Korean and English-named effects share
   	/// one sequence.
   	/// </summary>
   	public const int 폰트효과_새강아지친구 = 80000;
   	public const int 폰트효과_아동전구효과 = 80001;
   	public const int 폰트효과_아동동생효과 = 80002;
   	public const int 폰트효과_아동낙서효과 = 80003;
   	public const int 폰트효과_새친구 = 80004;
   	public const int 폰트효과_꺼져 = 80005;
   	public const int 폰트효과_대성공 = 80006;
   	public const int 폰트효과_성공 = 80007;
   	public const int 폰트효과_실패 = 80008;
   	public const int 폰트효과_HUU = 80009;
   	public const int 폰트효과_SORRY = 80010;
   	public const int 폰트효과_CLAP = 80011;
   	public const int 폰트효과_HMMM = 80012;
   	public const int 폰트효과_NICE = 80013;
   	public const int 폰트효과_OPPS = 80014;
   	public const int 폰트효과_SOCCER = 80015;
   	public const int 폰트효과_SUCCESS = 80016;
   	public const int 폰트효과_OTL = 80017;
   	public const int 폰트효과_YEAH = 80018;
   	public const int 폰트효과_BUSTED = 80019;
   	public const int 폰트효과_BUY = 80020;
   	public const int 폰트효과_TT = 80021;
   	public const int 폰트효과_THANKYOU = 80022;
   	public const int 폰트효과_HELLOSIR = 80023;
   	public const int 폰트효과_OHMY = 80024;
   	public const int 폰트효과_HERO = 80025;
	
	//스킬 연출용
	public const int 스킬_획득_화가 = 90000;	// 0~3 스킬 종류별 획득 연출
	public const int 스킬_획득_운동 = 90001;
	public const int 스킬_획득_기타 = 90002;
	public const int 스킬_획득_색소폰 = 90003;
	public const int 스킬_사용_화가 = 90004;	// 4~7 스킬 종류별 사용 연출
	public const int 스킬_사용_운동 = 90005;
	public const int 스킬_사용_기타 = 90006;
	public const int 스킬_사용_색소폰 = 90007;
	
	//아이템 패턴 재사용 연출용
	public const int 아이템패턴_아기 = 100001;
	public const int 아이템패턴_아동 = 100002;
	public const int 아이템패턴_학생 = 100003;
	public const int 아이템패턴_청년 = 100004;
	public const int 아이템패턴_주부 = 100005;
	public const int 아이템패턴_중년 = 100006;
	public const int 아이템패턴_노년 = 100007;
}


 /// <summary>
 /// [System.Serializable] lets Unity store and show instances of this type in serialized fields of
 /// components and assets. It is declared as a class, so it is a reference type: copying a variable
 /// shares the same object, and a change made through one reference is seen through every other.
 /// </summary>
 [System.Serializable]
public class ItemStruct    // 아이템 개수 갖고있는 구조체 
{
    /// <summary>
    /// Defaults to false for a new instance unless serialized data sets it.
    /// </summary>
    public bool isPassing;
    /// <summary>
    /// Starts at 0. The type itself places no lower or upper bound on the count, so any limit must
    /// come from the code that changes it.
    /// </summary>
    public int amount;
    /// <summary>
    /// The two positions are independent floats, each 0f by default; nothing in the type keeps them
    /// ordered relative to each other.
    /// </summary>
    public float yPosition_1;
    public float yPosition_2;
}
