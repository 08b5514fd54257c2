using System;

// The pause menu's label texts for one language (Resources/<lang>_PAUSETEXT).
[Serializable]
public class PAUSEMENUText
{
    public string[] text;
    public string[] individualText;
}
