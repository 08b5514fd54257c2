/*
 * Chooses what the rewind screen's label says when a rewind stops on certain life events, and
 * tells which interaction IDs count as real interaction objects. RewindPragnentWife reads three
 * pieces of player state: the static character type, the family skill level and the happiness
 * value. From these it copies one of 45 preset TextManager strings into
 * RewindManager.Ins.RewindLabel.text. RewindGirlFriend instead hides that same label, so whichever
 * of the two runs last decides what the player sees, and neither changes any other state.
 * IsReallyInteractionObject is a stateless lookup over a fixed set of IDs, and that set includes
 * the proposal IDs RewindGirlFriend covers.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime;


public partial class PlayerObjects : MonoBehaviour
{
    /// <summary>
    /// Works through three levels of nested branches: the outer level picks character type 0 to 4,
    /// the middle picks a skill band and the inner picks a happiness band, and each of the 45
    /// leaves assigns one TextManager field. The same shape is repeated for every type with only
    /// the field prefix changing, so a threshold change must be made in all five blocks to stay
    /// consistent. A character type outside 0 to 4 matches no branch and leaves the label's
    /// previous text in place. The label's active state is never touched here, so this does not
    /// undo the hiding done by RewindGirlFriend.
    /// </summary>
    void RewindPragnentWife()
    {
        // Type 0 block. playerCharacterType is read statically from PlayerStateManager while
        // happiness goes through PlayerStateManager.Instance, so both the static field and the
        // singleton must be set before this runs.
        if (PlayerStateManager.playerCharacterType == 0)
        {
            // Skill bands: 7 and above is the top band, 4 to 6 the middle, and anything below 4
            // (including 0 or a negative value) the bottom. The tests run highest first, so a
            // level of 9 stops here and never reaches the >= 4 test.
            if (PlayerSkillManager.instance.familySkillLevel >= 7)
            {
                // Happiness bands use inclusive lower bounds: exactly 0.66 counts as top, exactly
                // 0.33 as middle, and any value under 0.33, negative included, falls to the last
                // else. Example: skill 8 with happiness 0.5 fails this test, passes the 0.33 test
                // and gets the top-skill, middle-happiness string.
                if(PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬상_행복상_한국;
                }                
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬상_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬상_행복하_한국;
                }
            }
            else if (PlayerSkillManager.instance.familySkillLevel >= 4)
            {
                // Middle skill band, reached only for levels 4, 5 or 6 after the >= 7 test failed;
                // its happiness thresholds match those of the top band.
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬중_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬중_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬중_행복하_한국;
                }
            }
            else
            {
                // Bottom skill band, the fallthrough for every level under 4.
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬하_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬하_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_임신했을때_스킬하_행복하_한국;
                }
            }
        }
        else if (PlayerStateManager.playerCharacterType == 1)
        {
            // Type 1 block, with the same thresholds as type 0; only the text fields differ, by
            // their prefix.
            if (PlayerSkillManager.instance.familySkillLevel >= 7)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬상_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬상_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬상_행복하_한국;
                }
            }
            else if (PlayerSkillManager.instance.familySkillLevel >= 4)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬중_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬중_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬중_행복하_한국;
                }
            }
            else
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬하_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬하_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_임신했을때_스킬하_행복하_한국;
                }
            }
        }
        else if (PlayerStateManager.playerCharacterType == 2)
        {
            // Type 2 block. Example: type 2 with skill 5 and happiness 0.7 fails the >= 7 test,
            // passes >= 4, then passes >= 0.66, and so assigns the middle-skill, top-happiness
            // field of this prefix.
            if (PlayerSkillManager.instance.familySkillLevel >= 7)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬상_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬상_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬상_행복하_한국;
                }
            }
            else if (PlayerSkillManager.instance.familySkillLevel >= 4)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬중_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬중_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬중_행복하_한국;
                }
            }
            else
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬하_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬하_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_임신했을때_스킬하_행복하_한국;
                }
            }
        }
        else if (PlayerStateManager.playerCharacterType == 3)
        {
            // Type 3 block, with the same three-by-three layout of skill and happiness bands.
            if (PlayerSkillManager.instance.familySkillLevel >= 7)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬상_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬상_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬상_행복하_한국;
                }
            }
            else if (PlayerSkillManager.instance.familySkillLevel >= 4)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬중_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬중_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬중_행복하_한국;
                }
            }
            else
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬하_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬하_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_임신했을때_스킬하_행복하_한국;
                }
            }
        }
        else if (PlayerStateManager.playerCharacterType == 4)
        {
            // Type 4 block, the last recognised type; a type of 5 or more, or a negative one,
            // skips this and every other block.
            if (PlayerSkillManager.instance.familySkillLevel >= 7)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬상_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬상_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬상_행복하_한국;
                }
            }
            else if (PlayerSkillManager.instance.familySkillLevel >= 4)
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬중_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬중_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬중_행복하_한국;
                }
            }
            else
            {
                if (PlayerStateManager.Instance.playerHappy >= 0.66f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬하_행복상_한국;
                }
                else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬하_행복중_한국;
                }
                else
                {
                    RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_임신했을때_스킬하_행복하_한국;
                }
            }
        }
    }

    // Look-back line of a proposal (60066-60073). The text data hold no proposal lines, so rather than
    // keep the line of the event rewound before, the label is hidden while the rewind waits here.
    void RewindGirlFriend(InteractionObject target, RewindStateStruct rewindStateStruct)
    {
        // Only deactivates the label's GameObject and leaves its text as it was, so if the label
        // is shown again later it displays that older text unless the text is rewritten first.
        RewindManager.Ins.RewindLabel.gameObject.SetActive(false);
    }
    /// <summary>
    /// Returns true only when interactionID is one of the IDs listed in the condition, and false
    /// for every other value, including 0 and negative IDs. It reads and writes no state, so it can
    /// be called at any time and in any order.
    /// </summary>
    public bool IsReallyInteractionObject(int interactionID)//이 오브젝트가 실제 인터렉션 오브젝트인가?
    {
        // The IDs are compared one by one in the order written, and the chain stops at the first
        // match. The list is not in numeric order, so scan all of it before adding an ID, although
        // a repeated ID would change nothing. It includes 60066 through 60073, the proposal IDs
        // that RewindGirlFriend handles.
        if (interactionID == 60128
            || interactionID == 60129
            || interactionID == 60130
            || interactionID == 60001
            || interactionID == 60002
            || interactionID == 60004
            || interactionID == 60014
            || interactionID == 60015
            || interactionID == 60019
            || interactionID == 60021
            || interactionID == 60026
            || interactionID == 60028
            || interactionID == 60033
            || interactionID == 60037
            || interactionID == 60048
            || interactionID == 60051
            || interactionID == 60086
            || interactionID == 60087
            || interactionID == 60090
            || interactionID == 60091
            || interactionID == 60092
            || interactionID == 60093
            || interactionID == 60094
            || interactionID == 60095
            || interactionID == 60097
            || interactionID == 60121
            || interactionID == 60041
            || interactionID == 60107
            || interactionID == 60066
            || interactionID == 60067
            || interactionID == 60068
            || interactionID == 60069
            || interactionID == 60070
            || interactionID == 60071
            || interactionID == 60072
            || interactionID == 60073
            || interactionID == 60143
            || interactionID == 60144
            || interactionID == 60110
            || interactionID == 60137
            || interactionID == 60138
            || interactionID == 60142

            || interactionID == 60145
            || interactionID == 60146
            || interactionID == 60147

            || interactionID == 60148
            || interactionID == 60149

            ) //조우 인터렉션
        {
            // Reached as soon as any listed ID matches.
            return true;
        }
        else
        {
            // Any ID not listed ends up here; for example, 60003 returns false even though 60002
            // and 60004 on either side of it are listed.
            return false;
        }
    }
}
