// Stand-in for the Unity engine: scripts, Invoke by method name and coroutines.
using System;
using System.Collections;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	/// <summary>The listed components are added with the script, as in Unity.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		/// <summary>Calls the named method (of any visibility) after the delay, unless cancelled.</summary>
		public void Invoke(string methodName, float time)
		{
			PlayerLoop.invokes.Add(new PlayerLoop.Pending { owner = this, method = methodName, time = Time.time + time });
		}

		public void CancelInvoke(string methodName)
		{
			PlayerLoop.invokes.RemoveAll(p => p.owner == this && p.method == methodName);
		}

		/// <summary>Runs the routine at once up to its first yield, then as the yields say.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = this, routine = routine };
			PlayerLoop.coroutines.Add(c);
			PlayerLoop.Step(c);
			return c;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waitFor;
		internal int frame;
		internal bool done;
	}

	public sealed class WaitForEndOfFrame { }

	public sealed class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>A level load in progress: progress climbs to 0.9 over a few frames and stays there
	/// while allowSceneActivation is false; then the level switches and isDone turns true.</summary>
	public class AsyncOperation
	{
		internal string levelName;
		internal float mProgress;
		internal bool mDone;

		public float progress { get { return mProgress; } }
		public bool isDone { get { return mDone; } }
		public bool allowSceneActivation { get; set; }
	}
}
