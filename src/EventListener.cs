/*
 * Reacts to a click on the object named btnJoinFacebook by opening the leaderboard, first starting
 * Google Play Services when they are not connected.
 */
using UnityEngine;

public class EventListener : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick() {
		
		if(gameObject.name == "btnJoinFacebook"){
			
			// Any state other than connected starts initialization instead of showing the board.
			if(GooglePlayConnection.state != GPConnectionState.STATE_CONNECTED){
				GameObject.FindGameObjectWithTag("UI").GetComponent<GooglePlayServicesManager>().intializeGooglePlayServices("leaderboard");
			}else{
				Singletone<GooglePlayManager>.instance.showLeaderBoard(Constants.leaderBoardKey);
			}
			
		}
	}
	
}
