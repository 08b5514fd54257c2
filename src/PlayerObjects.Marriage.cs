/*
 * Resolves a proposal at a marriage tile and the events around it. MarrigeWoman holds the player
 * beside the tile and then takes one of three paths: a certain marriage on the first-love tile
 * 60072, a marriage decided by a percent roll, or a failure. Success goes through GetMarry and
 * FlowerPlayer, and failure goes through NoMarry and FlowerPlayerNone; each sets the tile's state,
 * stops horizontal map scrolling and picks a pose by flowerType. The same path updates achievement
 * counters kept in MainMenuManager's list_data and list_state and in GameStateManager's
 * historyGirl, ex_GirlType and wife_Ac39, while WheelchairEnd and PlayingEnd are coroutines for
 * the end of the wheelchair state and the old-age ending.
 */
using UnityEngine;
using System.Collections;

public partial class PlayerObjects : MonoBehaviour {
    /// <summary>
    /// Restores normal running about two seconds after it starts: the first pass only counts to 1
    /// and waits 2 s, the second reaches 2, re-enables jumping, clears isWheelchairEnd and has
    /// JumpStateCtl apply active state 1.
    /// </summary>
    public IEnumerator WheelchairEnd(Collider2D collision){
		int timer = 0;
		while(true){
			timer++;
			if(timer >= 2){
				parentsObject.playerActiveState = 1;
				parentsObject.isJumpAble = true;
				parentsObject.isWheelchairEnd = false;
				JumpStateCtl.Instance.SettingActiveState();
				yield break;
			}
			yield return new WaitForSeconds(2.0f);
		}
	}
	// End of old age (60107), started once: the ending begins, the funeral animation of the tile plays
	// to its last frame, the player is gone (the rewind shows it again inside the funeral tile, a new
	// contact), then the ending chain starts.
	IEnumerator PlayingEnd(InteractionObject target){
		PlayerStateManager.Instance.isEnding = true;
		UI2DSpriteAnimation funeral = target.GetComponentInChildren<UI2DSpriteAnimation>();
		// Polls once per rendered frame; with a 10-frame funeral animation the loop ends when
		// frameIndex reaches 9.
		while (funeral.frameIndex != funeral.frames.Length - 1)
			yield return null;
		parentsObject.PlayerAllSetActiveFalse();
		ClearDieManager.Instance.EndingCommon();
	}
	private void MarrigeWoman(GameObject collision, int wifeType){
		
		PlayerStateManager.Instance.timeScaleTouch.SetActive(false);
		Time.timeScale = 1.0f;
		PlayerStateManager.Instance.isEvnetDoing = true;
		// The GetComponent and GetComponentInParent calls in this method expect an
		// InteractionObject on the collided object and a ProposeTileManager above it.
		int interactionID = collision.GetComponent<InteractionObject> ().interactionID;
		// The old position is saved before the next line moves the player to 0.7 units left of the
		// tile; a tile at x 5 puts the player at x 4.3 with y unchanged.
		parentsObject.tmpMarriedPostion = transform.position;
		transform.position = new Vector2 (collision.transform.position.x - 0.7f, transform.position.y);
		parentsObject.isSkillAble = false;
		parentsObject.isJumpAble = false;

		// Tile 60072 skips the roll, so this marriage is certain, and it is flagged as the
		// first-love marriage.
		if (interactionID == 60072){
			PlayerStateManager.Instance.isMarredWithFirstLove = true;
			// GetMarry runs before the achievement checks, so girlFriendType already holds
			// wifeType when the streak check below compares it.
			GetMarry(collision.GetComponent<InteractionObject>(), wifeType);
			//업적 39번
			if (MainMenuManager.Instance.list_state [39] == false && GameStateManager.Instance.wife_Ac39 >= 3) {
				MainMenuManager.Instance.list_data[39] = MainMenuManager.Instance.list_data_end[39];
				MainMenuManager.Instance.list_state [39] = true;
				PopUpManager.Instance.PopUpCreate("절망의 끝에서");
				Social.ReportProgress("ACHIEVEMENT_ID_39", 100.0, null);
			}
			//업적 29번
			if (GameStateManager.Instance.historyGirl [6] == 0) {
				GameStateManager.Instance.historyGirl [6] = 1;
				if (MainMenuManager.Instance.list_state [29] == false) {
					MainMenuManager.Instance.list_data[29]++;
					MainMenuManager.Instance.list_data[29] = MainMenuManager.Instance.list_data_end[29];
					MainMenuManager.Instance.list_state[29] = true;
					PopUpManager.Instance.PopUpCreate("첫사랑...");
					MainMenuManager.Instance.jewelryCount++;
					Social.ReportProgress("ACHIEVEMENT_ID_29", 100.0, null);
					GameStateManager.Instance.historyGirl[6] = 1;
				}

				// 카사노바
				if (MainMenuManager.Instance.list_state [23] == false) {
					MainMenuManager.Instance.list_data [23] += 1;

					// Achievement 23 counts distinct wives through historyGirl's slots; the eighth
					// first-time wedding brings list_data[23] to 8, unlocks it and adds one jewel.
					if (MainMenuManager.Instance.list_data [23] >= 8) {
						MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
						MainMenuManager.Instance.list_state [23] = true;
						PopUpManager.Instance.PopUpCreate ("카사노바");
						MainMenuManager.Instance.jewelryCount += 1;
						Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
					}
				}
			}
			// 로맨티시스트
			if (MainMenuManager.Instance.list_state [24] == false) {
				// Achievement 24 is a streak of weddings to the same type as the previous one.
				// Wives of types 2, 2, 2, 2, 2 give counts 1, 2, 3, 4, 5, and the fifth unlocks
				// it. A different type stores the new type and restarts the count at 1.
				if (PlayerStateManager.Instance.girlFriendType == GameStateManager.Instance.ex_GirlType) {
					MainMenuManager.Instance.list_data [24] += 1;

					if (MainMenuManager.Instance.list_data [24] >= 5) {
						MainMenuManager.Instance.list_data [24] = MainMenuManager.Instance.list_data_end [24];
						MainMenuManager.Instance.list_state [24] = true;
						PopUpManager.Instance.PopUpCreate ("로맨티시스트");
						MainMenuManager.Instance.jewelryCount += 1;
						Social.ReportProgress ("ACHIEVEMENT_ID_24", 100.0, null);
					}
				} else {
					GameStateManager.Instance.ex_GirlType = PlayerStateManager.Instance.girlFriendType;
					MainMenuManager.Instance.list_data [24] = 1;
				}
			}
			// Only successful weddings call the tile's ProposeTileManager; the failure branch
			// leaves it alone.
			collision.GetComponentInParent<ProposeTileManager> ().SetActiveMarrageTime ();
		
					
			}else if (GameStateManager.Instance.Percent_Calculation (PlayerStateManager.Instance.marryPercent)) {
			//성공
			GetMarry(collision.GetComponent<InteractionObject>(), wifeType);
			// 로맨티시스트
			if (MainMenuManager.Instance.list_state [24] == false) {
				if (PlayerStateManager.Instance.girlFriendType == GameStateManager.Instance.ex_GirlType) {
					MainMenuManager.Instance.list_data [24] += 1;

					if (MainMenuManager.Instance.list_data [24] >= 5) {
						MainMenuManager.Instance.list_data [24] = MainMenuManager.Instance.list_data_end [24];
						MainMenuManager.Instance.list_state [24] = true;
						PopUpManager.Instance.PopUpCreate ("로맨티시스트");
						MainMenuManager.Instance.jewelryCount += 1;
						Social.ReportProgress ("ACHIEVEMENT_ID_24", 100.0, null);
					}
				} else {
					GameStateManager.Instance.ex_GirlType = PlayerStateManager.Instance.girlFriendType;
					MainMenuManager.Instance.list_data [24] = 1;
				}
			}

			// Types 1 to 6 mark historyGirl[type - 1], and type 8 marks historyGirl[7]; slot 6 is
			// set by the first-love branch. Each slot counts once toward achievement 23.
			if (PlayerStateManager.Instance.girlFriendType == 1) {
				if (GameStateManager.Instance.historyGirl [0] == 0) {
					GameStateManager.Instance.historyGirl [0] = 1;
					// 카사노바
					if (MainMenuManager.Instance.list_state [23] == false) {
						MainMenuManager.Instance.list_data [23] += 1;

						if (MainMenuManager.Instance.list_data [23] >= 8) {
							MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
							MainMenuManager.Instance.list_state [23] = true;
							PopUpManager.Instance.PopUpCreate ("카사노바");
							MainMenuManager.Instance.jewelryCount += 1;
							Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
						}
					}
				}
			} else if (PlayerStateManager.Instance.girlFriendType == 2) {
				if (GameStateManager.Instance.historyGirl [1] == 0) {
					GameStateManager.Instance.historyGirl [1] = 1;

					// 카사노바
					if (MainMenuManager.Instance.list_state [23] == false) {
						MainMenuManager.Instance.list_data [23] += 1;

						if (MainMenuManager.Instance.list_data [23] >= 8) {
							MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
							MainMenuManager.Instance.list_state [23] = true;
							PopUpManager.Instance.PopUpCreate ("카사노바");
							MainMenuManager.Instance.jewelryCount += 1;
							Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
						}
					}
				}
			} else if (PlayerStateManager.Instance.girlFriendType == 3) {
				if (GameStateManager.Instance.historyGirl [2] == 0) {
					GameStateManager.Instance.historyGirl [2] = 1;

					// 카사노바
					if (MainMenuManager.Instance.list_state [23] == false) {
						MainMenuManager.Instance.list_data [23] += 1;

						if (MainMenuManager.Instance.list_data [23] >= 8) {
							MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
							MainMenuManager.Instance.list_state [23] = true;
							PopUpManager.Instance.PopUpCreate ("카사노바");
							MainMenuManager.Instance.jewelryCount += 1;
							Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
						}
					}
				}
			} else if (PlayerStateManager.Instance.girlFriendType == 4) {
				if (GameStateManager.Instance.historyGirl [3] == 0) {
					GameStateManager.Instance.historyGirl [3] = 1;

					// 카사노바
					if (MainMenuManager.Instance.list_state [23] == false) {
						MainMenuManager.Instance.list_data [23] += 1;

						if (MainMenuManager.Instance.list_data [23] >= 8) {
							MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
							MainMenuManager.Instance.list_state [23] = true;
							PopUpManager.Instance.PopUpCreate ("카사노바");
							MainMenuManager.Instance.jewelryCount += 1;
							Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
						}
					}
				}
			} else if (PlayerStateManager.Instance.girlFriendType == 5) {
				if (GameStateManager.Instance.historyGirl [4] == 0) {
					GameStateManager.Instance.historyGirl [4] = 1;
					// 카사노바
					if (MainMenuManager.Instance.list_state [23] == false) {
						MainMenuManager.Instance.list_data [23] += 1;

						if (MainMenuManager.Instance.list_data [23] >= 8) {
							MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
							MainMenuManager.Instance.list_state [23] = true;
							PopUpManager.Instance.PopUpCreate ("카사노바");
							MainMenuManager.Instance.jewelryCount += 1;
							Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
						}
					}
				}
			} else if (PlayerStateManager.Instance.girlFriendType == 6) {
				if (GameStateManager.Instance.historyGirl [5] == 0) {
					GameStateManager.Instance.historyGirl [5] = 1;

					// 카사노바
					if (MainMenuManager.Instance.list_state [23] == false) {
						MainMenuManager.Instance.list_data [23] += 1;

						if (MainMenuManager.Instance.list_data [23] >= 8) {
							MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
							MainMenuManager.Instance.list_state [23] = true;
							PopUpManager.Instance.PopUpCreate ("카사노바");
							MainMenuManager.Instance.jewelryCount += 1;
							Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
						}
					}
				}
			} else if (PlayerStateManager.Instance.girlFriendType == 8) {
				if (GameStateManager.Instance.historyGirl [7] == 0) {
					GameStateManager.Instance.historyGirl [7] = 1;
					// 카사노바
					if (MainMenuManager.Instance.list_state [23] == false) {
						MainMenuManager.Instance.list_data [23] += 1;

						if (MainMenuManager.Instance.list_data [23] >= 8) {
							MainMenuManager.Instance.list_data [23] = MainMenuManager.Instance.list_data_end [23];
							MainMenuManager.Instance.list_state [23] = true;
							PopUpManager.Instance.PopUpCreate ("카사노바");
							MainMenuManager.Instance.jewelryCount += 1;
							Social.ReportProgress ("ACHIEVEMENT_ID_23", 100.0, null);
						}
					}
				}
			}

			collision.GetComponentInParent<ProposeTileManager> ().SetActiveMarrageTime ();

		} else {
			//실패
			NoMarry(collision.GetComponent<InteractionObject>());
			// Clearing ex_GirlType breaks the romanticist streak, so the next success compares
			// against 0 and restarts the count at 1 for any nonzero type.
			GameStateManager.Instance.ex_GirlType = 0;
			// Failures are counted for achievement 39 only until it is unlocked.
			if (MainMenuManager.Instance.list_state [39] == false) {
				GameStateManager.Instance.wife_Ac39++;
			}
		}
	}
	/// <summary>
	/// Hides every player object and sets map_option; when the bully companion is along in the
	/// Student age, sub objects are hidden too.
	/// </summary>
	private void PlayerInvisible(){
		GetComponentInParent<PlayerObjectManager>().PlayerAllSetActiveFalse();
		GameStateManager.Instance.map_option = true;
		if (PlayerStateManager.Instance.isBullyWith && PlayerStateManager.Instance.playerAgeState == "Student") {
			SubObjectManager.ins.SetSubObjectsAllActiveFalse ();
		}
	}
	/// <summary>
	/// Sets an interaction object's state and interactive flag and always clears its choice flag;
	/// turning interaction on also locks the player's jump and skill.
	/// </summary>
	private void InterActiveObjectStateChange(InteractionObject interActiveObject, int changeState, bool interActiveState){
		if (interActiveState) {
			parentsObject.isJumpAble = false;
			parentsObject.isSkillAble = false;
		}

		interActiveObject.state = changeState;
		interActiveObject.isInterActive = interActiveState;
		interActiveObject.isChoiceActive = false;
	}

	/// <summary>
	/// Applies an accepted proposal: tile state 1, the lover choice closed, horizontal scrolling
	/// stopped, the success pose chosen, and the wife type, petal state 4 and married flag
	/// recorded.
	/// </summary>
	private void GetMarry(InteractionObject target, int type){
		SoundManager.PlaySound("64_sfx_ProposeSuccess");
		target.GetComponent<InteractionObject>().state = 1;
		target.GetComponentInParent<ProposeTileManager>().SetLoverChoiceFalse();
		GameStateManager.Instance.entireMapSpeed.x = 0f;
		FlowerPlayer ();
		target.isInterActive = true;
		PlayerStateManager.Instance.girlFriendType = type;    
		PlayerStateManager.Instance.isPetalsState = 4;
		PlayerStateManager.Instance.isMarried = true;

		// Marrying type 8 drops friend 11 from friendData, and type 7 drops friend 3; if the list
		// is then empty, the friend skill is switched off.
		if (type == 8) {
			for (int i = 0; i < PlayerStateManager.Instance.friendData.Count; i++) {
				if (PlayerStateManager.Instance.friendData [i] == 11) {
					PlayerStateManager.Instance.friendData.Remove (11);
					if (PlayerStateManager.Instance.friendData.Count == 0) {
						PlayerSkillManager.instance.isFreindSkill = false;
					}
				}
			}
		} else if (type == 7) {
			for (int i = 0; i < PlayerStateManager.Instance.friendData.Count; i++) {
				if (PlayerStateManager.Instance.friendData [i] == 3) {
					PlayerStateManager.Instance.friendData.Remove (3);
					if (PlayerStateManager.Instance.friendData.Count == 0) {
						PlayerSkillManager.instance.isFreindSkill = false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Applies a refused proposal: tile state 2 with its choice closed, scrolling stopped, and the
	/// failure pose chosen by flowerType.
	/// </summary>
	private void NoMarry(InteractionObject target){
		SoundManager.PlaySound("65_sfx_ProposeFailure");
		target.state = 2;
		target.isChoiceActive = false;
		GameStateManager.Instance.entireMapSpeed.x = 0f;
		FlowerPlayerNone();
		target.isInterActive = true;
	}

	/// <summary>
	/// flowerType 0, 1 and 2 give active states 12, 13 and 14; any other value leaves
	/// playerActiveState unchanged.
	/// </summary>
	private void FlowerPlayer(){
		switch(PlayerStateManager.Instance.flowerType){
		case 0 :
			parentsObject.playerActiveState = 12;
			break;
		case 1 :
			parentsObject.playerActiveState = 13;
			break;
		case 2 :
			parentsObject.playerActiveState = 14;
			break;
		}
	}
	/// <summary>
	/// Failure poses sit three above the success ones: flowerType 0, 1 and 2 give 15, 16 and 17,
	/// and other values change nothing.
	/// </summary>
	private void FlowerPlayerNone(){
		switch(PlayerStateManager.Instance.flowerType){
		case 0 :
			parentsObject.playerActiveState = 15;
			break;
		case 1 :
			parentsObject.playerActiveState = 16;
			break;
		case 2 :
			parentsObject.playerActiveState = 17;
			break;
		}
	}
}
