using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controller of the common scene, which holds the level select, garage, exam and prize-match
/// screens under its PanelRoot; Start shows the screen SceneConstant.ShowCommonScene asked for.
/// </summary>
public class CommonController : AbstractController
{
	public GameObject panelRoot;
	public LevelView levelView;
	public AwardRankView awardRankView;
	public CarView carView;
	public CarShowWidget carShowWidget;

	private List<Collider> mDisabledColliders = new List<Collider>();

	void Start()
	{
		ShowScreen(SceneConstant.Index);
	}

	public void ShowScreen(int index)
	{
		switch (index)
		{
		case 0:
			levelView.gameObject.SetActive(true);
			levelView.Resume();
			break;
		case 1:
			carShowWidget.gameObject.SetActive(true);
			carView.gameObject.SetActive(true);
			carView.Resume();
			break;
		case 2:
			ExamController.Create(this);
			break;
		case 3:
			awardRankView.gameObject.SetActive(true);
			break;
		}
	}

	/// <summary>
	/// Locks the screens: their buttons stop reacting and the level pages stop moving, until
	/// EnableView.
	/// </summary>
	public void DisableView()
	{
		foreach (Collider c in panelRoot.GetComponentsInChildren<Collider>(true))
		{
			if (c.enabled)
			{
				c.enabled = false;
				mDisabledColliders.Add(c);
			}
		}
		if (levelView.gameObject.activeInHierarchy)
		{
			levelView.IsMoveable = false;
		}
	}

	public void EnableView()
	{
		foreach (Collider c in mDisabledColliders)
		{
			c.enabled = true;
		}
		mDisabledColliders.Clear();
		if (levelView.gameObject.activeInHierarchy)
		{
			levelView.IsMoveable = true;
		}
	}

	/// <summary>Hides the showroom's car (the exam screen opens over it).</summary>
	public void HideCarView()
	{
		carShowWidget.gameObject.SetActive(false);
	}

	/// <summary>The showroom camera back to its normal view, when the garage opens.</summary>
	public void ResetFieldOfView4OperateView()
	{
		carShowWidget.carShow.ShowMiddleView();
	}

	public override void Back(GameObject button)
	{
		Application.LoadLevel("MainScene");
	}
}
