// Stand-in for the game's own server, in process: user data backups (files in a folder under the
// persistent-data folder), the server time (this machine's), and coupon checks (it holds no coupons).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GameServer
{
    public static class GameServerApi
    {
        static readonly HashSet<string> coupons = new HashSet<string>();

        static string BackupFile(string userId) =>
            Path.Combine(Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "ServerBackup")).FullName, userId + ".json");

        public static void SaveBackup(string userId, string json) => File.WriteAllText(BackupFile(userId), json);

        /// <summary>The backup kept for the user, or null when there is none.</summary>
        public static string LoadBackup(string userId) => File.Exists(BackupFile(userId)) ? File.ReadAllText(BackupFile(userId)) : null;

        public static DateTime GetTime() => DateTime.Now;

        /// <summary>True when the server holds the coupon.</summary>
        public static bool CheckCoupon(string code) => coupons.Contains(code);
    }
}
