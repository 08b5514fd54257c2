using UnityEngine;

// The family skill button of the play screen (RewindManager keeps it).
public class FamliySkill : MonoBehaviour
{
}
