// Stands in for the UMeng analytics SDK behind UMengConstant: records each call and logs it.
using System.Collections.Generic;
using UnityEngine;

public static class Analytics
{
	/// <summary>Every call received, in order, e.g. "Event Pass 60001_PassCnt".</summary>
	public static readonly List<string> Events = new List<string>();

	public static void OnEvent(string eventId, string label)	{ Record("Event " + eventId + " " + label); }
	public static void StartLevel(string level)					{ Record("StartLevel " + level); }
	public static void FinishLevel(string level)				{ Record("FinishLevel " + level); }
	public static void FailLevel(string level)					{ Record("FailLevel " + level); }
	public static void SetPlayerLevel(int level)				{ Record("PlayerLevel " + level); }
	public static void OnPause()								{ Record("Pause"); }
	public static void OnResume()								{ Record("Resume"); }

	private static void Record(string entry)
	{
		Events.Add(entry);
		Debug.Log("Analytics: " + entry);
	}
}
