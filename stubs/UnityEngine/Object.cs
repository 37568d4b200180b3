// Stand-in for the Unity engine (namespace UnityEngine, Unity 4 API): the object model.
// Only what the game's scripts use, with the behaviour they rely on: a destroyed object equals
// null, components live on GameObjects in a parent/child hierarchy, and lookups walk that
// hierarchy in order.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		private string mName = "";

		public virtual string name { get { return mName; } set { mName = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object exists) { return exists != null; }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }

		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		/// <summary>
		/// Unity writes the type's full name, namespace included; this stub writes only the short
		/// name.
		/// </summary>
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		/// <summary>Clones a GameObject hierarchy (a loaded prefab or a live object); the clone's
		/// references into the copied hierarchy point at the copies. Awake runs on the clone.</summary>
		public static Object Instantiate(Object original)
		{
			// Only a GameObject or a Component can be cloned here, and any other Object fails the
			// cast. Unity can instantiate other kinds of Object too.
			GameObject go = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = Loader.Clone(go);
			return original is Component c ? clone.GetComponent(c.GetType()) : clone;
		}

		/// <summary>Destroyed at the end of the frame, as in Unity.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null)
				PlayerLoop.toDestroy.Add(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (obj != null)
				PlayerLoop.DestroyNow(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
				go.transform.root.gameObject.keepOnLoad = true;
		}

		public static T FindObjectOfType<T>() where T : Component
		{
			return PlayerLoop.AllObjects().SelectMany(g => g.components).OfType<T>().FirstOrDefault(c => c.gameObject.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		internal GameObject mGameObject;

		public GameObject gameObject { get { return mGameObject; } }
		public Transform transform { get { return mGameObject.transform; } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public override string name { get { return mGameObject.name; } set { mGameObject.name = value; } }
		public string tag { get { return mGameObject.tag; } set { mGameObject.tag = value; } }

		public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return mGameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() { return mGameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return mGameObject.GetComponentsInChildren<T>(includeInactive); }
		public T[] GetComponents<T>() { return mGameObject.GetComponents<T>(); }
	}

	public class Behaviour : Component
	{
		private bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value)
					return;
				mEnabled = value;
				if (value)
					PlayerLoop.Awaken(gameObject);
			}
		}

		public bool isActiveAndEnabled { get { return mEnabled && gameObject.activeInHierarchy; } }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool isAsset;
		internal bool keepOnLoad;
		private bool mActiveSelf = true;
		private Transform mTransform;

		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			isAsset = Loader.building > 0 && Loader.buildingAsset;
			mTransform = (Transform)AddComponentInternal(typeof(Transform));
			if (!isAsset)
				PlayerLoop.roots.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return mTransform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public bool activeSelf { get { return mActiveSelf; } }
		public bool activeInHierarchy
		{
			get { return mActiveSelf && !isAsset && !destroyed && (mTransform.parent == null || mTransform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (mActiveSelf == value)
				return;
			mActiveSelf = value;
			if (value)
				PlayerLoop.Awaken(this);
			else
				PlayerLoop.StopInactiveCoroutines();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = AddComponentInternal(type);
			if (Loader.building == 0)
				PlayerLoop.Awaken(this);
			return c;
		}

		internal Component AddComponentInternal(Type type, bool requirements = true)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (requirements && GetComponent(r.type) == null)
					AddComponentInternal(r.type);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.mGameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() { return components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault(); }

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }

		public T[] GetComponents<T>() { return components.Where(c => !c.destroyed).OfType<T>().ToArray(); }

		public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }

		/// <summary>Depth first, in hierarchy order; inactive objects only when asked for.</summary>
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			List<T> found = new List<T>();
			Collect(this, found, includeInactive);
			return found.ToArray();
		}

		private static void Collect<T>(GameObject go, List<T> found, bool includeInactive)
		{
			if (go.destroyed || (!includeInactive && !go.mActiveSelf))
				return;
			found.AddRange(go.components.Where(c => !c.destroyed).OfType<T>());
			foreach (Transform child in go.transform.children.ToArray())
				Collect(child.gameObject, found, includeInactive);
		}

		public void SendMessage(string methodName)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour mb)
					PlayerLoop.Call(mb, methodName);
		}

		/// <summary>The first active object carrying the tag, in hierarchy order.</summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return PlayerLoop.AllObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}

		/// <summary>
		/// Only an exact name is matched here; Unity's GameObject.Find also takes a path such as
		/// "a/b".
		/// </summary>
		public static GameObject Find(string name)
		{
			return PlayerLoop.AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		private Transform mParent;

		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 localEulerAngles;

		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (mParent != null)
					mParent.children.Remove(this);
				else
					PlayerLoop.roots.Remove(gameObject);
				mParent = value;
				if (value != null)
				{
					value.children.Add(this);
					gameObject.isAsset = value.gameObject.isAsset;
				}
				else if (!gameObject.isAsset)
					PlayerLoop.roots.Add(gameObject);
				if (gameObject.activeInHierarchy)
					PlayerLoop.Awaken(gameObject);
			}
		}

		public Transform root { get { return mParent == null ? this : mParent.root; } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }

		/// <summary>A direct child by name, or a path such as "a/b".</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				t = t.children.FirstOrDefault(c => c.gameObject.name == part);
				if (t == null)
					return null;
			}
			return t;
		}

		/// <summary>
		/// The angles are simply added to the Euler angles here. Unity composes the rotation with a
		/// quaternion, so turns about more than one axis can end differently.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			localEulerAngles = localEulerAngles + new Vector3(xAngle, yAngle, zAngle);
		}
	}
}
