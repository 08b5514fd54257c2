/*
 * Component holding only a private nextScene flag, false by default, with no methods.
 */
using UnityEngine;

public class LodingManager : MonoBehaviour
{
    bool nextScene = false;
}
