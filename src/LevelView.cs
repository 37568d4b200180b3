/*
 * Shows nine chapter pages as a looping carousel the player drags sideways, with a title bar,
 * prev/next arrows and a page index strip. Start wires the inspector delegates and runs Init,
 * which builds the pages over several frames and then calls RestoreLevelPageIndex to scroll to the
 * saved page. GameSettings.IndexLevelPage is the shared current-page state. UpdateIndexTip shows
 * only that page and its neighbours, UICenterOnChild recentres on it, and UpdateTransform moves
 * far pages a full cycle so the carousel wraps.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LevelView : AbstractView
{
	#region Upper inspector Property
	public GameObject panelRoot;
	public NewTitleBarInfoWidget titleBar;
	public GameObject panMain;
	public GameObject[] imgLoadingArray;

	public GameObject viewScroll;
	public GameObject itemGrid;

	public ImageButtonWidget imgPrev;
	public ImageButtonWidget imgNext;
	public ItemIndexWidget itemIndex;
	public AudioClip soundContinue;
	
	public UIEventListener.VoidDelegate delSelectPrev;
	public UIEventListener.VoidDelegate delSelectNext;
	public UIEventListener.VoidDelegate delShowCarSelect;
	public UIEventListener.VoidDelegate delShowStore;
	public UIEventListener.VoidDelegate delRefresh;
	public UIEventListener.VoidDelegate delBack;
	#endregion

	#region Private Animation Variables
	private Vector3 sourceViewScrollPos;
	private Vector4 sourceViewScrollClipRange;
	private Vector3 deltaViewScrollPos;
	private Vector4 deltaViewScrollClipRange;
	private float duration2ViewScroll;
	private float elapsed2ViewScroll = 0F;

	private const int DEPTH_VIEW_SCROLL = 0;
	#endregion
	
	#region Props To Control Pan Posiztion
   	public UITexture imgBackground;
	#endregion

	private bool isMoveable = true;
	private bool isChapterNewShow = false;
	public enum EntryEnum
	{
	    unknow,
	    normal,
	    result
	}
	/// <summary>
	/// Awake copies this into entryCurrent and then resets it to unknow, so a value set before the
	/// view wakes is taken by that one instance only.
	/// </summary>
	public static int entry;//1 normal 2 result
	private int entryCurrent;
	private List<ItemChapterWidget> itemChapterList = new List<ItemChapterWidget>();
	public CommonController commonController;
	public LevelController levelController;
	/// <summary>
	/// Page step: ItemChapterWidget.WIDTH scaled by Constant.ratioWidth and truncated to int.
	/// RestoreLevelPageIndex moves the scroll position and the clip by this much per page.
	/// </summary>
	private int itemWidth = (int)(ItemChapterWidget.WIDTH*Constant.ratioWidth);

	#region Private
	
	private void Awake()
	{
		viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL;
		titleBar.gameObject.AddComponent<UIPanel>();
		entryCurrent = LevelView.entry; 
		LevelView.entry = (int)EntryEnum.unknow;
	}
	/// <summary>
	/// Re-enables dragging and movement. Setting IsMoveable through the property, not the field,
	/// also calls levelController.ResetMoveable.
	/// </summary>
	public void Resume()
	{
		titleBar.UpdateData(null);
		IsMoveable = true;
		viewScroll.GetComponent<UIDraggablePanel>().enabled = true;
	}
	void Start()
	{
		imgPrev.SetDelegate(delSelectPrev);
		imgNext.SetDelegate(delSelectNext);
		titleBar.btnBack.SetDelegate(delBack);
		titleBar.SetNeededController(GetComponent<LevelController>(), commonController);
		titleBar.SetStateSingleLine(i18n.GetString(68), null);

		StartCoroutine(Init());

		viewScroll.GetComponent<UIDraggablePanel>().onDragFinished = DragFinish;
		itemGrid.GetComponent<UICenterOnChild>().onFinished = DragFinish;
	}

	/// <summary>
	/// Each yield return 0 waits one frame, so creating the pages, hiding the loading images and
	/// positioning the scroll happen on separate frames. Every page is shown at first;
	/// RestoreLevelPageIndex then hides all but the current page and its neighbours.
	/// </summary>
	public IEnumerator Init()
	{
		IsMoveable = true;
		viewScroll.GetComponent<UIDraggablePanel>().enabled =true;
		itemIndex.Init(9, 40, 121);
		yield return 0;
		for (int i = 0; i < 9; i++)
		{
			ItemChapterWidget item = ItemChapterWidget.Create(this, itemGrid, i, GetComponent<LevelController>(), commonController, delShowCarSelect, null, Refresh, UnlockAllChapter, RefreshAllItem);
			itemChapterList.Add(item);
			item.Hide();
		}
	
		yield return 0;
		foreach(GameObject imgLoading in imgLoadingArray)
		{
			imgLoading.SetActive(false);
		}
				

		foreach (ItemChapterWidget item in itemChapterList)
		{
			item.Show();
		}	
		RestoreLevelPageIndex();
		yield return 0;
	}

	void RefreshAllItem(GameObject obj)
	{
		StartUpdateLevelPageIndex(0, 0);
	}

	void Refresh(GameObject obj)
	{
		titleBar.UpdateData(null);
	}
	
	
	
	private void RestoreLevelPageIndex()
	{
		// Clamps the saved page to 0..8, the indices of the nine pages built in Init.
		if(GameSettings.IndexLevelPage < 0)
		{
			GameSettings.IndexLevelPage = 0;
		}
		if(GameSettings.IndexLevelPage > 8)
		{
			GameSettings.IndexLevelPage = 8;
		}
		
		// One-based position of the highest passed level in LevelInfoData.datas. For example, if
		// datas[0].GID is G and the passed GID is G+4, this is 5, so datas[4] is the passed level
		// and datas[5] the next one. The view jumps to the next level's chapter when the passed
		// level sits on the saved page and the next level is not locked.
		int maxPassLevel = GameSettings.MaxRaceLevelPassed - LevelInfoData.datas[0].GID + 1;
		if(maxPassLevel > 0 && maxPassLevel < 54 && LevelInfoData.datas[maxPassLevel - 1].UnlockStars != 0 && LevelInfoData.datas[maxPassLevel - 1].ChapterId == GameSettings.IndexLevelPage)
		{
			if(!LevelInfoManager.IsLevelLocked(LevelInfoData.datas[maxPassLevel].ChapterId, maxPassLevel))
			{
				GameSettings.IndexLevelPage = LevelInfoData.datas[maxPassLevel].ChapterId;
			}
		}
		
		// The clip width is the horizontal gap from item 0 to item 2 plus one collider width. This
		// needs at least three NewItemLevelWidget children on the page.
		NewItemLevelWidget[] itemArray = itemChapterList[GameSettings.IndexLevelPage].gameObject.GetComponentsInChildren<NewItemLevelWidget>();
		float itemColliderWidth = itemArray[0].gameObject.GetComponent<BoxCollider>().size.x;
		Vector3 firstRowSpan = itemArray[2].transform.localPosition - itemArray[0].transform.localPosition;
		
		// Position and clip centre move in opposite directions by the same amount. On page 3 the
		// scroll sits at x = -3*itemWidth and the clip centre at 3*itemWidth.
		viewScroll.transform.localPosition = new Vector3(-itemWidth*GameSettings.IndexLevelPage, -50*Constant.ratioChanged, 0);
		viewScroll.GetComponent<UIPanel>().clipRange = new Vector4(itemWidth * GameSettings.IndexLevelPage, 0, (firstRowSpan.x + itemColliderWidth) * Constant.ratioWidth, 360 * Constant.ratioChanged);
		StartUpdateLevelPageIndex(0, 0);
	}

	/// <summary>
	/// Keeps the loop seamless: any page more than half the chapter count away from the current
	/// page is moved one full cycle to the other side.
	/// </summary>
	private void UpdateTransform()
	{
		float currentPageX = itemChapterList[GameSettings.IndexLevelPage].transform.localPosition.x;
		for (int i = 0; i < itemChapterList.Count; i++)
		{
			float pageX = itemChapterList[i].transform.localPosition.x;
			// Signed page distance, truncated toward zero; with 9 chapters, Count/2 is 4, so pages
			// more than 4 away wrap.
			int pageOffset = (int)((currentPageX - pageX) / (ItemChapterWidget.WIDTH * Constant.ratioWidth));
			if(pageOffset > LevelInfoManager.GetGameChapters().Count/2)
			{
				// Moving a page by the whole cycle keeps the order. With 9 chapters, a page 5
				// widths left of the current one moves 9 widths right and ends 4 widths to its
				// right. Because of truncation, an offset of 4.9 counts as 4 and the page stays
				// put.
				itemChapterList[i].transform.localPosition += new Vector3(ItemChapterWidget.WIDTH * LevelInfoManager.GetGameChapters().Count * Constant.ratioWidth,0,0);
			}else if(pageOffset < -LevelInfoManager.GetGameChapters().Count/2)
			{
				itemChapterList[i].transform.localPosition -= new Vector3(ItemChapterWidget.WIDTH * LevelInfoManager.GetGameChapters().Count * Constant.ratioWidth,0,0);
			}
		}
	}
	
	/// <summary>
	/// Reads GameSettings.IndexLevelPage, refreshes the arrows and visible pages, and makes
	/// UICenterOnChild treat that page as closest and recentre on it. It then wraps the far pages.
	/// </summary>
	public void StartUpdateLevelPageIndex(int direction, int? distance)
	{
		UpdateIndexTip();
		
		itemGrid.GetComponent<UICenterOnChild>().closestObj = itemChapterList[GameSettings.IndexLevelPage].transform;
		itemGrid.GetComponent<UICenterOnChild>().Recenter();
		
		UpdateTransform();
	}
	
	public void UpdateIndexTip()
	{
		itemIndex.SetIndex(GameSettings.IndexLevelPage);
		imgPrev.Show();
		imgNext.Show();
		imgPrev.GetComponentInChildren<TweenPosition>().Reset();
		imgPrev.GetComponentInChildren<TweenAlpha>().Reset();
		imgNext.GetComponentInChildren<TweenPosition>().Reset();
		imgNext.GetComponentInChildren<TweenAlpha>().Reset();
		for(int i=0;i < itemChapterList.Count;i++)
		{	
			// Only the current page and its direct neighbours stay visible. The two checks below
			// add the wrap-around neighbour, so on page 0 the pages 0, 1 and 8 are shown.
			if(i>=GameSettings.IndexLevelPage-1&&i<=GameSettings.IndexLevelPage+1)
			{
				itemChapterList[i].Show();
			}else{
				itemChapterList[i].Hide();
			}
		}
		if(GameSettings.IndexLevelPage==0)
		{
			itemChapterList[itemChapterList.Count-1].Show();
		}
		if(GameSettings.IndexLevelPage==(itemChapterList.Count-1))
		{
			itemChapterList[0].Show();
		}
	}
	
	/// <summary>
	/// Start hooks this to both drag end and centring end. It repeats StartUpdateLevelPageIndex
	/// without forcing a recentre.
	/// </summary>
	private void DragFinish()
	{
		UpdateIndexTip();
		
		UpdateTransform();
	}
	
	public void UnlockAllChapter(GameObject obj)
	{
		foreach (ItemChapterWidget item in itemChapterList)
		{
			item.Unlock();
		}
	}
	#endregion

	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		titleBar.SetNeededController(controller, commonController);
	}

	public bool IsMoveable
	{
	    get
	    {
	        return isMoveable;
	    }
	    set
	    {
		    isMoveable = value;
		    // Every assignment, including false, calls levelController.ResetMoveable, so
		    // levelController must be assigned in the inspector before Init or Resume runs.
		    levelController.ResetMoveable();
	    }
	}
	
	public bool IsChapterNewShow
	{
	    get {
	        return isChapterNewShow;
	    }
	    set {
	        isChapterNewShow = value;
	    }
	}

	public int ItemWidth
	{
	    get {
	        return itemWidth;
	    }
	}

	public void ShowPanMain()
	{
		viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL;
		titleBar.GetComponent<DrawerAnimationWidget>().In();
		panMain.GetComponent<SwitchWidget>().Pos = new Vector3(0, 0, 0f);
		// Writes the field directly, so unlike the IsMoveable setter it does not call
		// levelController.ResetMoveable.
		isMoveable = true;
	}
	
	public void HidePanMain()
	{
		// A depth below DEPTH_VIEW_SCROLL puts the scroll panel behind others while the main panel
		// is moved off to x = -1000.
		viewScroll.GetComponent<UIPanel>().depth = -2;
		titleBar.GetComponent<DrawerAnimationWidget>().Out();
		panMain.GetComponent<SwitchWidget>().Pos = new Vector3(-1000, 0, 0f);
		isMoveable = false;
	}
	
	public ItemChapterWidget GetItemChapterWidget(int indexPage)
	{
		return itemChapterList[indexPage];
	}
	public NewItemLevelWidget GetItemLevelWidget(int indexPage, int indexItem)
	{
		return itemChapterList[indexPage].NewItemLevelList[indexItem];
	}
	
	#region Load Animation
	public void MoveIn()
	{
	}
	
	public void MoveOut()
	{
	}
	#endregion
}
