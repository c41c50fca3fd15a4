// Plays the engine's part for one door script: builds the door named in the first argument, then reads
// standard input, one frame a line, and sends Update to the door at the end of each frame. The words:
// enter, exit (the player crosses the door's trigger), stranger (a plain collider enters it),
// fire (Fire1 is down for this frame), wait (the running swings finish). Any other line is a plain frame.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Program {
	public static void Main(string[] args) {
		GameObject door = new GameObject(args[0]);
		Component script = door.AddComponent(Type.GetType(args[0] + ", Doors"));
		List<GameObject> parts = new List<GameObject>();
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
			if (field.FieldType == typeof(GameObject)) {
				GameObject part = new GameObject(field.Name);
				part.AddComponent<Animation>();
				part.AddComponent<AudioSource>();
				parts.Add(part);
				field.SetValue(script, part);
			} else {
				field.SetValue(script, new AudioClip { name = field.Name });
			}
		}
		Collider player = new GameObject("Player").AddComponent<CharacterController>();
		Collider stranger = new GameObject("Stranger").AddComponent<Collider>();
		string line;
		while ((line = Console.ReadLine()) != null) {
			Input.buttonsDown.Clear();
			if (line == "enter") door.SendMessage("OnTriggerEnter", player);
			if (line == "exit") door.SendMessage("OnTriggerExit", player);
			if (line == "stranger") door.SendMessage("OnTriggerEnter", stranger);
			if (line == "fire") Input.buttonsDown.Add("Fire1");
			if (line == "wait") {
				foreach (GameObject part in parts) part.animation.Stop();
			}
			door.SendMessage("Update", null);
		}
	}
}
