// Stand-in for the Unity engine (UnityEngine.SocialPlatforms, .Purchasing, .U2D): the social API with a local platform that has no signed-in user, purchasing enums, sprite atlas.
using System;
using System.Collections.Generic;

namespace UnityEngine.SocialPlatforms
{
    public interface IAchievement
    {
        string id { get; set; }
        bool completed { get; }
    }

    public interface ILocalUser
    {
        bool authenticated { get; }
        string id { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }

    // The engine's own platform when no plugin replaces it: no account service, so sign-in fails.
    internal sealed class Local : ISocialPlatform, ILocalUser
    {
        public ILocalUser localUser { get { return this; } }
        public bool authenticated { get { return false; } }
        public string id { get { return "0"; } }
        public void Authenticate(Action<bool> callback) { callback?.Invoke(false); }
    }
}

namespace UnityEngine
{
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        static ISocialPlatform active;
        public static ISocialPlatform Active { get { return active ?? (active = new Local()); } set { active = value; } }
        public static ILocalUser localUser { get { return Active.localUser; } }
        // No achievement or leaderboard service stands behind these: reports fail, the UIs show nothing but are recorded in Shown.
        public static readonly List<string> Shown = new List<string>();
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { callback?.Invoke(false); }
        public static void ReportScore(long score, string board, Action<bool> callback) { callback?.Invoke(false); }
        public static void LoadAchievements(Action<IAchievement[]> callback) { callback?.Invoke(new IAchievement[0]); }
        public static void ShowAchievementsUI() { Shown.Add("Achievements"); }
        public static void ShowLeaderboardUI() { Shown.Add("Leaderboard"); }
    }
}

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : UnityEngine.Object { }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    public class GameCenterPlatform { }
}
