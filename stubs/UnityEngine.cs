// Stand-in for the Unity engine, which can't be had here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class SerializeField : Attribute { }

	public class Component {
		public GameObject gameObject;
		public T GetComponent<T>() => (T)(object)gameObject.components.Find(c => c is T);
	}

	public class MonoBehaviour : Component { }

	public class GameObject {
		internal List<Component> components = new();
		public Transform transform = new();

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Only non-public instance methods are called, and a missing one is skipped silently;
		/// Unity also calls public ones.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Transform {
		/// <summary>
		/// Only logs the angles, unlike Unity, which turns the transform.
		/// </summary>
		public void Rotate(float x, float y, float z) => Debug.Log($"Rotate {x} {y} {z}");
	}

	public class Mesh { public int[] triangles; }

	public class MeshFilter : Component { public Mesh mesh; }

	public struct Vector2 {
		public float x, y;
		public float sqrMagnitude => x * x + y * y;
		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2 { x = a.x - b.x, y = a.y - b.y };
	}

	public struct Touch { public Vector2 position, deltaPosition; }

	public static class Input {
		public static Touch[] touches;
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}

	public static class Mathf { public static float Abs(float f) => Math.Abs(f); }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}
