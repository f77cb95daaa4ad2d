// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour, MonoBehaviour, Transform.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var clone = Clone((GameObject)original, null);
			clone.name = original.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Engine.Awaken();
			return clone;
		}

		static GameObject Clone(GameObject original, Transform parent)
		{
			var clone = new GameObject(original.name) { tag = original.tag, activeSelf = original.activeSelf };
			clone.transform.parent = parent;
			clone.transform.localPosition = original.transform.localPosition;
			clone.transform.localScale = original.transform.localScale;
			foreach (var component in original.components)
				clone.components.Add(component.CloneTo(clone));
			foreach (var child in original.transform.children)
				Clone(child.gameObject, clone.transform);
			return clone;
		}

		/// <summary>
		/// Takes effect at once, unlike Unity, which destroys the object at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
				component.destroyed = true;
			}
			else if (obj is GameObject go)
			{
				go.transform.parent = null;
				Engine.Remove(go);
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get; internal set; } = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) => activeSelf = value;

		/// <summary>
		/// The new script's Awake waits for the next Engine.Awaken, unlike Unity, which calls it
		/// inside AddComponent on an active object.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		/// <summary>
		/// The transform is not in the component list, so GetComponent&lt;Transform&gt;() gives
		/// null here, unlike Unity.
		/// </summary>
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public Camera camera => GetComponent<Camera>();
		public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
		public Animation animation => GetComponent<Animation>();

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);

		// Calls the method on every script of the object, with the value where the method takes one.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var script in components.OfType<MonoBehaviour>().ToArray())
				script.Call(methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Camera camera => gameObject.camera;
		public Rigidbody2D rigidbody2D => gameObject.rigidbody2D;

		internal Component CloneTo(GameObject go)
		{
			var clone = (Component)MemberwiseClone();
			clone.gameObject = go;
			return clone;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public static void print(object message) => Debug.Log(message);

		public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		internal void Call(string methodName, object value = null)
		{
			var key = (GetType(), methodName);
			if (!methods.TryGetValue(key, out var method))
			{
				for (var type = GetType(); method == null && type != null; type = type.BaseType)
					method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				methods[key] = method;
			}
			var args = method?.GetParameters().Length == 1 ? new[] { value } : null;
			method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion rotation { get; set; } = Quaternion.identity;

		/// <summary>
		/// World position only adds the parents' positions and ignores their rotation and scale,
		/// unlike Unity.
		/// </summary>
		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		// Keeps the world position.
		public Transform parent
		{
			get => parentTransform;
			set
			{
				var world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		public Transform GetChild(int index) => children[index];
	}
}
