// Stand-in for the game services' clients (sign-in and achievements, not rebuilt here): the
// editor's client keeps what it is asked to unlock; the device's has no services here.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using UnityEngine;

namespace GooglePlayGames.BasicApi
{
    public interface IPlayGamesClient
    {
        void UnlockAchievement(string achievementId, Action<bool> callback);
    }

    public class DummyClient : IPlayGamesClient
    {
        public static readonly List<string> unlocked = new List<string>();

        public void UnlockAchievement(string achievementId, Action<bool> callback)
        {
            Debug.Log("DummyClient unlocks achievement " + achievementId);
            unlocked.Add(achievementId);
            callback(true);
        }
    }
}

namespace GooglePlayGames.Android
{
    public class AndroidClient : IPlayGamesClient
    {
        public void UnlockAchievement(string achievementId, Action<bool> callback)
        {
            Debug.Log("AndroidClient is not signed in: achievement " + achievementId + " not unlocked");
            callback(false);
        }
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
    }

    public class TurnBasedMatch
    {
    }
}
