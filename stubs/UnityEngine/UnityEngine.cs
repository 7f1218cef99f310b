// A plain stand-in for Unity's engine API (UnityEngine.dll), not Unity itself: only the members that
// the scripts in src/ call, and the fields through which the host (example/, the tests) feeds them.
// No physics, no scenes, no drawing beyond a line of text.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public static readonly Vector3 zero = new Vector3(0, 0, 0);
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Object
	{
		public string name;
		bool destroyed;

		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
		}

		// As in Unity, a destroyed object tests false.
		public static implicit operator bool(Object exists)
		{
			return exists != null && !exists.destroyed;
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		// The engine's way of calling a script's message methods, public or not, with value where the
		// method takes one; a script without the method ignores the message.
		public void SendMessage(string methodName, object value = null)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform
	{
		public Vector3 position;

		// Nothing rotates the bowl, so its own axes are the world's.
		public void Translate(Vector3 translation)
		{
			position += translation;
		}
	}

	// What the physics engine hands a script on a hit; here the host fills it.
	public class Collision
	{
		public GameObject gameObject;
	}

	// On a device the sensor, keys, frame and screen give these; here the host sets them.
	public static class Input
	{
		public static Vector3 acceleration;
		public static Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string axisName)
		{
			return axes.GetValueOrDefault(axisName);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	// Stands in for the renderer: a label is a line with its place and text.
	public static class GUI
	{
		public static void Label(Rect position, string text)
		{
			Console.WriteLine(position.x + " " + position.y + " " + text);
		}
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max)
		{
			return Math.Clamp(value, min, max);
		}
	}

	// Kept in memory for as long as the program runs; a key never set reads 0.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return values.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}
}
