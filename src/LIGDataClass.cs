// The local save: what the player keeps across runs, copied from the managers and back; field names are the JSON keys.
using System;

/// <summary>
/// [Serializable] with public fields of plain types and arrays is what lets JsonUtility.ToJson in
/// ADHDataManager.SaveLIGDataToLocal write every field below; a private field without
/// [SerializeField] would not reach the saved file.
/// </summary>
[Serializable]
public class LIGDataClass
{
    // MainMenuManager (not jewelryCount: a life's count, turned into gems at its end and reset only by the reload)
    public int Jewelry;
    public bool movie_skip;
    public int movie_skip_count;
    public bool[] buy_State_1;
    public bool[] buy_State_2;
    public int police_buy;
    public bool isFireWork;
    public int[] list_data;
    public bool[] list_state;
    public bool[] ga_State;
    public bool share_state;
    public bool[] localCoupon;

    // MainButtonManager
    public int movie_count;
    public int lastADView;
    public int char_num;
    public int[] fireArchievementData;
    public int[] fireEndCount;
    public bool noInterstitialAd;
    public int lig_language;

    // GameStateManager: counters and histories that span lives
    public int clearCount;
    public int reviewCount;
    public int ex_GirlType;
    public int clerk_Ac18;
    public int friend_reject_Ac35;
    public int housewife_Ac15;
    public int wife_Ac39;
    public int[] historyHobby;
    public int[] historyCar;
    public int[] historyHouse;
    public int[] historyFlower;
    public int[] historyGirl;

    /// <summary>
    /// Snapshot of the three managers, taken just before serialising. Scalars are copied by value,
    /// but each array field is assigned by reference, so this object and the manager share one
    /// array; SaveLIGDataToLocal serialises right after, so the file holds the values of that
    /// moment.
    /// </summary>
    public void SettingValues()
    {
        MainMenuManager menu = MainMenuManager.Instance;
        MainButtonManager button = MainButtonManager.Instance;
        // When it has nothing cached, GameStateManager.Instance looks the component up with
        // FindObjectOfType, so one must be in the loaded scene for the reads below to work.
        GameStateManager state = GameStateManager.Instance;

        Jewelry = menu.Jewelry;
        movie_skip = menu.movie_skip;
        movie_skip_count = menu.movie_skip_count;
        buy_State_1 = menu.buy_State_1;
        buy_State_2 = menu.buy_State_2;
        police_buy = menu.police_buy;
        isFireWork = menu.isFireWork;
        list_data = menu.list_data;
        list_state = menu.list_state;
        ga_State = menu.ga_State;
        share_state = menu.share_state;
        localCoupon = menu.localCoupon;

        movie_count = button.movie_count;
        lastADView = button.lastADView;
        char_num = button.char_num;
        fireArchievementData = button.fireArchievementData;
        fireEndCount = button.fireEndCount;
        noInterstitialAd = button.noInterstitialAd;
        lig_language = button.lig_language;

        clearCount = state.clearCount;
        reviewCount = state.reviewCount;
        ex_GirlType = state.ex_GirlType;
        clerk_Ac18 = state.clerk_Ac18;
        friend_reject_Ac35 = state.friend_reject_Ac35;
        housewife_Ac15 = state.housewife_Ac15;
        wife_Ac39 = state.wife_Ac39;
        historyHobby = state.historyHobby;
        historyCar = state.historyCar;
        historyHouse = state.historyHouse;
        historyFlower = state.historyFlower;
        historyGirl = state.historyGirl;
    }

    /// <summary>
    /// The reverse of SettingValues, field for field. Scalars simply overwrite the managers'
    /// values; arrays go through CopyInto, so each manager keeps its own array object and length
    /// and only the saved entries are written into it.
    /// </summary>
    public void ApplyValues()
    {
        MainMenuManager menu = MainMenuManager.Instance;
        MainButtonManager button = MainButtonManager.Instance;
        GameStateManager state = GameStateManager.Instance;

        menu.Jewelry = Jewelry;
        menu.movie_skip = movie_skip;
        menu.movie_skip_count = movie_skip_count;
        CopyInto(buy_State_1, menu.buy_State_1);
        CopyInto(buy_State_2, menu.buy_State_2);
        menu.police_buy = police_buy;
        menu.isFireWork = isFireWork;
        CopyInto(list_data, menu.list_data);
        CopyInto(list_state, menu.list_state);
        CopyInto(ga_State, menu.ga_State);
        menu.share_state = share_state;
        CopyInto(localCoupon, menu.localCoupon);

        button.movie_count = movie_count;
        button.lastADView = lastADView;
        button.char_num = char_num;
        CopyInto(fireArchievementData, button.fireArchievementData);
        CopyInto(fireEndCount, button.fireEndCount);
        button.noInterstitialAd = noInterstitialAd;
        button.lig_language = lig_language;

        state.clearCount = clearCount;
        state.reviewCount = reviewCount;
        state.ex_GirlType = ex_GirlType;
        state.clerk_Ac18 = clerk_Ac18;
        state.friend_reject_Ac35 = friend_reject_Ac35;
        state.housewife_Ac15 = housewife_Ac15;
        state.wife_Ac39 = wife_Ac39;
        CopyInto(historyHobby, state.historyHobby);
        CopyInto(historyCar, state.historyCar);
        CopyInto(historyHouse, state.historyHouse);
        CopyInto(historyFlower, state.historyFlower);
        CopyInto(historyGirl, state.historyGirl);
    }

    // The scene sizes the managers' arrays; the saved values fill them as far as both reach.
    static void CopyInto<T>(T[] saved, T[] target)
    {
        // A null saved array leaves the manager's array as it was; Array.Copy would throw on a
        // null source.
        if (saved != null)
        {
            // Only the overlap is copied. A saved historyGirl of 6 entries going into the scene's
            // 8 fills slots 0 to 5 and keeps slots 6 and 7. A saved array of 10 going into 8
            // copies 8 entries and drops the last 2.
            Array.Copy(saved, target, Math.Min(saved.Length, target.Length));
        }
    }
}
