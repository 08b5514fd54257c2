using UnityEngine;

// Marks a middle-age coin pattern that MoveItemPosition places.
public class MiddleCoinPattern : MonoBehaviour
{
}
