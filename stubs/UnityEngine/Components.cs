// Stand-in for the Unity engine's built-in components, screen and input. Physics is not simulated and there is
// no sound device: Rigidbody2D keeps its gravity scale and the forces given to it, and a played clip is logged.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize { get; set; } = 5;
		public Rect rect { get; set; } = new Rect(0, 0, 1, 1);

		// The camera tagged "MainCamera".
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.camera;

		float UnitsPerPixel => 2 * orthographicSize / Screen.height;

		public Vector3 ScreenToWorldPoint(Vector3 p) => transform.position
			+ new Vector3((p.x - Screen.width / 2f) * UnitsPerPixel, (p.y - Screen.height / 2f) * UnitsPerPixel, p.z);

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			var d = p - transform.position;
			return new Vector3(d.x / UnitsPerPixel + Screen.width / 2f, d.y / UnitsPerPixel + Screen.height / 2f, d.z);
		}
	}

	public class Rigidbody2D : Component
	{
		public float gravityScale { get; set; } = 1;
		// The sum of the forces given to AddForce.
		public Vector2 force { get; private set; }
		public void AddForce(Vector2 f) => force += f;
	}

	public class Collider2D : Component { }

	public class SpriteRenderer : Component
	{
		public Color color { get; set; } = new Color(1, 1, 1, 1);
	}

	public class Animation : Behaviour { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Debug.Log("play " + clip.name);
	}

	public static class Screen
	{
		public static int width { get; private set; } = 800;
		public static int height { get; private set; } = 480;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
	}

	// Set by the host.
	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}
}
