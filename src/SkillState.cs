using UnityEngine;

// Marks the skill display under a player object (PlayerObjects keeps it).
public class SkillState : MonoBehaviour
{
}
