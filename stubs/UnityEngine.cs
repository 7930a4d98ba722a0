// A stand-in for the Unity engine: not Unity, and not a rebuild of it. It holds only the members
// that the game's scripts in src/ call, plus what the example host needs to build a scene and run
// frames. Nothing is drawn and no sound is played; input comes only from what the host delivers.
namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Clones a GameObject with its components and child objects. The clone goes into the scene
		/// and its scripts start on the next frame.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject copy = ((GameObject)(Object)original).Clone(null);
			copy.name = original.name + "(Clone)";
			return (T)(Object)copy;
		}

		internal Object Copy()
		{
			return (Object)MemberwiseClone();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The objects in the scene, in the order they came in. Assets are not among them.
		/// </summary>
		public static System.Collections.Generic.List<GameObject> scene = new System.Collections.Generic.List<GameObject>();

		public System.Collections.Generic.List<Component> components = new System.Collections.Generic.List<Component>();

		public RectTransform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<RectTransform>();
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.name == name);
		}

		public T GetComponent<T>()
		{
			return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<T>(components));
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(System.Type type)
		{
			Component component = (Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name);
			copy.components.Clear();
			foreach (Component component in components)
			{
				Component c = (Component)component.Copy();
				c.gameObject = copy;
				if (c is MonoBehaviour script)
				{
					script.started = false;
				}
				copy.components.Add(c);
			}
			copy.transform = copy.GetComponent<RectTransform>();
			copy.transform.children = new System.Collections.Generic.List<Transform>();
			copy.transform.parent = null;
			copy.transform.SetParent(parent, false);
			foreach (Transform child in transform.children)
			{
				child.gameObject.Clone(copy.transform);
			}
			return copy;
		}

		internal void LeaveScene()
		{
			scene.Remove(this);
			foreach (Transform child in transform.children)
			{
				child.gameObject.LeaveScene();
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;

		public Quaternion localRotation = Quaternion.identity;

		public Transform parent;

		public System.Collections.Generic.List<Transform> children = new System.Collections.Generic.List<Transform>();

		/// <summary>
		/// The rotation in the scene: the parents' rotations times this one's own.
		/// </summary>
		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}

		/// <summary>
		/// Turns by Euler angles in degrees about the object's own axes.
		/// </summary>
		public void Rotate(float x, float y, float z)
		{
			localRotation = localRotation * Quaternion.Euler(x, y, z);
		}

		/// <summary>
		/// The local values stay as they are, which is what src/ asks for with false.
		/// </summary>
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			if (this.parent != null)
			{
				this.parent.children.Remove(this);
			}
			this.parent = parent;
			if (parent != null)
			{
				parent.children.Add(this);
			}
		}
	}

	public class RectTransform : Transform
	{
		public Rect rect;
	}

	public struct Rect
	{
		public float width;

		public float height;
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0f);
		}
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

		public override string ToString()
		{
			return System.FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
		}
	}

	public struct Quaternion
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public static Quaternion identity = new Quaternion { w = 1f };

		/// <summary>
		/// Turns about z, then x, then y, as Unity's Euler angles do.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0f, 1f, 0f, y) * Axis(1f, 0f, 0f, x) * Axis(0f, 0f, 1f, z);
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		public static Quaternion Inverse(Quaternion q)
		{
			return new Quaternion { x = -q.x, y = -q.y, z = -q.z, w = q.w };
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion
			{
				x = a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				y = a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				z = a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				w = a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z
			};
		}

		private static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			double half = degrees * System.Math.PI / 360.0;
			float s = (float)System.Math.Sin(half);
			return new Quaternion { x = ax * s, y = ay * s, z = az * s, w = (float)System.Math.Cos(half) };
		}
	}

	public static class Mathf
	{
		public static float Floor(float f)
		{
			return (float)System.Math.Floor(f);
		}
	}

	public static class Random
	{
		private static System.Random source = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)source.NextDouble() * (max - min);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class Resources
	{
		internal static System.Collections.Generic.Dictionary<string, Object> assets = new System.Collections.Generic.Dictionary<string, Object>();

		/// <summary>
		/// Makes an asset loadable under a path. A GameObject registered here leaves the scene.
		/// </summary>
		public static void Register(string path, Object asset)
		{
			(asset as GameObject)?.LeaveScene();
			assets[path] = asset;
		}

		public static Object Load(string path)
		{
			return assets.TryGetValue(path, out Object asset) ? asset : null;
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path) as T;
		}
	}

	public enum KeyCode
	{
		Space,
		W,
		A,
		S,
		D
	}

	public static class Input
	{
		private static System.Collections.Generic.HashSet<KeyCode> down = new System.Collections.Generic.HashSet<KeyCode>();

		private static System.Collections.Generic.HashSet<KeyCode> up = new System.Collections.Generic.HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return up.Contains(key);
		}

		/// <summary>
		/// The key goes down (or up) in the next frame only.
		/// </summary>
		public static void Press(KeyCode key)
		{
			down.Add(key);
		}

		public static void Release(KeyCode key)
		{
			up.Add(key);
		}

		internal static void EndFrame()
		{
			down.Clear();
			up.Clear();
		}
	}

	public static class RectTransformUtility
	{
		/// <summary>
		/// The screen point less the rect's position in the scene, its local positions summed up its
		/// parents. The screen has no camera here.
		/// </summary>
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = screenPoint;
			for (Transform t = rect; t != null; t = t.parent)
			{
				localPoint.x -= t.localPosition.x;
				localPoint.y -= t.localPosition.y;
			}
			return true;
		}
	}

	public class Canvas : Behaviour
	{
	}

	public class Camera : Behaviour
	{
	}

	public class Sprite : Object
	{
	}

	public class Animation : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Pause()
		{
			isPlaying = false;
		}
	}

	/// <summary>
	/// The engine's loop, which the host runs one frame at a time.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// Each enabled script in the scene gets its Start once, before its first Update. Objects
		/// that come into the scene during the frame wait for the next one.
		/// </summary>
		public static void Frame()
		{
			Time.deltaTime = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
			System.Collections.Generic.List<MonoBehaviour> scripts = new System.Collections.Generic.List<MonoBehaviour>();
			foreach (GameObject o in GameObject.scene.ToArray())
			{
				scripts.AddRange(System.Linq.Enumerable.Where(System.Linq.Enumerable.OfType<MonoBehaviour>(o.components), s => s.enabled));
			}
			foreach (MonoBehaviour script in scripts)
			{
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (MonoBehaviour script in scripts)
			{
				Call(script, "Update");
			}
			Input.EndFrame();
		}

		/// <summary>
		/// Empties the scene, the assets and the keys, for a new scene to be built.
		/// </summary>
		public static void Clear()
		{
			GameObject.scene.Clear();
			Resources.assets.Clear();
			Input.EndFrame();
		}

		private static void Call(MonoBehaviour script, string method)
		{
			System.Reflection.MethodInfo info = script.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			try
			{
				info?.Invoke(script, null);
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : UnityEngine.Behaviour
	{
		public UnityEngine.Sprite sprite;
	}

	public class Text : UnityEngine.Behaviour
	{
		public string text;
	}
}

namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler
	{
	}

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public interface IPointerDownHandler : IEventSystemHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IDragHandler : IEventSystemHandler
	{
		void OnDrag(PointerEventData eventData);
	}

	public interface IPointerUpHandler : IEventSystemHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}

	public class PointerEventData
	{
		public UnityEngine.Vector2 position;

		public UnityEngine.Camera pressEventCamera;
	}
}
