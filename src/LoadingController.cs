/*
 * Loads the scene named by Constant.SceneName2Load in the background and switches to it only after
 * the player clicks. Awake and OnDestroy release cached car and material resources and unused
 * assets, and Start also unloads two UI atlases before it starts loadScene. loadScene reports
 * progress to LoadingView, may switch to fastest quality, and then hands ClickToContinue to the
 * view. The first click plays a sound, and StartInvoke runs 1.35 seconds later to allow activation
 * and, outside award-rank mode, send the level-start analytics events.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoadingController : AbstractController
{
	private bool hasClicked = false;
	private LoadingView loadingView;
	private AsyncOperation async;
	private int progress;
	
	private void Awake()
	{
		ReleaseAllResources();
		
		loadingView = GetComponent<LoadingView>();
	}

	void Start()
	{
		UMengConstant.CheckFirstIntoLoading();
		//Clear atlas
		ClearAtlas();
		StartCoroutine(loadScene(Constant.SceneName2Load));
	}

	protected void StartInvoke()
	{
		async.allowSceneActivation = true;
		if(!SceneConstant.isAwardRank)
		{
			UMengConstant.CheckPassEventFirstPlay(LevelInfoManager.GetSelectedLevelInfo().GID);
			UMengConstant.CheckFirstClickStart();
			UMengConstant.StartLevel("Level-" + LevelInfoManager.GetSelectedLevelInfo().Id);
		}
	}
	
	private IEnumerator loadScene(string sceneName)
	{
		yield return new WaitForEndOfFrame();
		async = Application.LoadLevelAsync(sceneName);
	    // With activation off, Unity stops reporting progress at 0.9. That is why the loop below
	    // ends there and the switch waits for StartInvoke.
	    async.allowSceneActivation = false;

		while (async.progress < 0.9f)
		{
			loadingView.RefreshProgress((int)(async.progress * 100));
	        yield return new WaitForEndOfFrame();
	    }

		if(QualityManager.CheckIfNeedSwitchQuality())
		{
			QualityManager.Switch2Fastest();
			yield return new WaitForEndOfFrame();
		}
		loadingView.RefreshProgress(ClickToContinue);
		yield return new WaitForEndOfFrame();
	}

	public void ClickToContinue(GameObject obj)
	{
		if(!hasClicked)
		{
			hasClicked = true;
			AudioUtil.PlaySoundEffect (loadingView.soundLoading);
			// Invoke finds the method by its name string, so renaming StartInvoke breaks this call
			// without a compile error.
			Invoke("StartInvoke", 1.35f);
		}
	}

	public override void Back(GameObject button)
	{
		Debug.Log("loading");
	}
	
	public static void ReleaseAllResources()
	{
		//Do this at first, because if not this, GC can NOT release resources, don't know reason...
		CarFacotry.RelleaseAll();
		MaterialFactory.ReleaseAll();
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
	}
	
	public static void ClearAtlas()
	{
		//Clear GUI atlas
		UIAtlas[] atlasArray = Resources.FindObjectsOfTypeAll(typeof(UIAtlas)) as UIAtlas[];
		foreach (UIAtlas atlas in atlasArray) 
		{
		    Debug.Log(atlas.name);        
		
			if ("Archive Atlas"==atlas.name || "Avatar Atlas"==atlas.name)
			{
				Resources.UnloadAsset(atlas.texture);
				Resources.UnloadAsset(atlas.spriteMaterial);
			}
		}
	}
	
	private void OnDestroy()
	{
		ReleaseAllResources();
	}
}
