/*
 * xUnit tests that drive the scene through Program's helpers and check labels, stored scores,
 * leaderboard submission, ad state, button clicks and the splash and sound toggling. The
 * constructor sends Console output to a StringWriter so that printed lines can be checked. It also
 * empties the shared leaderboard and resets the connection, because both are static and outlive a
 * test. PlayerPrefs is not reset, so GameOver stores the prior best first.
 */
using UnityEngine;
using Xunit;
using static Program;

public class GameTests {
	System.IO.StringWriter output = new();
	GooglePlayManager board = Singletone<GooglePlayManager>.instance;

	public GameTests () {
		System.Console.SetOut(output);
		board.scores.Clear();
		GooglePlayConnection.state = default;
	}

	void GameOver (int best, int score) {
		PlayerPrefs.SetInt("TOTAL_SCORE", best);
		BuildScene();
		GameConstants.currentScore = score;
		ShowGameOver();
	}

	[Fact]
	public void LabelsFollowScoreAndCoins () {
		GameConstants.currentCoins = 7;
		GameOver(0, 30);
		Assert.Equal("30 7", Labels());
		GameConstants.currentScore = GameConstants.currentCoins = 8;
		Send("Update");
		Assert.Equal("8 8", Labels());
	}

	[Fact]
	public void SavedBestAndCoinsAreLoaded () {
		GameConstants.highScore = 40;
		GameConstants.saveScore();
		GameConstants.highScore = GameConstants.totalCoins = 5;
		BuildScene();
		Assert.Equal("40 0", GameConstants.highScore + " " + GameConstants.totalCoins);
	}

	[Fact]
	public void NewBestIsSavedSubmittedAndShowsAd () {
		GooglePlayConnection.connect();
		Constants.leaderBoardKey = "b";
		// A best of 120 beaten by 150 should be saved, submitted under key "b" and set the ad
		// state.
		GameOver(120, 150);
		Assert.Equal(150, GameConstants.loadScore());
		Assert.Equal(150, board.scores["b"]);
		Assert.Equal(Constants.States.OnGameOver, GameObject.FindGameObjectWithTag("UI").GetComponent<AdManager>().state);
	}

	[Fact]
	public void SignedOutTieAndNoUIBranches () {
		GameOver(120, 150);
		Assert.Equal(150, GameConstants.loadScore());
		GameObject.all.Remove(GameObject.FindGameObjectWithTag("UI"));
		ShowGameOver();
		GooglePlayConnection.connect();
		GameOver(150, 150);
		// Nothing may be submitted, because the first new best came while signed out and the
		// second only ties the stored 150.
		Assert.Empty(board.scores);
	}

	[Fact]
	public void LeaderboardButtonSignsInThenOpens () {
		Main(new[] { "0", "0" });
		Assert.Equal(GPConnectionState.STATE_CONNECTED, GooglePlayConnection.state);
		// Three pieces mean the leaderboard line was printed twice, once per click.
		Assert.Equal(3, output.ToString().Split("Leaderboard " + Constants.leaderBoardKey).Length);
	}

	[Fact]
	public void OtherButtonDoesNothing () {
		new GameObject("btnOther", typeof(EventListener)).SendMessage("OnClick");
		Assert.Equal(GPConnectionState.STATE_DISCONNECTED, GooglePlayConnection.state);
	}

	[Fact]
	public void SplashesAndSoundOnlyInWater () {
		Main(new[] { "0", "0" });
		Assert.Contains("both: False/False True/True True/True False/False", output.ToString());
	}
}
