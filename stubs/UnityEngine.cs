// Stand-in for the Unity engine: only what the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
	public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}
public struct Quaternion { public static Quaternion identity; }

public class Object
{
	public string name;
	/// <summary>
	/// Gives a new object with just the clone name and position, ignoring rotation and parent;
	/// Unity clones the original's components.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) =>
		new GameObject(original.name + "(Clone)") { transform = { position = position } };
	/// <summary>
	/// Removes the object at once; Unity destroys it after the current Update loop.
	/// </summary>
	public static void Destroy(Object obj) => Engine.Scene.Remove(obj as GameObject);
}

public class GameObject : Object
{
	public string tag;
	public bool activeSelf = true;
	public readonly Transform transform;
	readonly List<Component> components = new();
	public GameObject(string name)
	{
		this.name = name;
		transform = new Transform { gameObject = this };
		Engine.Scene.Add(this);
	}
	public void SetActive(bool value) => activeSelf = value;
	public static implicit operator bool(GameObject o) => Engine.Scene.Contains(o);
	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		Engine.Call(component, "Awake");
		return component;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	internal List<MonoBehaviour> Scripts => components.OfType<MonoBehaviour>().ToList();
	public void SendMessage(string methodName, object value) =>
		Scripts.ForEach(script => Engine.Call(script, methodName, value));
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
	public Vector3 position, eulerAngles;
	readonly List<Transform> children = new();
	public void Rotate(Vector3 eulers) => eulerAngles += eulers;
	public Transform GetChild(int index) => children[index];
	/// <summary>
	/// Only lists the child; its position does not follow the parent, unlike Unity.
	/// </summary>
	public void SetParent(Transform parent) => parent.children.Add(this);
}

public class MonoBehaviour : Component
{
	public bool enabled = true;
	public void Invoke(string methodName, float time) => Engine.Calls.Add((Time.time + time, this, methodName));
}

public class Rigidbody : Component { public bool isKinematic; }
public class Collider : Component { }
public class Collider2D : Component { }
public class Collision { }
public static class Time { public static float deltaTime, time, timeScale = 1; }

public static class PlayerPrefs
{
	static readonly Dictionary<string, int> saved = new();
	public static int GetInt(string key, int defaultValue) => saved.GetValueOrDefault(key, defaultValue);
	public static void SetInt(string key, int value) => saved[key] = value;
}

public static class Resources
{
	public static Object Load(string path) =>
		File.Exists(AppContext.BaseDirectory + "src/Resources/" + path + ".prefab") ? new Object { name = Path.GetFileName(path) } : null;
}

public static class Engine
{
	public static readonly List<GameObject> Scene = new();
	internal static readonly List<(float at, MonoBehaviour script, string method)> Calls = new();
	static readonly HashSet<MonoBehaviour> Started = new();

	public static void Frame(float seconds)
	{
		Time.time += Time.deltaTime = seconds * Time.timeScale;
		foreach (var script in Scene.Where(o => o.activeSelf).SelectMany(o => o.Scripts).Where(s => s.enabled).ToList())
		{
			if (Started.Add(script))
				Call(script, "Start");
			Call(script, "Update");
		}
		var due = Calls.FindAll(c => c.at <= Time.time);
		Calls.RemoveAll(due.Contains);
		due.ForEach(c => Call(c.script, c.method));
	}

	/// <summary>
	/// Finds only non-public instance methods, skipping public ones that Unity would call.
	/// </summary>
	internal static void Call(object target, string method, params object[] args) =>
		target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(target, args);
}
}
