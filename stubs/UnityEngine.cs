// Stand-in for the Unity engine, which is not rebuilt: only the members this project calls and
// what the start needs to do the engine's part. It renders nothing.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class Component : Object {
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {

		static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			all.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name) {
			return all.FindLast(o => o.name == name);
		}

		// Calls the method, private or not, on each component that has it.
		public void SendMessage(string methodName) {
			foreach (Component component in components) {
				for (System.Type type = component.GetType(); type != null; type = type.BaseType) {
					MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (method != null) {
						method.Invoke(component, null);
						break;
					}
				}
			}
		}
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class Application {

		public static string loadedLevelName = "";

		public static void LoadLevel(string name) {
			loadedLevelName = name;
		}

		// Saves nothing: there is no renderer.
		public static void CaptureScreenshot(string filename) {
		}
	}

	public class Mathf {

		public static float Pow(float f, float p) {
			return (float)System.Math.Pow(f, p);
		}
	}
}
