using UnityEngine;

// Marks the root of a map tile; PlayerObjects finds a trigger's tile (and its CoinPatternManager) through it.
public class TileManager : MonoBehaviour
{
}
