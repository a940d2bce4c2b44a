// Stand-in for the Unity engine: only what the scripts and the host in example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.UI { }

namespace UnityEngine.SocialPlatforms {
	public interface ISocialPlatform {
		void Authenticate (Action<bool> callback);
		void ShowAchievementsUI ();
		void ShowLeaderboardUI ();
	}
}

namespace UnityEngine {
	public struct Vector3 { }

	public class Transform {
		public Vector3 position;
	}

	public class Component {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
		public Transform transform = new Transform ();

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class GameObject {
		public static List<GameObject> all = new List<GameObject> ();
		public string name;
		Component[] components;

		/// <summary>
		/// Takes component instances here, while Unity's constructor takes component types and
		/// creates them.
		/// </summary>
		public GameObject (string name, params Component[] components) {
			this.name = name;
			this.components = components;
			foreach (Component c in components)
				c.gameObject = this;
			all.Add (this);
		}

		public static GameObject Find (string name) {
			return all.Find (o => o.name == name);
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>
		/// A message that no component handles is skipped here without notice, while Unity's
		/// default SendMessage logs an error.
		/// </summary>
		public void SendMessage (string method, object value = null) {
			foreach (Component c in components) {
				MethodInfo m = c.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (m != null)
					m.Invoke (c, m.GetParameters ().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class SpriteRenderer : Component {
		public bool enabled;
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public AudioClip clip;

		public void Play () {
			PlayClipAtPoint (clip, new Vector3 ());
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) {
			Console.WriteLine ("Playing " + clip.name);
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class AudioListener {
		public static bool pause;
	}

	public enum KeyCode { Space }

	public static class Input {
		public static string down;

		public static bool GetKeyDown (KeyCode key) {
			return down == key.ToString ();
		}

		public static bool GetMouseButtonDown (int button) {
			return down == "Mouse" + button;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Application {
		public static string levelToLoad;

		/// <summary>
		/// Only records the name here, unlike Unity, which loads the scene itself.
		/// </summary>
		public static void LoadLevel (string name) {
			levelToLoad = name;
		}
	}

	public static class Social {
		public static ISocialPlatform Active;

		public static ISocialPlatform localUser {
			get { return Active; }
		}

		public static void ShowAchievementsUI () {
			Active.ShowAchievementsUI ();
		}

		public static void ShowLeaderboardUI () {
			Active.ShowLeaderboardUI ();
		}
	}
}
