// Stands in for the Unity engine: only the members that the door scripts, the example and its tests call.
// There is no renderer or speaker: Animation.Play and AudioSource.Play write a line to standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Keeps each object's components in a list and dispatches messages to them by reflection.
	/// </summary>
	public class Object {
		public string name;

		/// <summary>
		/// Checks only for null, whereas Unity also treats destroyed objects as false.
		/// </summary>
		public static implicit operator bool(Object obj) {
			return obj != null;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class CharacterController : Collider {}
	public class AudioClip : Object {}

	public class GameObject : Object {
		List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components) {
				if (component is T) return (T)component;
			}
			return null;
		}

		/// <summary>
		/// Unhandled messages are silently ignored here; Unity logs an error by default.
		/// </summary>
		public void SendMessage(string methodName, object value) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public class Animation : Component {
		public bool isPlaying;

		public void Play(string clip) {
			isPlaying = true;
			Console.WriteLine(gameObject.name + " plays " + clip);
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	public class AudioSource : Component {
		public AudioClip clip;

		public void Play() {
			Console.WriteLine(gameObject.name + " sounds " + clip.name);
		}
	}

	public static class Input {
		public static HashSet<string> buttonsDown = new HashSet<string>();

		public static bool GetButtonDown(string buttonName) {
			return buttonsDown.Contains(buttonName);
		}
	}
}
