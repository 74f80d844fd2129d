// Stand-in for the ad service: shows no ad, prints its state.
using UnityEngine;

public class AdManager : MonoBehaviour {
	public Constants.States? state;

	public void ChangeState() {
		state = Constants.currentState;
		Debug.Log("Ad for state " + state);
	}
}
