/*
 * Each pass-through method hands its call unchanged to the Analytics class. The funnel helpers all
 * go through CheckFirst, which keeps a PlayerPrefs flag named after the funnel and reports an
 * event id with a label. The funnel name decides whether the event can fire again; the label only
 * describes it.
 */
using UnityEngine;

/// <summary>
/// Analytics wrapper over the UMeng SDK. The CheckFirst funnels send their event only once ever,
/// remembered in PlayerPrefs (per level for the level funnels).
/// </summary>
public class UMengConstant
{
	/// <summary>
	/// Prefix that keeps the funnel flags apart from other PlayerPrefs keys; changing it would let
	/// every funnel fire again.
	/// </summary>
	private const string FUNNEL_TAG = "UMengFunnel";

	public static void OnEvent(string eventId, string label)	{ Analytics.OnEvent(eventId, label); }
	public static void StartLevel(string level)					{ Analytics.StartLevel(level); }
	public static void FinishLevel(string level)				{ Analytics.FinishLevel(level); }
	public static void FailLevel(string level)					{ Analytics.FailLevel(level); }
	public static void SetPlayerLevel(int level)				{ Analytics.SetPlayerLevel(level); }
	public static void Pause()									{ Analytics.OnPause(); }
	public static void Resume()									{ Analytics.OnResume(); }

	public static void CheckFirstLaunch()						{ CheckFirst("Launch", "Funnel", "FirstLaunch"); }
	public static void CheckFirstSettingView()					{ CheckFirst("SettingView", "Funnel", "FirstSettingView"); }
	public static void CheckFirstIntoLoading()					{ CheckFirst("IntoLoading", "Funnel", "FirstIntoLoading"); }
	public static void CheckFirstClickStart()					{ CheckFirst("ClickStart", "Funnel", "FirstClickStart"); }
	public static void CheckFirstClickCar()						{ CheckFirst("ClickCar", "Funnel", "FirstClickCar"); }
	public static void CheckFirstIntoCar()						{ CheckFirst("IntoCar", "Funnel", "FirstIntoCar"); }
	public static void CheckFirstSwitch()						{ CheckFirst("Switch", "Funnel", "FirstSwitch"); }
	public static void CheckFirstIntoAlipay()					{ CheckFirst("IntoAlipay", "Funnel", "FirstIntoAlipay"); }
	public static void CheckFirstIntoWX()						{ CheckFirst("IntoWX", "Funnel", "FirstIntoWX"); }
	public static void CheckFirstEndRace(int levelGid)			{ CheckFirst("EndRace", "Funnel", "FirstEndRace_" + levelGid); }
	/// <summary>
	/// The level gid is part of the funnel name ("Play12" for level 12), so each level reports its
	/// first play once.
	/// </summary>
	public static void CheckPassEventFirstPlay(int levelGid)	{ CheckFirst("Play" + levelGid, "Pass", levelGid + "_FirstPlay"); }

	/// <summary>failBucket tells how many failures came before the first pass ("00"-"05", "10", "20").</summary>
	public static void CheckPassEventFirstPass(int levelGid, string failBucket)
	{
		// The flag depends on the level only, so the failBucket given at the first pass is the one
		// sent; later passes send nothing.
		CheckFirst("Pass" + levelGid, "Pass", levelGid + "_FirstPass_" + failBucket);
	}

	private static void CheckFirst(string funnel, string eventId, string label)
	{
		string key = FUNNEL_TAG + funnel;
		// Example: CheckFirstLaunch reads "UMengFunnelLaunch"; the default 0 means not yet sent,
		// while 1 returns at once.
		if (PlayerPrefs.GetInt(key, 0) == 1)
			return;
		// The flag is written before the event is sent, so a second call for the same funnel in
		// the same run also returns early.
		PlayerPrefs.SetInt(key, 1);
		OnEvent(eventId, label);
	}
}
