// Local save manager: one JSON file (LIGDataClass) in the persistent-data folder.
using System.IO;
using UnityEngine;

public class ADHDataManager : MonoBehaviour
{
    static ADHDataManager s_instance;
    public static ADHDataManager instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(ADHDataManager)) as ADHDataManager;
            }
            return s_instance;
        }
    }

    static string SavePath => Path.Combine(Application.persistentDataPath, "LIGData.json");

    public void SaveLIGDataToLocal()
    {
        LIGDataClass data = new LIGDataClass();
        data.SettingValues();
        SaveJsontoLocal(JsonUtility.ToJson(data));
    }

    public void SaveJsontoLocal(string json)
    {
        File.WriteAllText(SavePath, json);
    }

    /// <summary>The saved JSON, or null when nothing was saved yet.</summary>
    public string LoadJsonFromLocal()
    {
        return File.Exists(SavePath) ? File.ReadAllText(SavePath) : null;
    }
}
