// Stand-in for the Unity engine: only what the scripts use; it renders nothing.
using System.Reflection;

namespace UnityEngine;

public class Object {
	public static void Destroy(Object obj) {
		if (obj is GameObject go)
			go.SetActive(false);
	}
}

public class GameObject : Object {
	public Transform transform;
	public bool activeSelf = true;

	public GameObject() {
		transform = new Transform { gameObject = this };
	}

	public bool activeInHierarchy {
		get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
	}

	public void SetActive(bool value) {
		activeSelf = value;
	}

	public T AddComponent<T>() where T : Component, new() {
		T component = new T { gameObject = this };
		component.SendMessage("Awake");
		return component;
	}
}

public class Component : Object {
	public GameObject gameObject;

	public Transform transform {
		get { return gameObject.transform; }
	}

	/// <summary>
	/// Calls the method only on this component, unlike Unity, which calls it on every script on the
	/// object.
	/// </summary>
	public void SendMessage(string methodName) {
		for (System.Type type = GetType(); type != null; type = type.BaseType) {
			MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(this, null);
				return;
			}
		}
	}
}

public class Transform : Component {
	public Transform parent;
	public Vector3 position;
}

public class MonoBehaviour : Component {}

public static class Time {
	/// <summary>
	/// Fixed here, unlike Unity, where deltaTime varies from frame to frame.
	/// </summary>
	public const float deltaTime = 0.02f;
}

public struct Color {}

public record struct Vector2(float x, float y);

/// <summary>
/// Equality is exact here, unlike Unity, whose Vector3 == is approximate.
/// </summary>
public record struct Vector3(float x, float y, float z) {
	public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
		float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
		float distance = (float)System.Math.Sqrt(dx * dx + dy * dy + dz * dz);
		if (distance <= maxDistanceDelta)
			return target;
		float k = maxDistanceDelta / distance;
		return new Vector3(current.x + dx * k, current.y + dy * k, current.z + dz * k);
	}
}
