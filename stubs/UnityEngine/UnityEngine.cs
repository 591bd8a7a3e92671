// A plain stand-in for the Unity engine, which is not on these machines: only the members that the
// scripts in src/ and the host (example/, tests/) call. It draws nothing; the host says what the user
// typed and pressed, which reaches only controls that lie on the screen, and reads what was spawned,
// loaded or quit.
namespace UnityEngine
{
	public class Object
	{
		public static System.Collections.Generic.List<GameObject> spawned = new System.Collections.Generic.List<GameObject>();

		public string name;

		public static GameObject Instantiate(GameObject original)
		{
			return Object.Instantiate(original, original.transform.position, original.transform.rotation);
		}

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Object.spawned.Add(clone);
			return clone;
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			return new T { transform = this.transform };
		}
	}

	public class MonoBehaviour : Object
	{
		public Transform transform { get; internal set; }
	}

	public class Transform
	{
		public Vector3 position;

		public Quaternion rotation = Quaternion.identity;
	}

	public class GUISkin : Object
	{
	}

	public struct Vector3
	{
		public static Vector3 zero = new Vector3(0, 0, 0);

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
	}

	public struct Quaternion
	{
		public static Quaternion identity = new Quaternion { w = 1 };

		public float x, y, z, w;
	}

	// Only the scale is kept, as the scripts move and turn no GUI.
	public struct Matrix4x4
	{
		internal Vector3 scale;

		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { scale = scale };
		}
	}

	public struct Rect
	{
		internal float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width = 640;

		public static int height = 400;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));

		public static GUISkin skin;

		// Set by the host for one frame: the text the user entered, and the caption of the button pressed.
		public static string typed, pressed;

		public static string TextField(Rect position, string text, int maxLength)
		{
			text = GUI.OnScreen(position) ? GUI.typed ?? text : text;
			return text.Length > maxLength ? text.Substring(0, maxLength) : text;
		}

		public static bool Button(Rect position, string text)
		{
			return GUI.OnScreen(position) && GUI.pressed == text;
		}

		// A control that is drawn off the screen can be neither typed into nor pressed.
		private static bool OnScreen(Rect position)
		{
			Vector3 scale = GUI.matrix.scale;
			return position.x >= 0 && position.y >= 0 && (position.x + position.width) * scale.x <= Screen.width && (position.y + position.height) * scale.y <= Screen.height;
		}
	}

	public static class Random
	{
		public static int Range(int min, int max)
		{
			return System.Random.Shared.Next(min, max);
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static bool hasQuit;

		public static void LoadLevel(string name)
		{
			Application.loadedLevelName = name;
		}

		public static void Quit()
		{
			Application.hasQuit = true;
		}
	}
}
