// A plain stand-in for the Unity engine, which can't run here.
global using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;
	bool destroyed;
	/// <summary>
	/// Destruction takes effect at once here, while Unity delays it until after the current frame's
	/// Update loop.
	/// </summary>
	public static void Destroy(Object obj) => obj.destroyed = true;
	public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
}

public class GameObject : Object {
	public string tag;
	public bool activeSelf = true;
	public Transform transform;
	public GameObject(string name) { this.name = name; transform = new Transform { gameObject = this }; }
	public void SetActive(bool value) => activeSelf = value;
	/// <summary>
	/// Unity runs Awake when a component is added to an active object, but this stub calls nothing.
	/// </summary>
	public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public void SendMessage(string methodName) =>
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	// CreateWorld's forward is -z.
	public void LookAt(Transform target) =>
		rotation = Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(Vector3.Zero, position - target.position, Vector3.UnitY));
	public void Rotate(float x, float y, float z) =>
		rotation *= Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
}

public class MonoBehaviour : Component {
	public static void print(object message) => Console.WriteLine(message);
}

public class Collider : Component { }

public class AudioSource : Component {
	public void Play() { }
}

public static class Time {
	public static float deltaTime;
}

public static class Debug {
	public static void Log(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs {
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key) => ints.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => ints[key] = value;
}
