/*
 * Connects to Google Play and, for action "leaderboard", opens the Constants.leaderBoardKey
 * leaderboard.
 */
using UnityEngine;

public class GooglePlayServicesManager : MonoBehaviour {

	public void intializeGooglePlayServices(string action){

		GooglePlayConnection.connect();
		if(action == "leaderboard"){
			Singletone<GooglePlayManager>.instance.showLeaderBoard(Constants.leaderBoardKey);
		}
	}
}
