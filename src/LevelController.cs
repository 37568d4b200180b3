using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controller of the level select, on the LevelView's object and listed before it so that its
/// Awake fills the view's delegates before LevelView.Start binds them.
/// </summary>
public class LevelController : AbstractController
{
	public CommonController commonController;

	private LevelView levelView;
	// Swipe paging, as on the exam screen: a press below the title bar and its release.
	private float posMaxY;
	private float posSwipeBegin;
	private bool isSwiping;
	// Dialogs that called DisableLevelView and have not enabled it again.
	private List<AbstractController> mBlockers = new List<AbstractController>();

	void Awake()
	{
		levelView = GetComponent<LevelView>();
		levelView.levelController = this;
		levelView.commonController = commonController;
		levelView.delSelectPrev = SelectPrev;
		levelView.delSelectNext = SelectNext;
		levelView.delBack = Back;
		levelView.delShowCarSelect = ShowCarSelect;
		posMaxY = 0.8333333333f * Screen.height;
	}

	void Start()
	{
		PushView(this);
	}

	public override void Update()
	{
		base.Update();
		if (levelView.IsMoveable)
		{
			CheckSwipe();
		}
	}

	/// <summary>Swipe paging follows IsMoveable; a swipe under way is dropped.</summary>
	public void ResetMoveable()
	{
		isSwiping = false;
		levelView.viewScroll.GetComponent<UIDraggablePanel>().enabled = levelView.IsMoveable;
	}

	/// <summary>A swipe longer than 100 scaled pixels turns the page: to the right goes back.</summary>
	private void CheckSwipe()
	{
		bool down = Input.GetMouseButtonDown(0);
		bool up = Input.GetMouseButtonUp(0);
		Vector3 pos = Input.mousePosition;
		if (Input.touchCount == 1)
		{
			down = Input.GetTouch(0).phase == TouchPhase.Began;
			up = Input.GetTouch(0).phase == TouchPhase.Ended;
			pos = new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0);
		}
		if (down && pos.y < posMaxY)
		{
			posSwipeBegin = pos.x;
			isSwiping = true;
		}
		else if (up && isSwiping)
		{
			isSwiping = false;
			float distance = pos.x - posSwipeBegin;
			if (Mathf.Abs(distance) > 100 * Constant.ratioWidth)
			{
				if (distance > 0)
					SelectPrev(null);
				else
					SelectNext(null);
			}
		}
	}

	/// <summary>Locks the screen while the dialog is open (AbstractController.DisableLevelView).</summary>
	public void Block(AbstractController dialog)
	{
		if (mBlockers.Count == 0)
		{
			commonController.DisableView();
		}
		if (!mBlockers.Contains(dialog))
		{
			mBlockers.Add(dialog);
		}
	}

	public void Unblock(AbstractController dialog)
	{
		if (mBlockers.Remove(dialog) && mBlockers.Count == 0)
		{
			commonController.EnableView();
		}
	}

	private void SelectPrev(GameObject button)
	{
		int count = LevelInfoManager.GetGameChapters().Count;
		GameSettings.IndexLevelPage = (GameSettings.IndexLevelPage - 1 + count) % count;
		levelView.StartUpdateLevelPageIndex(1, null);
	}

	private void SelectNext(GameObject button)
	{
		int count = LevelInfoManager.GetGameChapters().Count;
		GameSettings.IndexLevelPage = (GameSettings.IndexLevelPage + 1) % count;
		levelView.StartUpdateLevelPageIndex(-1, null);
	}

	/// <summary>A level tile (its level already selected) opens the garage for it; the garage
	/// comes back here.</summary>
	private void ShowCarSelect(GameObject button)
	{
		CarController.entry = 1;
		CarView.entry = (int)CarView.EntryEnum.normal;
		SceneConstant.ShowCommonScene(SceneConstant.GARAGE);
	}

	public override void Back(GameObject button)
	{
		Application.LoadLevel("MainScene");
	}
}
