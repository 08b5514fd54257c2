using UnityEngine;

// The jump button of the play screen (RewindManager keeps it).
public class JumpButtonManager : MonoBehaviour
{
}
