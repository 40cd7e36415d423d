// Stand-in for the Google Play Games plugin, a sign-in service: sign-in succeeds for the local
// player; once signed in, scores and achievement progress are kept per ID. Every answer comes
// through its callback on the next frame, as the real service answers later.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static PlayGamesPlatform Instance { get; internal set; } = new PlayGamesPlatform();

        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();
        public readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();

        /// <summary>Makes this plugin the platform that Social hands its calls to.</summary>
        public static void Activate() => Social.Active = Instance;

        public ILocalUser localUser => this;

        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback) => Engine.Later(() =>
        {
            authenticated = true;
            callback(true);
        });

        public void ReportScore(long score, string board, Action<bool> callback) =>
            Keep(Scores, board, score, $"score {score} to {board}", callback);

        public void ReportProgress(string achievement, double progress, Action<bool> callback) =>
            Keep(Achievements, achievement, progress, $"achievement {achievement} {progress}%", callback);

        /// <summary>Kept only when signed in at the time of the report; answered on the next frame.</summary>
        void Keep<T>(Dictionary<string, T> store, string id, T value, string what, Action<bool> callback)
        {
            bool ok = authenticated;
            Engine.Later(() =>
            {
                if (ok)
                    store[id] = value;
                Engine.Log(what + (ok ? ": kept" : ": refused, not signed in"));
                callback(ok);
            });
        }

        public void ShowLeaderboardUI() => Engine.Log("leaderboard shown");
    }
}

namespace Com.Google.Android.Gms.Common.Api
{
    /// <summary>The outcome of a Play services call; nothing here reads it.</summary>
    public class Status { }
}
