// Stand-in for the Unity engine: the player loop that the host drives frame by frame.
// Each frame: level switch, Start for new scripts, FixedUpdate and Update, due Invokes,
// coroutines, end-of-frame coroutines, then the objects destroyed during the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal class Pending
		{
			public MonoBehaviour owner;
			public string method;
			public float time;
		}

		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Object> toDestroy = new List<Object>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
		internal static string pendingLevel;
		private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>When set (tests), an exception thrown by a script stops the frame instead of
		/// being logged as Unity does.</summary>
		public static bool throwExceptions;

		/// <summary>A level switch or an Invoke is still to come.</summary>
		public static bool Busy
		{
			get { return pendingLevel != null || invokes.Count > 0 || loads.Exists(l => l.allowSceneActivation); }
		}

		/// <summary>Every object of the loaded level, depth first in hierarchy order.</summary>
		public static List<GameObject> AllObjects()
		{
			List<GameObject> all = new List<GameObject>();
			foreach (GameObject root in roots.ToArray())
				AddTree(root, all);
			return all;
		}

		private static void AddTree(GameObject go, List<GameObject> all)
		{
			all.Add(go);
			foreach (Transform child in go.transform.children.ToArray())
				AddTree(child.gameObject, all);
		}

		private static List<MonoBehaviour> Behaviours()
		{
			return AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}

		public static void RunFrames(int count)
		{
			for (int i = 0; i < count && !Application.quitRequested; i++)
				RunFrame();
		}

		public static void RunFrame()
		{
			Time.Advance();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				SwitchLevel(level);
			}
			AsyncOperation ready = loads.FirstOrDefault(l => l.mProgress >= 0.9f && l.allowSceneActivation);
			if (ready != null)
			{
				loads.Remove(ready);
				SwitchLevel(ready.levelName);
				ready.mProgress = 1;
				ready.mDone = true;
			}
			StartNew();
			Broadcast("FixedUpdate");
			Broadcast("Update");
			foreach (Pending p in invokes.Where(p => p.time <= Time.time).ToList())
			{
				invokes.Remove(p);
				if (!p.owner.destroyed)
					Call(p.owner, p.method);
			}
			ResumeCoroutines(false);
			Broadcast("LateUpdate");
			ResumeCoroutines(true);
			foreach (Object o in toDestroy.ToList())
			{
				toDestroy.Remove(o);
				DestroyNow(o);
			}
			foreach (AsyncOperation l in loads)
				l.mProgress = Math.Min(0.9f, l.mProgress + 0.15f);
			Input.EndFrame();
			Time.frameCount++;
		}

		/// <summary>The message to every started, enabled, active script, in hierarchy order.</summary>
		private static void Broadcast(string message)
		{
			foreach (MonoBehaviour mb in Behaviours())
				if (mb.started && mb.isActiveAndEnabled && !mb.destroyed)
					Call(mb, message);
		}

		/// <summary>Start runs once, before the first Update of an awake, enabled, active script.</summary>
		private static void StartNew()
		{
			while (true)
			{
				List<MonoBehaviour> fresh = Behaviours().Where(mb => mb.awoken && !mb.started && mb.isActiveAndEnabled).ToList();
				if (fresh.Count == 0)
					return;
				foreach (MonoBehaviour mb in fresh)
				{
					mb.started = true;
					if (!mb.destroyed)
						Call(mb, "Start");
				}
			}
		}

		/// <summary>Awake for every script not yet awake on the active part of the hierarchy.</summary>
		internal static void Awaken(GameObject go)
		{
			if (Loader.building > 0 || !go.activeInHierarchy)
				return;
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed)
				{
					mb.awoken = true;
					Call(mb, "Awake");
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
				Awaken(child.gameObject);
		}

		/// <summary>Calls a script's method by name, whatever its visibility, as Unity's messages and
		/// Invoke do; a method returning IEnumerator starts as a coroutine.</summary>
		internal static void Call(MonoBehaviour mb, string name, params object[] args)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, args.Length);
			if (m == null)
				return;
			try
			{
				object result = m.Invoke(mb, args);
				if (result is IEnumerator routine)
					mb.StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
		}

		internal static MethodInfo FindMethod(Type type, string name, int argCount)
		{
			if (methods.TryGetValue((type, name), out MethodInfo found))
				return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length == argCount);
				if (found != null)
					break;
			}
			methods[(type, name)] = found;
			return found;
		}

		internal static void Report(Exception e)
		{
			if (throwExceptions)
				ExceptionDispatchInfo.Capture(e).Throw();
			Debug.LogException(e);
		}

		internal static void Step(Coroutine c)
		{
			while (!c.done)
			{
				bool more;
				try
				{
					more = c.routine.MoveNext();
				}
				catch (Exception e)
				{
					c.done = true;
					Report(e);
					return;
				}
				if (!more)
				{
					c.done = true;
					return;
				}
				object wait = c.routine.Current;
				if (wait is Coroutine inner && inner.done)
					continue;
				c.waitFor = wait is WaitForSeconds w ? Time.time + w.seconds : wait;
				c.frame = Time.frameCount;
				return;
			}
		}

		private static void ResumeCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in coroutines.ToList())
			{
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
					c.done = true;
				if (c.done)
					continue;
				bool due;
				if (c.waitFor is WaitForEndOfFrame)
					due = endOfFrame;
				else if (endOfFrame)
					due = false;
				else if (c.waitFor is float until)
					due = Time.time >= until;
				else if (c.waitFor is AsyncOperation op)
					due = op.isDone;
				else if (c.waitFor is Coroutine inner)
					due = inner.done;
				else
					due = c.frame < Time.frameCount;
				if (due)
					Step(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		/// <summary>A deactivated object's coroutines stop, as in Unity.</summary>
		internal static void StopInactiveCoroutines()
		{
			foreach (Coroutine c in coroutines)
				if (!c.owner.gameObject.activeInHierarchy)
					c.done = true;
		}

		/// <summary>Destroys an object now: OnDestroy runs, and it compares equal to null after.</summary>
		internal static void DestroyNow(Object obj)
		{
			if (obj.destroyed)
				return;
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToArray())
					DestroyNow(child.gameObject);
				foreach (Component c in go.components.ToArray())
					DestroyComponent(c);
				go.destroyed = true;
				if (go.transform.parent != null)
					go.transform.parent.children.Remove(go.transform);
				roots.Remove(go);
			}
			else if (obj is Component comp)
			{
				DestroyComponent(comp);
				comp.gameObject.components.Remove(comp);
			}
			else
				obj.destroyed = true;
		}

		private static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour mb && mb.awoken)
				Call(mb, "OnDestroy");
			c.destroyed = true;
			invokes.RemoveAll(p => p.owner == c);
			foreach (Coroutine co in coroutines)
				if (co.owner == c)
					co.done = true;
		}

		/// <summary>Unloads the current level (all but the objects kept on load) and builds the
		/// named one from its description, as Application.LoadLevel does.</summary>
		internal static void SwitchLevel(string name)
		{
			foreach (GameObject go in roots.ToArray())
				if (!go.keepOnLoad)
					DestroyNow(go);
			toDestroy.Clear();
			Application.loadedLevelName = name;
			foreach (GameObject root in Loader.BuildScene(name))
				Awaken(root);
		}

		/// <summary>Empties the world (tests start each case from nothing).</summary>
		public static void Reset()
		{
			foreach (GameObject go in roots.ToArray())
				DestroyNow(go);
			toDestroy.Clear();
			invokes.Clear();
			coroutines.Clear();
			loads.Clear();
			pendingLevel = null;
			Application.loadedLevelName = null;
			Application.quitRequested = false;
			Time.timeScale = 1;
		}
	}
}
