using UnityEngine;

// The language picker panel (LanguageButton keeps it).
public class LanguageManager : MonoBehaviour
{
}
