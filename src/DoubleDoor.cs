/*
 * Toggles both door leaves together when Fire1 is pressed while a character controller is inside
 * the trigger, playing one open or close sound.
 */
using UnityEngine;

public partial class DoubleDoor : MonoBehaviour {
	public GameObject doorChild;
	public GameObject doorChild2;
	public GameObject audioChild;
	public AudioClip openSound;
	public AudioClip closeSound;
	bool doorOpen = false;
	bool inTrigger = false;
	
	public void doorOpenClose() {
		// Only the first leaf's animation gates the toggle, and presses made during it are
		// dropped.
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
		// GetButtonDown is true only on the press frame, so holding the button toggles once.
		if(inTrigger && Input.GetButtonDown("Fire1") ){
			doorOpenClose();
		}
	}
}
