using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the scene "Main" as the start program does, on a fresh engine and data folder.</summary>
static class Scene
{
    public static string NewDataFolder() => Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));

    /// <summary>Builds the menu scene (data in the given folder, or a new one); with tap, leaves the title.</summary>
    public static MainMenuManager Menu(bool tap = true, string dataFolder = null)
    {
        Environment.SetEnvironmentVariable("GAME_DATA_DIR", dataFolder ?? NewDataFolder());
        EngineHost.Reset();
        EngineHost.RegisterScene("Main", MainScene.Build);
        MainScene.Build();
        EngineHost.Frames(5);
        if (tap)
        {
            Input.PressMouse();
            EngineHost.Frames(30);
        }
        return MainMenuManager.Instance;
    }
}
