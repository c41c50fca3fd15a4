/*
 * Toggles the door open or closed when Fire1 is pressed while a character controller is inside the
 * trigger, playing the matching sound.
 */
using UnityEngine;

public partial class BasicDoor : MonoBehaviour {
	public GameObject doorChild;
	public GameObject audioChild;
	public AudioClip openSound;
	public AudioClip closeSound;
	bool doorOpen = false;
	bool inTrigger = false;
	
	public void doorOpenClose() {
		// A press during a running animation is ignored and not queued.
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
		// GetButtonDown is true only on the press frame, so holding the button toggles once.
		if(inTrigger && Input.GetButtonDown("Fire1") ){
			doorOpenClose();
		}
	}
}
