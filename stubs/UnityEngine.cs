// Stand-in for the Unity engine: called members and the engine's own part.
using System.Reflection;

namespace UnityEngine;

public class Component {
	public GameObject gameObject;
	public string name => gameObject.name;
	public Transform transform => gameObject.transform;
	public Component GetComponent(Type type) => gameObject.GetComponent(type);
}
public class MonoBehaviour : Component {}
public class Collider : Component {}
public class ParticleEmitter : Component { public bool emit = true; }
public class AudioSource : Component {
	public bool isPlaying;
	public void Play() => isPlaying = true;
	public void Stop() => isPlaying = false;
}

public class Transform : Component {
	public Transform Find(string path) {
		GameObject found = gameObject;
		foreach (string name in path.Split('/')) found = GameObject.all.Find(o => o.parent == found && o.name == name);
		return found?.transform;
	}
}

public class GameObject {
	public static List<GameObject> all = new();
	public string name, tag;
	public GameObject parent;
	/// <summary>
	/// Builds a new Transform on each call, unlike Unity, which keeps one per object.
	/// </summary>
	public Transform transform => new Transform { gameObject = this };
	List<Component> components;

	public GameObject(string name, params Type[] types) {
		this.name = name;
		components = types.Select(t => (Component)Activator.CreateInstance(t)).ToList();
		components.ForEach(c => c.gameObject = this);
		all.Add(this);
	}

	public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
	public static GameObject Find(string name) => all.Find(o => o.name == name);
	public static GameObject FindGameObjectWithTag(string tag) => all.Find(o => o.tag == tag);

	public void SendMessage(string methodName, object value = null) {
		// Only non-public methods are called, unlike Unity, which also calls public ones; a
		// missing method is skipped silently, where Unity by default logs an error.
		foreach (Component c in components) c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value });
	}
}

public static class PlayerPrefs {
	const string path = "PlayerPrefs.txt";
	static Dictionary<string, int> values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new();
	public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
	public static void SetInt(string key, int value) => values[key] = value;
	public static void Save() => File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
}

public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}
