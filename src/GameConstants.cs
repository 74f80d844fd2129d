/*
 * Holds score and coin values in static fields that other scripts read and write. Start loads the
 * saved high score and coin total from PlayerPrefs. Static helpers save these values back, and
 * submit a score only while Google Play is connected.
 */
using UnityEngine;

public class GameConstants : MonoBehaviour {

	public static int highScore;
	public static int currentScore = 0;
	public static int currentCoins;
	public static int totalCoins;

	// Use this for initialization
	void Start () {
		highScore = loadScore();
		totalCoins= loadCoins ();
	}
	
	// Update is called once per frame
	void Update () {

	}

	public static int loadCoins(){

		// Returns 0 when no TOTAL_COINS value has been saved yet.
		return PlayerPrefs.GetInt("TOTAL_COINS",0);
	}

	public static void saveCoins(){
	
		PlayerPrefs.SetInt("TOTAL_COINS",totalCoins);
		PlayerPrefs.Save();
	}

	public static int loadScore(){
		
		return PlayerPrefs.GetInt("TOTAL_SCORE",0);
	}
	
	public static void saveScore(){
		
		// Stores highScore under TOTAL_SCORE, the key that loadScore reads back.
		PlayerPrefs.SetInt("TOTAL_SCORE",highScore);
		PlayerPrefs.Save();
	}


	public static void submitScoreToLeaderBoard(int score,string leaderboard_key){
	
		
		// When not connected, the score is dropped and nothing is kept for a later retry.
		if ( GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED ) {	

			Singletone<GooglePlayManager>.instance.submitScore(leaderboard_key, score);

		}
	}

}
