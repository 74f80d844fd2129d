/*
 * Fills the game-over screen's score and coin labels from GameConstants, records a new high score,
 * and tells the AdManager the game has ended. Start runs once. If the current score beats the
 * stored high score, Start saves it to PlayerPrefs and submits it to the leaderboard. Update then
 * looks up both labels and rewrites them every frame, so later changes to the static values still
 * show.
 */
using UnityEngine;

public class NGUIGameoverScript : MonoBehaviour {
	UILabel uilScoreText;
	UILabel uilTotalCoinsText;
	UIButton uibtnGoogle;

	// Use this for initialization
	void Start () {
		
		 Debug.Log("zeee  gameove score "+GameConstants.currentScore);
		uilScoreText=(UILabel)transform.Find("Text_Score").GetComponent(typeof(UILabel));
		uilScoreText.text=GameConstants.currentScore.ToString();

		uilTotalCoinsText=(UILabel)transform.Find("btnTotalCoins/Text_Coins").GetComponent(typeof(UILabel));
		uilTotalCoinsText.text=GameConstants.currentCoins.ToString();

		uibtnGoogle=(UIButton)transform.Find("btnJoinFacebook").GetComponent(typeof(UIButton));

		Debug.Log("zeee  gameove score "+GameConstants.currentScore);
		// The test is strictly greater, so a score equal to the high score is neither saved nor
		// submitted.
		if(GameConstants.currentScore>GameConstants.highScore){
		
			GameConstants.highScore=GameConstants.currentScore;
			GameConstants.saveScore();
		
			GameConstants.submitScoreToLeaderBoard(GameConstants.highScore,Constants.leaderBoardKey);
		}

		GameObject ui=GameObject.FindGameObjectWithTag("UI");
		// Without an object tagged UI, currentState is left unchanged and the AdManager is not
		// notified.
		if(ui!=null){
			Constants.currentState = Constants.States.OnGameOver;
			ui.GetComponent<AdManager>().ChangeState();
		}
	}
	
	// Update is called once per frame
	void Update () {

		uilScoreText=(UILabel)transform.Find("Text_Score").GetComponent(typeof(UILabel));
		uilScoreText.text=GameConstants.currentScore.ToString();

		uilTotalCoinsText=(UILabel)transform.Find("btnTotalCoins/Text_Coins").GetComponent(typeof(UILabel));
		uilTotalCoinsText.text=GameConstants.currentCoins.ToString();
	}

	void OnClick() {
		
		Debug.Log("clieck button is "+this);
	
	}
}
