// Stands in for the Unity engine: only the members this project calls.
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		internal List<MonoBehaviour> components = new();

		/// <summary>
		/// Unity runs Awake when a component is added to an active object, but this stub does not,
		/// so Awake must be sent.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName) {
			foreach (MonoBehaviour component in components) {
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;

		// There are no scene loads here.
		public static void DontDestroyOnLoad(MonoBehaviour target) {
		}

		public T GetComponent<T>() {
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class AudioSource {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
		}

		public void Stop() {
			isPlaying = false;
		}
	}
}

namespace UnityEngine.UI {
	public class Button {
		public ClickEvent onClick = new ClickEvent();

		public class ClickEvent {
			private Action listeners;

			public void AddListener(Action listener) {
				listeners += listener;
			}

			public void Invoke() {
				listeners?.Invoke();
			}
		}
	}
}
