using UnityEngine;

// The friend skill button of the play screen (RewindManager keeps it).
public class FreindSkill : MonoBehaviour
{
}
