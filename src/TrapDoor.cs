/*
 * Opens the trap door when a character controller enters the trigger. The trigger never closes it,
 * so later entries do nothing while it is open.
 */
using UnityEngine;

public partial class TrapDoor : MonoBehaviour {
	public GameObject doorChild;
	public GameObject audioChild;
	public AudioClip openSound;
	public AudioClip closeSound;
	bool doorOpen = false;
	
	public void doorOpenClose() {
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
		// An entry during a running animation is lost, because doorOpenClose then does nothing.
		if ((collider.GetComponent<CharacterController>()) && !doorOpen) {
			doorOpenClose();
		}
	}
}
