/*
 * Opens the door while a character controller is inside the trigger and closes it after it leaves,
 * with a matching sound. Trigger callbacks only set a flag; Update compares it with the door state
 * each frame.
 */
using UnityEngine;

public partial class AutoDoor : MonoBehaviour {
	public GameObject doorChild;
	public GameObject audioChild;
	public AudioClip openSound;
	public AudioClip closeSound;
	bool doorOpen = false;
	bool inTrigger = false;
	
	public void doorOpenClose() {
		// A toggle is ignored while the animation plays; Update retries each frame until it ends.
		if(!doorChild.animation.isPlaying) {
			if(!doorOpen) {
			    	doorChild.animation.Play("Open");
				audioChild.audio.clip = openSound;
				audioChild.audio.Play();
				doorOpen = true;	
			} else {
			    	doorChild.animation.Play("Close");
				audioChild.audio.clip = closeSound;
				audioChild.audio.Play();
				doorOpen = false;
			}
		}
	}


	void OnTriggerEnter (Collider collider) {
		if (collider.GetComponent<CharacterController>()) {
			inTrigger = true;
		}
	}
	
	void OnTriggerExit (Collider collider) {
		if (collider.GetComponent<CharacterController>()) {
			inTrigger = false;
		}
	}


	void Update () {
		if(inTrigger && !doorOpen) {
			doorOpenClose();
		} else if(!inTrigger && doorOpen) {
			doorOpenClose();
		}
	}
	
}
