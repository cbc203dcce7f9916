// Stand-in for the Unity engine, and by WWW for the ad server: called members only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine.UI { }

namespace UnityEngine {
	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menu) { }
	}

	public class Object {
		public static void Destroy(GameObject obj) {
			obj.SendMessage("OnDestroy");
			obj.destroyed = true;
		}
	}

	public class GameObject : Object {
		public string name;
		public bool destroyed;
		public Transform transform;
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
		}
		public void AddComponent(Type type) {
			var component = (MonoBehaviour)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Unity's SendMessage also reaches public methods, but this stub finds only non-public
		/// instance methods, so a public Start or Update is never called.
		/// </summary>
		public void SendMessage(string method) {
			foreach (var component in components.ToArray())
				component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Transform {
		public GameObject gameObject;
		public Transform parent;
		public string name { get => gameObject.name; set => gameObject.name = value; }
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public static void print(object message) => Console.WriteLine(message);
		/// <summary>
		/// Runs the whole routine at once and ignores what it yields, while Unity steps it each
		/// frame and waits on yielded values.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public enum TextureFormat { RGB24 }

	public class Texture2D {
		public byte[] bytes;
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) { }
	}

	public class Material { public Texture2D mainTexture; }

	public class Shader { }

	public static class Screen { public static int width; }

	public static class Application {
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}

	public class WWW {
		byte[] bytes;
		public WWW(string url) {
			bytes = File.ReadAllBytes(Path.Combine(Environment.GetEnvironmentVariable("AD_SERVER"), new Uri(url).AbsolutePath.TrimStart('/')));
		}
		public string text => Encoding.UTF8.GetString(bytes);
		public void LoadImageIntoTexture(Texture2D texture) => texture.bytes = bytes;
	}
}
