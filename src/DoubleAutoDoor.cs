/*
 * Opens both door leaves while a character controller is inside the trigger and closes them after
 * it leaves, with one shared sound. Trigger callbacks set a flag that Update compares with the
 * door state each frame.
 */
using UnityEngine;

public partial class DoubleAutoDoor : MonoBehaviour {
	public GameObject doorChild;
	public GameObject doorChild2;
	public GameObject audioChild;
	public AudioClip openSound;
	public AudioClip closeSound;
	bool doorOpen = false;
	bool inTrigger = false;
	
	public void doorOpenClose() {
		// Only the first leaf's animation gates the toggle, and both leaves start together.
		if(!doorChild.animation.isPlaying) {
			if(!doorOpen) {
			    	doorChild.animation.Play("Open");
				doorChild2.animation.Play("Open");
				audioChild.audio.clip = openSound;
				audioChild.audio.Play();
				doorOpen = true;	
			} else {
			    	doorChild.animation.Play("Close");
				doorChild2.animation.Play("Close");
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
		// This runs every frame in which the flag and the door state differ.
		if(inTrigger && !doorOpen) {
			doorOpenClose();
		} else if(!inTrigger && doorOpen) {
			doorOpenClose();
		}
	}
	
}
