// Stand-in for the Google Play plugin: sign-in always succeeds.
using UnityEngine;

public enum GPConnectionState { STATE_DISCONNECTED, STATE_CONNECTED }

public class GooglePlayConnection {
	public static GPConnectionState state;
	public static void connect() => state = GPConnectionState.STATE_CONNECTED;
}

public class Singletone<T> where T : new() {
	public static T instance = new T();
}

public class GooglePlayManager {
	public Dictionary<string, int> scores = new();
	public void submitScore(string leaderboard, int score) => scores[leaderboard] = Math.Max(score, scores.GetValueOrDefault(leaderboard, score));
	/// <summary>
	/// Logs here; the plugin shows a leaderboard.
	/// </summary>
	public void showLeaderBoard(string leaderboard) => Debug.Log("Leaderboard " + leaderboard + ": " + scores.GetValueOrDefault(leaderboard));
}
