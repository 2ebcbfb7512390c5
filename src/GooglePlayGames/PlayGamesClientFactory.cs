/*
 * Chooses a dummy client in the editor and the Android client elsewhere.
 */
namespace GooglePlayGames
{
internal class PlayGamesClientFactory
{
internal static GooglePlayGames.BasicApi.IPlayGamesClient GetPlatformPlayGamesClient()
{
if (UnityEngine.Application.isEditor)
{
return new GooglePlayGames.BasicApi.DummyClient();
}
else
{
return new GooglePlayGames.Android.AndroidClient();
}
}
}
}
