// Stand-in for Unity's services and small types: Debug, Application, SystemInfo, PlayerPrefs,
// Resources/TextAsset, JsonUtility, Sprite, colliders, inspector attributes, Social/Game Center.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
        public static void LogException(Exception e)
        {
            EngineHost.errors.Add(e);
            Console.Error.WriteLine(e);
        }
    }

    public enum RuntimePlatform { WindowsEditor, IPhonePlayer, Android }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        /// <summary>
        /// Always reports Android, whatever the host is; Unity reports the platform that is
        /// actually running.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        /// <summary>
        /// Always reports a local network connection; Unity reports the device's real state.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>Host side: the last address OpenURL opened, and whether Quit was asked.</summary>
        public static string lastOpenedURL;
        public static bool quitRequested;

        public static string persistentDataPath
        {
            get
            {
                // The folder comes from the GAME_DATA_DIR environment variable, or else sits
                // beside the program, and it is created on each read; Unity picks a fixed location
                // for each platform.
                var dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR") ?? Path.Combine(AppContext.BaseDirectory, "PersistentData");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        /// <summary>
        /// Nothing is opened here; Unity hands the address to the system.
        /// </summary>
        public static void OpenURL(string url) { lastOpenedURL = url; Debug.Log("OpenURL " + url); }
        public static void Quit() { quitRequested = true; Debug.Log("Quit"); }

        /// <summary>Loads the scene at the end of this frame: every object not kept is destroyed, then the registered builder runs.</summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            var op = new AsyncOperation();
            if (Engine.scenes.ContainsKey(name)) Engine.pendingScene = (name, op);
            else Debug.LogError("Scene '" + name + "' is not in the build");
            return op;
        }
    }

    public static class SystemInfo
    {
        /// <summary>Stable for one data folder: made once and kept there.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                var file = Path.Combine(Application.persistentDataPath, "device-id");
                if (!File.Exists(file)) File.WriteAllText(file, Guid.NewGuid().ToString("N"));
                return File.ReadAllText(file);
            }
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> prefs;
        static string File_ => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        static Dictionary<string, JsonElement> Prefs => prefs ??= File.Exists(File_)
            ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(File_)) : new Dictionary<string, JsonElement>();
        internal static void Reload() => prefs = null;

        /// <summary>
        /// Every set rewrites the whole file at once, whereas Unity keeps changes in memory until
        /// Save or quit.
        /// </summary>
        static void Set(string key, object value) { Prefs[key] = JsonSerializer.SerializeToElement(value); Save(); }
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static int GetInt(string key, int defaultValue = 0) => Prefs.TryGetValue(key, out var v) ? v.GetInt32() : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Prefs.TryGetValue(key, out var v) ? v.GetSingle() : defaultValue;
        public static void Save() => File.WriteAllText(File_, JsonSerializer.Serialize(Prefs));
    }

    public class TextAsset : Object
    {
        public string text { get; }
        public TextAsset(string text) { this.text = text; }
    }

    public static class Resources
    {
        /// <summary>Reads Resources/&lt;path&gt;.json or .txt from the output folder; null when there is none.</summary>
        public static T Load<T>(string path) where T : Object
        {
            foreach (var ext in new[] { ".json", ".txt" })
            {
                var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
                // Only text files are found, and the "as T" cast gives null for any requested type
                // that a TextAsset cannot be cast to.
                if (File.Exists(file)) return new TextAsset(File.ReadAllText(file)) { name = path } as T;
            }
            return null;
        }
    }

    /// <summary>Public fields of [Serializable] classes and components, as Unity's JsonUtility.</summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { FieldsOnly } },
        };
        static readonly JsonSerializerOptions pretty = new JsonSerializerOptions(options) { WriteIndented = true };

        static void FieldsOnly(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object) return;
            foreach (var p in info.Properties.ToList())
                if (!(p.AttributeProvider is FieldInfo f) || !f.IsPublic || f.IsStatic || typeof(Object).IsAssignableFrom(f.FieldType)) info.Properties.Remove(p);
        }

        public static string ToJson(object obj, bool prettyPrint = false) => JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? pretty : options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);

        /// <summary>Writes the JSON's values over the object's public fields of the same names; others stay.</summary>
        public static void FromJsonOverwrite(string json, object target)
        {
            using var doc = JsonDocument.Parse(json);
            foreach (var p in doc.RootElement.EnumerateObject())
            {
                var f = target.GetType().GetField(p.Name, BindingFlags.Instance | BindingFlags.Public);
                if (f != null) f.SetValue(target, p.Value.Deserialize(f.FieldType, options));
            }
        }
    }

    /// <summary>A blank placeholder for a sprite asset.</summary>
    public class Sprite : Object
    {
        public Sprite() { }
        public Sprite(string name) { this.name = name; }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;
        /// <summary>Offset and size are in the object's own units, scaled like its position.</summary>
        internal bool Overlaps(BoxCollider2D o)
        {
            Vector3 s = transform.lossyScale, os = o.transform.lossyScale;
            Vector3 a = transform.position + Vector3.Scale(offset, s), b = o.transform.position + Vector3.Scale(o.offset, os);
            return Math.Abs(a.x - b.x) * 2 < Math.Abs(size.x * s.x) + Math.Abs(o.size.x * os.x)
                && Math.Abs(a.y - b.y) * 2 < Math.Abs(size.y * s.y) + Math.Abs(o.size.y * os.y);
        }
    }

    public class BoxCollider : Behaviour { }

    [AttributeUsage(AttributeTargets.Field)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Field)] public class TextAreaAttribute : Attribute { }

    public static class Social
    {
        public static SocialPlatforms.ILocalUser localUser { get; } = new SocialPlatforms.LocalUser();
        /// <summary>No sign-in here: every report fails.</summary>
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => callback?.Invoke(false);
        public static void ShowAchievementsUI() => Debug.Log("Achievements UI: not signed in");
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        string id { get; }
        void Authenticate(Action<bool> callback);
        void Authenticate(Action<bool, string> callback);
    }

    /// <summary>Sign-in stand-in: the user is never signed in.</summary>
    internal class LocalUser : ILocalUser
    {
        public bool authenticated => false;
        public string id => "0";
        public void Authenticate(Action<bool> callback) => callback(false);
        public void Authenticate(Action<bool, string> callback) => callback(false, "not signed in");
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    public static class GameCenterPlatform
    {
        /// <summary>
        /// Does nothing here; in Unity this sets whether Game Center shows its completion banner.
        /// </summary>
        public static void ShowDefaultAchievementCompletionBanner(bool value) { }
    }
}
