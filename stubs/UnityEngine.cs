// Stand-in for the Unity engine, which these machines lack: only the members that the scripts in
// src/ and the example call, each doing the plain thing. The example plays the host's part.
using System.Collections.Generic;
using System.Globalization;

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

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}

	public struct Vector2
	{
		public float x, y;

		// The z component is dropped.
		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2 { x = v.x, y = v.y };
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1})", x, y);
		}
	}

	/// <summary>
	/// No hierarchy: every object sits at the root, so localPosition is position.
	/// </summary>
	public class Transform
	{
		public Vector3 position;

		public Vector3 localPosition
		{
			get { return position; }
			set { position = value; }
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		// Every object of the loaded scene, shown or hidden.
		internal static readonly List<GameObject> scene = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		/// <summary>
		/// The shown object of that name, else null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return scene.Find(o => o.activeSelf && o.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		/// <summary>
		/// The first component of that type, else null.
		/// </summary>
		public Component GetComponent(System.Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}
	}

	public class BoxCollider2D : Component
	{
		public Vector2 size;
	}

	public class Animation : Component
	{
	}

	public struct AnimatorStateInfo
	{
		internal string name;

		public bool IsName(string name)
		{
			return this.name == name;
		}
	}

	/// <summary>
	/// A set trigger starts the state of the same name at the next step and is used up; that state
	/// plays for one step, then the animator is back in its entry state.
	/// </summary>
	public class Animator : Component
	{
		readonly List<string> triggers = new List<string>();
		internal string state = "Entry";

		public void SetTrigger(string name)
		{
			if (!triggers.Contains(name))
			{
				triggers.Add(name);
			}
		}

		public void ResetTrigger(string name)
		{
			triggers.Remove(name);
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { name = state };
		}

		// Called by the host once a frame.
		public void Update(float deltaTime)
		{
			state = "Entry";
			if (triggers.Count > 0)
			{
				state = triggers[0];
				triggers.RemoveAt(0);
			}
		}
	}

	/// <summary>
	/// Saved values, kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		// 0 for a key never written.
		public static int GetInt(string key)
		{
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	/// <summary>
	/// The host sets a press of the left button, and where it is, for one frame.
	/// </summary>
	public static class Input
	{
		internal static bool leftButtonDown;
		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && leftButtonDown;
		}
	}

	/// <summary>
	/// An orthographic camera, 5 world units from the screen's centre to its top edge, on a
	/// 1080 x 1920 pixel screen.
	/// </summary>
	public class Camera : Component
	{
		const float orthographicSize = 5f, pixelWidth = 1080f, pixelHeight = 1920f;

		// The first shown camera.
		public static Camera main
		{
			get
			{
				GameObject holder = GameObject.scene.Find(o => o.activeSelf && o.GetComponent<Camera>() != null);
				return holder == null ? null : holder.GetComponent<Camera>();
			}
		}

		// The world point under a screen pixel; z is the camera's z plus the z given.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float halfWidth = orthographicSize * pixelWidth / pixelHeight;
			Vector3 camera = transform.position;
			return new Vector3(camera.x + (position.x / pixelWidth * 2 - 1) * halfWidth,
				camera.y + (position.y / pixelHeight * 2 - 1) * orthographicSize,
				camera.z + position.z);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
