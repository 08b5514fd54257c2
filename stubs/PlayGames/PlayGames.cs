// Stand-in for Google Play Games (GooglePlayGames, GooglePlayGames.BasicApi) and the Game Center plugin (Mad):
// the platforms start, but sign-in always answers "not signed in".
using System;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public bool savedGamesEnabled { get; private set; }

        public class Builder
        {
            bool savedGames;
            public Builder EnableSavedGames() { savedGames = true; return this; }
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration { savedGamesEnabled = savedGames };
        }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled { get; set; }
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        static PlayGamesClientConfiguration configuration;

        public static void InitializeInstance(PlayGamesClientConfiguration config) => configuration = config;

        public static void Activate()
        {
            if (DebugLogEnabled) UnityEngine.Debug.Log("Play Games active (saved games " + configuration?.savedGamesEnabled + "): not signed in");
        }

        public void SignOut()
        {
            if (DebugLogEnabled) UnityEngine.Debug.Log("Play Games sign-out: not signed in");
        }
    }
}

namespace Mad
{
    public interface MadSocialInterface
    {
        void initialized(Action<bool> callback);
        void login(Action<bool> callback);
    }

    /// <summary>Game Center: starts, and the login answers not signed in.</summary>
    public class MadIOSGC : MadSocialInterface
    {
        public static MadIOSGC instance { get; } = new MadIOSGC();
        public void initialized(Action<bool> callback) => callback(true);
        public void login(Action<bool> callback) => callback(false);
    }
}
