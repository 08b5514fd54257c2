/*
 * Replays one recorded interaction during a rewind. It either rebuilds the rewind label from
 * TextManager strings or, for ids without a case of their own, restarts the interaction through
 * parentsObject. The label is chosen by nested tests on three things: the static
 * PlayerStateManager.playerCharacterType (0 to 4), the saved objectState, and thresholds on
 * PlayerStateManager.Instance.playerHappy. A few cases also test fame or familySkillLevel. Each
 * labelled case calls RewindLabelString before its own assignments, so the text set here is what
 * remains in RewindManager.Ins.RewindLabel. The method depends on tmpInteractiveId already holding
 * the id being replayed; if it does not, the method only logs an error.
 */
using UnityEngine;

public partial class PlayerObjects : MonoBehaviour
{
	/// <summary>
	/// Takes the interaction object being replayed and the saved RewindStateStruct. From that
	/// struct only objectState is read, and it picks the outcome branch. Nothing is returned. The
	/// effects are the label text, Time.timeScale in two case groups, the parentsObject flag in
	/// three cases, and in the default branch the player's visibility, the map speed and the
	/// target's state. Happiness, fame and skill level are read from the managers when this runs,
	/// so the label reflects their values at that moment.
	/// </summary>
	private void RewindInterAction(InteractionObject target, RewindStateStruct rewindStateStruct)
	{
		// Both ids must match before anything is replayed. tmpInteractiveId is a field of this
		// class set elsewhere. On a mismatch control goes to the outer else, which only writes a
		// console line: the label, the time scale and the target are all left as they were.
		if (tmpInteractiveId == target.interactionID)
		{
			// Second gate. An id that passed the equality test can still be rejected here, and
			// unlike the mismatch path this return writes no log. Every branch below, including
			// default, runs only after both checks pass.
			if (!IsReallyInteractionObject(target.interactionID))
			{
				return;
			}
			// Dispatch on the interaction id. Listed ids build a label. Ids 60066 to 60073 share
			// one branch that hands off to RewindGirlFriend. Any other id reaches default, which
			// restarts the interaction instead of showing text. A new id that should show a label
			// needs its own case here; without one it takes the default replay path.
			switch (target.interactionID)
			{
			// The only case that deactivates sub-objects, and one of two places that sets the time
			// scale to zero. Its label uses three happiness bands with cut-offs at 0.66 and 0.33.
			// objectState is not read at all, so every saved outcome gives the same text for a
			// given type and score.
			case 60002:
				// Runs before the label is chosen, so whatever SubObjectManager hides is already
				// hidden when the text is set. Which objects are affected is decided inside that
				// manager.
				SubObjectManager.ins.SetSubObjectsAllActiveFalse();
				// If RewindLabelString writes RewindLabel.text, the assignments below replace that
				// text whenever the character type is 0 to 4. For any other type no case matches,
				// and its result is what stays on screen.
				RewindLabelString(target, rewindStateStruct);
				// Setting Unity's Time.timeScale to 0 freezes scaled time, so anything advanced by
				// Time.deltaTime stops. The label assignments that follow are plain field writes
				// in this same call, so they still take effect at once.
				Time.timeScale = 0f;
				// Chooses the TextManager field by character type. The name prefix follows the
				// type here and in every other case of this method: 0 uses 기본_, 1 uses 외향_, 2 uses
				// 내향_, 3 uses 분석_, 4 uses 감정_. Within a type the happiness band decides the
				// suffix.
				switch (PlayerStateManager.playerCharacterType)
				{
				// Both tests are greater-or-equal. playerHappy of 0.66 or more gives the 행복상
				// field, 0.33 up to just below 0.66 gives 행복중, and anything lower gives 행복하.
				// Example: exactly 0.66 takes the first branch, while 0.659 takes the second.
				case 0:
					if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						// Chosen for type 0 when playerHappy is at least 0.66. Values above 1 also
						// land here, because no upper bound is checked.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_강아지_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_강아지_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_강아지_행복하_한국;
					}
					break;
				// Type 1 trace: playerHappy 0.4 fails the 0.66 test, passes 0.33, and selects
				// 외향_강아지_행복중_한국.
				case 1:
					if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_강아지_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_강아지_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_강아지_행복하_한국;
					}
					break;
				// Type 2 trace: playerHappy 0.1 fails both tests and falls to the final else,
				// giving 내향_강아지_행복하_한국. Negative values and NaN land there too, because every
				// comparison with NaN is false.
				case 2:
					if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_강아지_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_강아지_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_강아지_행복하_한국;
					}
					break;
				// Type 3 trace: playerHappy 0.9 passes the first test, so 분석_강아지_행복상_한국 is used
				// and the other two tests are never evaluated.
				case 3:
					if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_강아지_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_강아지_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_강아지_행복하_한국;
					}
					break;
				// Type 4 uses the same bands. A score of exactly 0.33 selects 감정_강아지_행복중_한국
				// because the comparison includes the boundary.
				case 4:
					if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_강아지_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_강아지_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_강아지_행복하_한국;
					}
					break;
				}
				// Leaves the id switch. Nothing follows the switch, so the method ends here with
				// scaled time frozen.
				break;
			// Two outcomes on four happiness bands. objectState 1 selects the 성공 fields; any other
			// value, including 0, 2 or a negative number, selects 실패. Unlike 60002, the time scale
			// is not changed.
			case 60019:
				RewindLabelString(target, rewindStateStruct);
				// Only state 1 counts as the first outcome here. Ids such as 60087 also accept 3,
				// and 60121 also accepts 2, so the meaning of a state value has to be checked case
				// by case before it is changed.
				if (rewindStateStruct.objectState == 1)
				{
					// Four bands, tested from the top: 0.83 or more gives 행복최상, 0.5 up to just
					// below 0.83 gives 행복상, 0.25 up to just below 0.5 gives 행복중, and below 0.25
					// gives 행복하. The order matters: if the 0.5 test came first, a score of 0.9
					// would stop there and never reach 행복최상.
					switch (PlayerStateManager.playerCharacterType)
					{
					// Type 0 trace: playerHappy exactly 0.83 passes the first test and yields
					// 기본_회사원_청년_성공_행복최상_한국. A score of 0.829 would drop to the 행복상 field.
					case 0:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_성공_행복하_한국;
						}
						break;
					// Type 1 trace: playerHappy 0.6 fails 0.83, passes 0.5, and gives
					// 외향_회사원_청년_성공_행복상_한국.
					case 1:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_성공_행복하_한국;
						}
						break;
					// Type 2 trace: playerHappy 0.3 fails 0.83 and 0.5, passes 0.25, and gives
					// 내향_회사원_청년_성공_행복중_한국.
					case 2:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_성공_행복하_한국;
						}
						break;
					// Type 3 trace: playerHappy 0 fails all three tests and gives
					// 분석_회사원_청년_성공_행복하_한국.
					case 3:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_성공_행복하_한국;
						}
						break;
					// Type 4 trace: playerHappy exactly 0.5 counts as inclusive and gives
					// 감정_회사원_청년_성공_행복상_한국, not the 행복중 field.
					case 4:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_성공_행복하_한국;
						}
						break;
					}
				}
				else
				{
					// Reached for every objectState except 1. The per-type switch and the four
					// bands are the same, but every field name has 실패 in place of 성공.
					switch (PlayerStateManager.playerCharacterType)
					{
					// Type 0 failure trace: playerHappy exactly 0.25 gives 기본_회사원_청년_실패_행복중_한국,
					// while 0.2499 gives the 행복하 field.
					case 0:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_청년_실패_행복하_한국;
						}
						break;
					// Type 1 failure trace: playerHappy 0.95 gives 외향_회사원_청년_실패_행복최상_한국. The band
					// comes from the score alone, whichever outcome was recorded.
					case 1:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_청년_실패_행복하_한국;
						}
						break;
					// Type 2 failure trace: playerHappy 0.7 falls in the 0.5 band and gives
					// 내향_회사원_청년_실패_행복상_한국.
					case 2:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_청년_실패_행복하_한국;
						}
						break;
					// Type 3 failure trace: playerHappy 0.1 gives 분석_회사원_청년_실패_행복하_한국.
					case 3:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_청년_실패_행복하_한국;
						}
						break;
					// Type 4 failure trace: playerHappy 0.45 gives 감정_회사원_청년_실패_행복중_한국.
					case 4:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_청년_실패_행복하_한국;
						}
						break;
					}
				}
				break;
			// Three outcomes. objectState 2 selects the 대성공 fields, 1 selects 성공, and any other
			// value selects 실패. Here the type is switched first and the state is tested inside
			// each type, the reverse of the nesting in 60019, but each type and state pair still
			// resolves to one field.
			case 60021:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				case 0:
					// State 2 is tested before state 1. Both tests are exact equality, so a value
					// such as 3 skips both and reaches the 실패 chain further down.
					if (rewindStateStruct.objectState == 2)
					{
						// Type 0, state 2 trace: playerHappy 0.84 gives 기본_회사원_프레젠테이션_대성공_행복최상_한국.
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_대성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_대성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_대성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_대성공_행복하_한국;
						}
					}
					else if (rewindStateStruct.objectState == 1)
					{
						// Type 0, state 1 trace: playerHappy 0.26 gives 기본_회사원_프레젠테이션_성공_행복중_한국.
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						// This failure chain hangs directly off the state tests as further else-if
						// branches, so it runs only when objectState is neither 2 nor 1. Example:
						// state 0 with playerHappy 0.9 selects this field.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_프레젠테이션_실패_행복하_한국;
					}
					break;
				case 1:
					// Type 1 uses the same three-way state test. State 2 with playerHappy 0.1
					// gives 외향_회사원_프레젠테이션_대성공_행복하_한국.
					if (rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_대성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_대성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_대성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_대성공_행복하_한국;
						}
					}
					else if (rewindStateStruct.objectState == 1)
					{
						// Type 1, state 1 trace: playerHappy 0.55 gives 외향_회사원_프레젠테이션_성공_행복상_한국.
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						// Type 1 failure chain, entered for any state other than 2 or 1. Example:
						// state 5 with playerHappy 0.85.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_프레젠테이션_실패_행복하_한국;
					}
					break;
				case 2:
					// Type 2 trace through all three outcomes with playerHappy 0.3: state 2 gives
					// the 대성공_행복중 field, state 1 gives 성공_행복중, and any other state gives 실패_행복중.
					if (rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_대성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_대성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_대성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_대성공_행복하_한국;
						}
					}
					else if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						// Type 2 failure at the top band: any state other than 1 or 2 with
						// playerHappy at or above 0.83.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_프레젠테이션_실패_행복하_한국;
					}
					break;
				case 3:
					// Type 3 trace: state 2 with playerHappy 0.5 gives 분석_회사원_프레젠테이션_대성공_행복상_한국.
					if (rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_대성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_대성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_대성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_대성공_행복하_한국;
						}
					}
					else if (rewindStateStruct.objectState == 1)
					{
						// Type 3, state 1 trace: playerHappy 0.24 falls just under 0.25 and gives
						// 분석_회사원_프레젠테이션_성공_행복하_한국.
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						// Type 3 failure chain. State -1 with playerHappy 0.9 reaches this field,
						// because neither equality test matches a negative state.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_프레젠테이션_실패_행복하_한국;
					}
					break;
				case 4:
					// Type 4 trace: state 2 with playerHappy 0.83 gives 감정_회사원_프레젠테이션_대성공_행복최상_한국.
					if (rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_대성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_대성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_대성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_대성공_행복하_한국;
						}
					}
					else if (rewindStateStruct.objectState == 1)
					{
						// Type 4, state 1 trace: playerHappy 0.49 gives 감정_회사원_프레젠테이션_성공_행복중_한국.
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						// Type 4 failure chain. State 0 with playerHappy 0.2 continues down to the
						// 실패_행복하 field.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_프레젠테이션_실패_행복하_한국;
					}
					break;
				}
				break;
			// Two outcomes for the 의사_청년 fields, with the state tested inside each type.
			// objectState 1 gives 성공 and any other value gives 실패. Four happiness bands.
			case 60026:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				// Type 0 trace: state 1 with playerHappy 0.6 gives 기본_의사_청년_성공_행복상_한국, while state
				// 0 with the same score gives 기본_의사_청년_실패_행복상_한국.
				case 0:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						// Failure chain written as else-if branches after the state test, so any
						// state other than 1 arrives here. 0.83 or more picks this top field.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_청년_실패_행복하_한국;
					}
					break;
				// Type 1 trace: state 1 with playerHappy 0.25 gives 외향_의사_청년_성공_행복중_한국.
				case 1:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_청년_실패_행복하_한국;
					}
					break;
				// Type 2 trace: state 2 is not 1, so with playerHappy 0.1 it ends at
				// 내향_의사_청년_실패_행복하_한국.
				case 2:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_청년_실패_행복하_한국;
					}
					break;
				// Type 3 trace: state 1 with playerHappy 1.0 gives 분석_의사_청년_성공_행복최상_한국.
				case 3:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_청년_실패_행복하_한국;
					}
					break;
				// Type 4 trace: state 0 with playerHappy 0.51 gives 감정_의사_청년_실패_행복상_한국.
				case 4:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_청년_실패_행복하_한국;
					}
					break;
				}
				// Ends the 60026 branch; nothing after the id switch runs.
				break;
			// Same two-outcome layout, selecting from the 교수_청년 fields: state 1 is 성공, anything
			// else is 실패, across four happiness bands.
			case 60028:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				// Type 0 trace: state 1 with playerHappy 0.9 gives 기본_교수_청년_성공_행복최상_한국.
				case 0:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_청년_실패_행복하_한국;
					}
					break;
				// Type 1 trace: state 3 counts as failure in this case. With playerHappy 0.3 it
				// gives 외향_교수_청년_실패_행복중_한국.
				case 1:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_청년_실패_행복하_한국;
					}
					break;
				// Type 2 trace: state 1 with playerHappy 0.05 gives 내향_교수_청년_성공_행복하_한국.
				case 2:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_청년_실패_행복하_한국;
					}
					break;
				// Type 3 trace: state 0 with playerHappy 0.75 gives 분석_교수_청년_실패_행복상_한국.
				case 3:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_청년_실패_행복하_한국;
					}
					break;
				// Type 4 trace: state 1 with playerHappy 0.5 gives 감정_교수_청년_성공_행복상_한국.
				case 4:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_청년_실패_행복하_한국;
					}
					break;
				}
				break;
			// Two outcomes over the 화가_청년 fields. Only objectState 1 selects 성공.
			case 60033:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				// Type 0 trace: state 1 with playerHappy 0.3 gives 기본_화가_청년_성공_행복중_한국.
				case 0:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_청년_실패_행복하_한국;
					}
					break;
				// Type 1 trace: state 0 with playerHappy 0.88 gives 외향_화가_청년_실패_행복최상_한국.
				case 1:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_청년_실패_행복하_한국;
					}
					break;
				// Type 2 trace: state 1 with playerHappy 0.82 misses the top band by 0.01 and
				// gives 내향_화가_청년_성공_행복상_한국.
				case 2:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_청년_실패_행복하_한국;
					}
					break;
				// Type 3 trace: state 2 with playerHappy 0.2 gives 분석_화가_청년_실패_행복하_한국.
				case 3:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_청년_실패_행복하_한국;
					}
					break;
				// Type 4 trace: state 1 with playerHappy 0.25 gives 감정_화가_청년_성공_행복중_한국.
				case 4:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_청년_실패_행복하_한국;
					}
					break;
				}
				break;
			// Two outcomes over the 축구선수_청년 fields, with state 1 as 성공 and every other value as
			// 실패.
			case 60037:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				// Type 0 trace: state 1 with playerHappy 0.1 gives 기본_축구선수_청년_성공_행복하_한국.
				case 0:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_청년_실패_행복하_한국;
					}
					break;
				// Type 1 trace: state 2 with playerHappy 0.6 gives 외향_축구선수_청년_실패_행복상_한국.
				case 1:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_청년_실패_행복하_한국;
					}
					break;
				// Type 2 trace: state 1 with playerHappy 0.83 gives 내향_축구선수_청년_성공_행복최상_한국.
				case 2:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_청년_실패_행복하_한국;
					}
					break;
				// Type 3 trace: state 0 with playerHappy 0.4 gives 분석_축구선수_청년_실패_행복중_한국.
				case 3:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_청년_실패_행복하_한국;
					}
					break;
				// Type 4 trace: state 1 with playerHappy 0.7 gives 감정_축구선수_청년_성공_행복상_한국.
				case 4:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_청년_실패_행복하_한국;
					}
					break;
				}
				break;
			// Two outcomes over the 경찰_청년 fields. This branch also logs the resulting label after
			// the type switch.
			case 60041:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				// Type 0 trace: state 1 with playerHappy 0.99 gives 기본_경찰_청년_성공_행복최상_한국.
				case 0:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_청년_실패_행복하_한국;
					}
					break;
				// Type 1 trace: state 0 with playerHappy 0.26 gives 외향_경찰_청년_실패_행복중_한국.
				case 1:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_청년_실패_행복하_한국;
					}
					break;
				// Type 2 trace: state 1 with playerHappy 0.5 gives 내향_경찰_청년_성공_행복상_한국.
				case 2:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_청년_실패_행복하_한국;
					}
					break;
				// Type 3 trace: state 4 with playerHappy 0.12 gives 분석_경찰_청년_실패_행복하_한국.
				case 3:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_청년_실패_행복하_한국;
					}
					break;
				// Type 4 trace: state 1 with playerHappy 0.3 gives 감정_경찰_청년_성공_행복중_한국.
				case 4:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_청년_실패_행복하_한국;
					}
					break;
				}
				// Writes the label to the Unity console after the type switch, so the logged text
				// is whatever the matching branch set. For an unmatched type it is whatever
				// RewindLabelString left.
				Debug.Log(RewindManager.Ins.RewindLabel.text);
				break;
			// Two outcomes over the 노동자_청년 fields: state 1 gives 성공, every other state gives 실패.
			case 60048:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				// Type 0 trace: state 1 with playerHappy 0.55 gives 기본_노동자_청년_성공_행복상_한국.
				case 0:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_청년_실패_행복하_한국;
					}
					break;
				// Type 1 trace: state 0 with playerHappy 0.0 gives 외향_노동자_청년_실패_행복하_한국.
				case 1:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_청년_실패_행복하_한국;
					}
					break;
				// Type 2 trace: state 1 with playerHappy 0.9 gives 내향_노동자_청년_성공_행복최상_한국.
				case 2:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_청년_실패_행복하_한국;
					}
					break;
				// Type 3 trace: state 2 with playerHappy 0.33 gives 분석_노동자_청년_실패_행복중_한국.
				case 3:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_청년_실패_행복하_한국;
					}
					break;
				// Type 4 trace: state 1 with playerHappy 0.2 gives 감정_노동자_청년_성공_행복하_한국.
				case 4:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_청년_실패_행복하_한국;
					}
					break;
				}
				break;
			// Two outcomes over the 가수_청년 fields, with the same state rule and four happiness
			// bands as the other 청년 cases.
			case 60051:
				RewindLabelString(target, rewindStateStruct);
				switch (PlayerStateManager.playerCharacterType)
				{
				// Type 0 trace: state 1 with playerHappy 0.84 gives 기본_가수_청년_성공_행복최상_한국.
				case 0:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_청년_실패_행복하_한국;
					}
					break;
				// Type 1 trace: state 0 with playerHappy 0.5 gives 외향_가수_청년_실패_행복상_한국.
				case 1:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_청년_실패_행복하_한국;
					}
					break;
				// Type 2 trace: state 1 with playerHappy 0.4 gives 내향_가수_청년_성공_행복중_한국.
				case 2:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_청년_실패_행복하_한국;
					}
					break;
				// Type 3 trace: state 3 with playerHappy 0.05 gives 분석_가수_청년_실패_행복하_한국.
				case 3:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_청년_실패_행복하_한국;
					}
					break;
				// Type 4 trace: state 1 with playerHappy 0.6 gives 감정_가수_청년_성공_행복상_한국.
				case 4:
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_청년_실패_행복하_한국;
					}
					break;
				}
				Debug.Log(TextManager.Ins.기본_노동자_청년_성공_행복상_한국);
				Debug.Log(TextManager.Ins.기본_노동자_청년_실패_행복상_한국);
				// Logs the label as the switch left it, so the console shows the text the player
				// sees.
				Debug.Log(RewindManager.Ins.RewindLabel.text);
				break;
			// Eight ids share one branch through case fall-through. No type, state or happiness
			// test happens here. After RewindLabelString, the work goes to RewindGirlFriend with
			// the same arguments, and then scaled time is frozen.
			case 60066:
			case 60067:
			case 60068:
			case 60069:
			case 60070:
			case 60071:
			case 60072:
			case 60073:
				RewindLabelString(target, rewindStateStruct);
				// Receives the same target and saved state that were passed into this method. Any
				// label or object changes for these ids are made inside that method.
				RewindGirlFriend(target, rewindStateStruct);
				// Runs after RewindGirlFriend returns, so if that method changes Time.timeScale,
				// the value is replaced with 0 here.
				Time.timeScale = 0f;
				break;
			// Only the character type and playerHappy decide the text; objectState is never read.
			// The type test is an if-else chain rather than a switch, with the same effect: a type
			// outside 0 to 4 matches no branch.
			case 60086:
				RewindLabelString(target, rewindStateStruct);
				// Type 0 trace: playerHappy 0.83 gives 기본_회사원_물통아저씨_행복최상_한국, and 0.8 gives the 행복상
				// field.
				if (PlayerStateManager.playerCharacterType == 0)
				{
					if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_물통아저씨_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_물통아저씨_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_물통아저씨_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_물통아저씨_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: playerHappy 0.45 gives 외향_회사원_물통아저씨_행복중_한국.
					if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_물통아저씨_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_물통아저씨_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_물통아저씨_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_물통아저씨_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: playerHappy 0.2 gives 내향_회사원_물통아저씨_행복하_한국.
					if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_물통아저씨_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_물통아저씨_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_물통아저씨_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_물통아저씨_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: playerHappy 0.5 gives 분석_회사원_물통아저씨_행복상_한국.
					if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_물통아저씨_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_물통아저씨_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_물통아저씨_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_물통아저씨_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: playerHappy 1.2 still gives 감정_회사원_물통아저씨_행복최상_한국, because only
					// lower bounds are checked.
					if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_물통아저씨_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_물통아저씨_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_물통아저씨_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_물통아저씨_행복하_한국;
					}
				}
				break;
			// Two outcomes over the 회사원_중년 fields, where objectState 1 or 3 both select 성공 and
			// anything else selects 실패. 60087, 60095, 60090, 60094, 60093 and 60092 accept 3 in
			// this way; 60091 and 60097 accept only 1.
			case 60087:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 3 with playerHappy 0.55 gives 기본_회사원_중년_성공_행복상_한국. State
					// 2 with the same score gives 기본_회사원_중년_실패_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						// Failure chain for type 0, reached by any state other than 1 or 3. At
						// 0.83 or more it uses this top field.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_회사원_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 1 with playerHappy 0.3 gives 외향_회사원_중년_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_회사원_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 0 with playerHappy 0.9 gives 내향_회사원_중년_실패_행복최상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_회사원_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 3 with playerHappy 0.1 gives 분석_회사원_중년_성공_행복하_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_회사원_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 2 with playerHappy 0.25 gives 감정_회사원_중년_실패_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_회사원_중년_실패_행복하_한국;
					}
				}
				break;
			// Unlike most of the nearby 중년 ids, only objectState 1 is a success here, so state 3
			// falls into the 의사_중년 실패 fields. Example: type 2, state 3, playerHappy 0.4 gives
			// 내향_의사_중년_실패_행복중_한국.
			case 60091:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 1 with playerHappy 0.7 gives 기본_의사_중년_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_의사_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 0 with playerHappy 0.2 gives 외향_의사_중년_실패_행복하_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_의사_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_의사_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 1 with playerHappy 0.85 gives 분석_의사_중년_성공_행복최상_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_의사_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 3 with playerHappy 0.6 gives 감정_의사_중년_실패_행복상_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_의사_중년_실패_행복하_한국;
					}
				}
				break;
			// The 교수_중년 fields. States 1 and 3 select 성공, and four happiness bands follow.
			case 60095:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 3 with playerHappy 0.9 gives 기본_교수_중년_성공_행복최상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_교수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 2 with playerHappy 0.3 gives 외향_교수_중년_실패_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_교수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 1 with playerHappy 0.5 gives 내향_교수_중년_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_교수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 0 with playerHappy 0.24 gives 분석_교수_중년_실패_행복하_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_교수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 3 with playerHappy 0.27 gives 감정_교수_중년_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_교수_중년_실패_행복하_한국;
					}
				}
				break;
			// The 화가_중년 fields, with 1 or 3 as success. The case sits out of numeric order in the
			// switch, which has no effect on dispatch because matching is by value.
			case 60090:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 1 with playerHappy 0.4 gives 기본_화가_중년_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_화가_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 3 with playerHappy 0.1 gives 외향_화가_중년_성공_행복하_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_화가_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 0 with playerHappy 0.66 gives 내향_화가_중년_실패_행복상_한국. The
					// four-band scale has no 0.66 cut-off.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_화가_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 2 with playerHappy 0.95 gives 분석_화가_중년_실패_행복최상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_화가_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 1 with playerHappy 0.5 gives 감정_화가_중년_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_화가_중년_실패_행복하_한국;
					}
				}
				break;
			// The 축구선수_중년 fields. States 1 and 3 select 성공, and all other states select 실패.
			case 60094:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 3 with playerHappy 0.3 gives 기본_축구선수_중년_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_축구선수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 0 with playerHappy 0.6 gives 외향_축구선수_중년_실패_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_축구선수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 1 with playerHappy 0.83 gives 내향_축구선수_중년_성공_행복최상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_축구선수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 4 with playerHappy 0.15 gives 분석_축구선수_중년_실패_행복하_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_축구선수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 3 with playerHappy 0.7 gives 감정_축구선수_중년_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_축구선수_중년_실패_행복하_한국;
					}
				}
				break;
			// The 경찰_중년 fields, with 1 or 3 as success and four happiness bands.
			case 60093:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 1 with playerHappy 0.25 gives 기본_경찰_중년_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_경찰_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 2 with playerHappy 0.9 gives 외향_경찰_중년_실패_행복최상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_경찰_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 3 with playerHappy 0.0 gives 내향_경찰_중년_성공_행복하_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_경찰_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 0 with playerHappy 0.52 gives 분석_경찰_중년_실패_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_경찰_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 1 with playerHappy 0.35 gives 감정_경찰_중년_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_경찰_중년_실패_행복하_한국;
					}
				}
				break;
			// Like 60091, this case accepts only objectState 1 as success for the 노동자_중년 fields;
			// state 3 gives the 실패 text.
			case 60097:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 3 with playerHappy 0.9 gives 기본_노동자_중년_실패_행복최상_한국, not
					// the 성공 field.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_노동자_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 1 with playerHappy 0.6 gives 외향_노동자_중년_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_노동자_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 0 with playerHappy 0.3 gives 내향_노동자_중년_실패_행복중_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_노동자_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 1 with playerHappy 0.2 gives 분석_노동자_중년_성공_행복하_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_노동자_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 2 with playerHappy 0.84 gives 감정_노동자_중년_실패_행복최상_한국.
					if (rewindStateStruct.objectState == 1)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_노동자_중년_실패_행복하_한국;
					}
				}
				break;
			// The 가수_중년 fields, where states 1 and 3 count as success.
			case 60092:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 3 with playerHappy 0.5 gives 기본_가수_중년_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_가수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 0 with playerHappy 0.1 gives 외향_가수_중년_실패_행복하_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_가수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 1 with playerHappy 0.3 gives 내향_가수_중년_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_가수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 2 with playerHappy 0.9 gives 분석_가수_중년_실패_행복최상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_가수_중년_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 3 with playerHappy 0.6 gives 감정_가수_중년_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 3)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.83f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_실패_행복최상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_가수_중년_실패_행복하_한국;
					}
				}
				break;
			// Two independent three-band scales. fame picks 평판상 at 0.66 or more, 평판중 from 0.33 up
			// to just below 0.66, or 평판하 below that. playerHappy then picks 행복상, 행복중 or 행복하 with
			// the same cut-offs, giving nine fields per character type. objectState is not read.
			case 60107:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// fame is tested before happiness. Example: fame 0.7 with playerHappy 0.2
					// gives 기본_장례식_평판상_행복하_한국.
					if (PlayerStateManager.Instance.fame >= 0.66f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.fame >= 0.33f)
					{
						// Middle fame band. Example: fame 0.5 with playerHappy 0.66 gives
						// 기본_장례식_평판중_행복상_한국.
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판중_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판중_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판중_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						// Reached only when fame is below 0.33, with the happiness tests written
						// as else-if branches after the fame tests. Example: fame 0.1 with
						// playerHappy 0.9 selects this field.
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_장례식_평판하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: fame 0.33 with playerHappy 0.4 gives 외향_장례식_평판중_행복중_한국.
					if (PlayerStateManager.Instance.fame >= 0.66f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.fame >= 0.33f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판중_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판중_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판중_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_장례식_평판하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: fame 0.9 with playerHappy 0.5 gives 내향_장례식_평판상_행복중_한국.
					if (PlayerStateManager.Instance.fame >= 0.66f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.fame >= 0.33f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판중_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판중_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판중_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_장례식_평판하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: fame 0.2 with playerHappy 0.1 gives 분석_장례식_평판하_행복하_한국.
					if (PlayerStateManager.Instance.fame >= 0.66f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.fame >= 0.33f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판중_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판중_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판중_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_장례식_평판하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: fame 0.66 with playerHappy 0.7 gives 감정_장례식_평판상_행복상_한국. Both
					// comparisons include the boundary.
					if (PlayerStateManager.Instance.fame >= 0.66f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.fame >= 0.33f)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판중_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판중_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판중_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_장례식_평판하_행복하_한국;
					}
				}
				break;
			// Two outcomes with three happiness bands (0.66 and 0.33). Here objectState 1 or 2
			// selects the 밥차려주기 성공 fields, and every other value selects 실패.
			case 60121:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Type 0 trace: state 2 with playerHappy 0.5 gives 기본_밥차려주기_성공_행복중_한국. State 3
					// with the same score gives 기본_밥차려주기_실패_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_밥차려주기_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_밥차려주기_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_밥차려주기_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_밥차려주기_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_밥차려주기_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_밥차려주기_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: state 1 with playerHappy 0.8 gives 외향_밥차려주기_성공_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_밥차려주기_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_밥차려주기_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_밥차려주기_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_밥차려주기_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_밥차려주기_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_밥차려주기_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: state 0 with playerHappy 0.2 gives 내향_밥차려주기_실패_행복하_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_밥차려주기_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_밥차려주기_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_밥차려주기_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_밥차려주기_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_밥차려주기_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_밥차려주기_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: state 2 with playerHappy 0.33 gives 분석_밥차려주기_성공_행복중_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_밥차려주기_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_밥차려주기_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_밥차려주기_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_밥차려주기_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_밥차려주기_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_밥차려주기_실패_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: state 0 with playerHappy 0.7 gives 감정_밥차려주기_실패_행복상_한국.
					if (rewindStateStruct.objectState == 1 || rewindStateStruct.objectState == 2)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_밥차려주기_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_밥차려주기_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_밥차려주기_성공_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_밥차려주기_실패_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_밥차려주기_실패_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_밥차려주기_실패_행복하_한국;
					}
				}
				break;
			// Branches on PlayerSkillManager.instance.familySkillLevel instead of objectState. A
			// level of 5 or more selects the 스킬상 fields and anything lower selects 스킬하, followed
			// by three happiness bands. Every field picked in this case has 가난 in its name.
			case 60128:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					// Level 5 exactly counts as the high branch. Example: level 4 with playerHappy
					// 0.7 gives 기본_아내의죽음_가난_스킬하_행복상_한국, while level 5 with the same score gives
					// the 스킬상_행복상 field.
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace: level 6 with playerHappy 0.2 gives 외향_아내의죽음_가난_스킬상_행복하_한국.
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					// Type 2 trace: level 0 with playerHappy 0.5 gives 내향_아내의죽음_가난_스킬하_행복중_한국.
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					// Type 3 trace: level 5 with playerHappy 0.66 gives 분석_아내의죽음_가난_스킬상_행복상_한국.
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					// Type 4 trace: level 2 with playerHappy 0.1 gives 감정_아내의죽음_가난_스킬하_행복하_한국.
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				// Set after the label is chosen, on every path through this case, including an
				// unmatched character type. What the flag causes is handled on parentsObject.
				parentsObject.isWifeCreate = true;
				break;
			// Runs the same selection as 60128: it reads the same skill level and happiness, picks
			// from the same field names, and then sets the same flag. For a given type and score,
			// the two ids produce identical text.
			case 60129:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace for this id: level 5 with playerHappy 0.4 gives
					// 외향_아내의죽음_가난_스킬상_행복중_한국.
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				// Set on every path through this case, after the label choice, in the same way as
				// for 60128.
				parentsObject.isWifeCreate = true;
				break;
			// A third id that runs the same selection as 60128 and 60129 and then sets the same
			// parentsObject flag.
			case 60130:
				RewindLabelString(target, rewindStateStruct);
				if (PlayerStateManager.playerCharacterType == 0)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 1)
				{
					// Type 1 trace for this id: level 3 with playerHappy 0.9 gives
					// 외향_아내의죽음_가난_스킬하_행복상_한국.
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 2)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 3)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				else if (PlayerStateManager.playerCharacterType == 4)
				{
					if (PlayerSkillManager.instance.familySkillLevel >= 5)
					{
						if (PlayerStateManager.Instance.playerHappy >= 0.66f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬상_행복하_한국;
						}
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.66f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복상_한국;
					}
					else if (PlayerStateManager.Instance.playerHappy >= 0.33f)
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복중_한국;
					}
					else
					{
						RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_아내의죽음_가난_스킬하_행복하_한국;
					}
				}
				// The flag is raised in this case too, whatever the skill level or score.
				parentsObject.isWifeCreate = true;
				break;
			// The state test is the reverse of most cases here: objectState 2 selects the 소방관_화재진압
			// 실패 fields, and every other value, 1 included, selects 성공. Four happiness bands.
			case 60138:
				RewindLabelString(target, rewindStateStruct);
				// Example: state 2 with playerHappy 0.6 and type 0 gives 기본_소방관_화재진압_실패_행복상_한국,
				// while state 1 with the same inputs gives the 성공_행복상 field.
				if (rewindStateStruct.objectState == 2)
				{
					switch (PlayerStateManager.playerCharacterType)
					{
					// Type 0 failure trace: playerHappy 0.2 gives 기본_소방관_화재진압_실패_행복하_한국.
					case 0:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_실패_행복하_한국;
						}
						break;
					// Type 1 failure trace: playerHappy 0.9 gives 외향_소방관_화재진압_실패_행복최상_한국.
					case 1:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_실패_행복하_한국;
						}
						break;
					// Type 2 failure trace: playerHappy 0.3 gives 내향_소방관_화재진압_실패_행복중_한국.
					case 2:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_실패_행복하_한국;
						}
						break;
					// Type 3 failure trace: playerHappy 0.5 gives 분석_소방관_화재진압_실패_행복상_한국.
					case 3:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_실패_행복하_한국;
						}
						break;
					// Type 4 failure trace: playerHappy 0.83 gives 감정_소방관_화재진압_실패_행복최상_한국.
					case 4:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_실패_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_실패_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_실패_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_실패_행복하_한국;
						}
						break;
					}
				}
				else
				{
					// Success side, reached by every state except 2, including 0 and negative
					// values.
					switch (PlayerStateManager.playerCharacterType)
					{
					// Type 0 success trace: state 0 with playerHappy 0.9 gives
					// 기본_소방관_화재진압_성공_행복최상_한국.
					case 0:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.기본_소방관_화재진압_성공_행복하_한국;
						}
						break;
					// Type 1 success trace: state 1 with playerHappy 0.1 gives
					// 외향_소방관_화재진압_성공_행복하_한국.
					case 1:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.외향_소방관_화재진압_성공_행복하_한국;
						}
						break;
					// Type 2 success trace: playerHappy 0.51 gives 내향_소방관_화재진압_성공_행복상_한국.
					case 2:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.내향_소방관_화재진압_성공_행복하_한국;
						}
						break;
					// Type 3 success trace: playerHappy 0.25 gives 분석_소방관_화재진압_성공_행복중_한국.
					case 3:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.분석_소방관_화재진압_성공_행복하_한국;
						}
						break;
					// Type 4 success trace: playerHappy 0.7 gives 감정_소방관_화재진압_성공_행복상_한국.
					case 4:
						if (PlayerStateManager.Instance.playerHappy >= 0.83f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_성공_행복최상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.5f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_성공_행복상_한국;
						}
						else if (PlayerStateManager.Instance.playerHappy >= 0.25f)
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_성공_행복중_한국;
						}
						else
						{
							RewindManager.Ins.RewindLabel.text = TextManager.Ins.감정_소방관_화재진압_성공_행복하_한국;
						}
						break;
					}
				}
				break;
			// Any id that passed both gates but has no case above arrives here. Instead of showing
			// a label, it replays the interaction. RewindLabelString is not called on this path.
			default:
				// Called before the interaction restarts, so the player is made invisible first.
				// What that changes on the player is defined in PlayerInvisible.
				PlayerInvisible();
				// Sets only the x component of GameStateManager's entireMapSpeed to 0; any other
				// components keep their values.
				GameStateManager.Instance.entireMapSpeed.x = 0f;
				// The target's state is overwritten with the saved value before StartInteractive
				// runs, so the object begins from the recorded outcome. The same value is also
				// passed as the second argument.
				target.state = rewindStateStruct.objectState;
				// Hands the target and its saved state to parentsObject to start the interaction
				// again. This is the only branch that calls StartInteractive.
				parentsObject.StartInteractive(target, rewindStateStruct.objectState);
				break;
			}
		}
		else
		{
			// The only signal for an id mismatch. No exception is thrown and no state changes, so
			// the caller sees a normal return.
			Debug.Log("REWIND ERROR");
		}
	}
}
