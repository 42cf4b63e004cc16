// Stand-in for the game engine's UnityEngine library, which can't be had here: only the members that
// src/ calls. The scene is a plain list of the GameObjects made so far; nothing is rendered.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		static readonly List<GameObject> scene = new List<GameObject>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public string name { get; }

		public Transform transform { get; } = new Transform();

		public static GameObject Find(string name)
		{
			return scene.Find(gameObject => gameObject.name == name);
		}
	}

	public class Transform
	{
		public Vector3 position { get; set; }
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return MathF.Sqrt(dx * dx + dy * dy + dz * dz);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public static class Debug
	{
		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
