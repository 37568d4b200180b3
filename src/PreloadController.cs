/*
 * Runs the first loading screen. Start records the first launch time once, plays the loading
 * sound, begins loading "MainScene" asynchronously and loads the saved settings, while Update
 * polls the load and shows its percentage.
 */
using System;
using System.Collections;
using UnityEngine;

public class PreloadController : AbstractController
{
	private PreloadView preloadView;

	private string scene2Load;
	private AsyncOperation async;
	private int progress;
	private bool isLoaded = false;

	private void Awake()
	{
		preloadView = GetComponent<PreloadView>();
	}

	private void Start()
	{
		if (string.IsNullOrEmpty(GameSettings.FirstLaunchTime))
		{
			// Set only when empty, as the total seconds of the current local DateTime ticks,
			// stored as a string.
			GameSettings.FirstLaunchTime = new TimeSpan(System.DateTime.Now.Ticks).TotalSeconds.ToString();
		}
		AudioUtil.PlaySoundEffect(preloadView.soundLoading);
		scene2Load = "MainScene";
		StartCoroutine(loadScene());
		LoadData();
	}

	private IEnumerator loadScene()
	{
		// Waits for one frame's end before starting the load, so async stays null during Start and
		// Update shows 0 until then.
		yield return new WaitForEndOfFrame();
		async = Application.LoadLevelAsync(scene2Load);
		async.allowSceneActivation = true;
		while (async.progress < 0.9f)
		{
			preloadView.RefreshProgress((int)(async.progress * 100));
			yield return new WaitForEndOfFrame();
		}
		yield return new WaitForEndOfFrame();
	}

	public override void Update()
	{
		GameSettings.CheckGravitySensor();
		if (async != null)
		{
			// An async.progress of 0.45 becomes 45.
			progress = (int)(async.progress * 100);
		}
		preloadView.RefreshProgress(progress);
	}

	public override void Back(GameObject button)
	{

	}

	protected void LoadData()
	{
		// isLoaded makes any later call return at once.
		if (isLoaded)
		{
			return;
		}
		isLoaded = true;
		GameSettings.LoadData();
		if (async != null)
		{
			async.allowSceneActivation = true;
		}
	}
}
