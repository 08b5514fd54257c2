using UnityEngine;

// The hobby (active) skill button of the play screen (RewindManager keeps it).
public class ActiveSkill : MonoBehaviour
{
}
