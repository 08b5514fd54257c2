using UnityEngine;

// The player's skills in this life: the hobby and the levels of the hobby, friend and family skills.
public class PlayerSkillManager : MonoBehaviour
{
    public static PlayerSkillManager instance;

    public int playerHobby;          // 1..4, ChoiceHobby's numbering
    public int activeSkillLevel;
    public int friendSkillLevel;
    public int familySkillLevel;
    public bool isActiveSkill;       // a hobby was taken
    public bool isFreindSkill;       // a friend follows

    void Awake()
    {
        instance = this;
    }
}
