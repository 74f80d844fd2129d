/*
 * Plays and stops the AudioSource found on its own GameObject.
 */
using UnityEngine;

public class SoundManagerCS : MonoBehaviour {

	public enum RunningInWater { RunningInWater }

	public void playSound(RunningInWater sound){
		((AudioSource)GetComponent(typeof(AudioSource))).Play();
	}

	public void stopSound(RunningInWater sound){
		((AudioSource)GetComponent(typeof(AudioSource))).Stop();
	}
}
