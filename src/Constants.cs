/// <summary>
/// Shared static settings: the leaderboard key and the current game state.
/// </summary>
public class Constants {

	public static string leaderBoardKey = "leaderboard_score";

	public enum States { OnGameOver }
	public static States currentState;
}
