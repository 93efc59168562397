// A plain stand-in for the Unity engine, which no registry serves: only the members that src/,
// the example and the tests call. No rotation or scale: the scripts only translate along world axes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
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

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public enum Space
	{
		World
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class Transform
	{
		public string name;
		Transform parentTransform;
		Vector3 offset;
		List<Transform> children = new List<Transform>();

		internal Transform(string name)
		{
			this.name = name;
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform = value;
				value.children.Add(this);
			}
		}

		/// <summary>World position: its own offset plus its parent's position.</summary>
		public Vector3 position
		{
			get { return parentTransform == null ? offset : parentTransform.position + offset; }
		}

		/// <summary>Looks at direct children only; null when none has that name.</summary>
		public Transform Find(string name)
		{
			foreach (Transform child in children)
			{
				if (child.name == name)
				{
					return child;
				}
			}
			return null;
		}

		/// <summary>Moves this transform, and so its children, along world axes.</summary>
		public void Translate(Vector3 translation, Space relativeTo)
		{
			offset = offset + translation;
		}
	}

	public class MonoBehaviour
	{
		public Transform transform { get; internal set; }
	}

	public class GameObject
	{
		public Transform transform;

		public GameObject(string name)
		{
			transform = new Transform(name);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.transform = transform;
			return component;
		}
	}
}
