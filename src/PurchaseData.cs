using UnityEngine;

/// <summary>
/// Field names act as JSON keys when serialized, so renaming one changes what data matches.
/// </summary>
[System.Serializable]
public class PurchaseData
{
    /// <summary>
    /// 주문 고유 번호. 결제마다 고유하게 생성되는 값
    /// </summary>
    public string orderldId;

    /// <summary> 구매한 application 패키지명 </summary>
    public string packageName;

    /// <summary> 구매 시간. 1970년 1월 1일 이후의 경과 시간을 밀리초로 표시 </summary> //Java상에서 java.util.Date 를 사용해서 넘버를 받아옴.
    public int purchaseTime;

    /// <summary> 구매 상태. (0 : 구매 , 1 : 취소). 구매한 항목이 취소 , 환불 처리가 될 경우 1로 표시 </summary>
    public int purchaseState;

    /// <summary> 개발자 측에 고유한 item 식별 정보 </summary>
    public string purchaseToken;
}
