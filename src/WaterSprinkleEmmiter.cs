/*
 * Switches the assigned particle emitter and the running-in-water sound on while this object's
 * trigger overlaps the collider named Plane_Water, and switches them off when it leaves.
 */
using UnityEngine;

public class WaterSprinkleEmmiter : MonoBehaviour {
	public GameObject sprinkleEmitterObject;
	SoundManagerCS hSoundManagerCS;

	void Awake () {
	
		// Emission starts off, so no particles appear until the first trigger entry.
		sprinkleEmitterObject.particleEmitter.emit = false;
	}

	// Use this for initialization
	void Start () {
		hSoundManagerCS = (SoundManagerCS)GameObject.Find("SoundManager").GetComponent(typeof(SoundManagerCS));
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider collider){

		if(collider.name.Equals("Plane_Water")){
			sprinkleEmitterObject.particleEmitter.emit = true;
			hSoundManagerCS.playSound(SoundManagerCS.RunningInWater.RunningInWater);
			
			
			Debug.Log("Collision Enters-> "+collider.name);
		}
		
	
	}
	void OnTriggerExit(Collider collider){
		
		// The match is by name only, so any other collider leaving has no effect on emission or
		// sound.
		if(collider.name.Equals("Plane_Water")){

			sprinkleEmitterObject.particleEmitter.emit = false;
			hSoundManagerCS.stopSound(SoundManagerCS.RunningInWater.RunningInWater);
		
			Debug.Log("Collision Enters-> "+collider.name);
		}
		
		
	}
}
