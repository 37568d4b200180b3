using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The prize-match pages: one ItemAwardRankWidget per match in a draggable, centering grid; only
/// the page of AwardRankManager.Instance.CurrentItem is shown. The controller fills the delegates
/// before Start binds them.
/// </summary>
public class AwardRankView : AbstractView
{
	/// <summary>Set when a race starts from a match leaderboard, so that leaderboard reopens on return.</summary>
	public static bool FromAwardRank;

	public NewTitleBarInfoWidget titleBar;
	public GameObject panMain;
	public GameObject viewScroll;
	public GameObject itemGrid;
	public ImageButtonWidget imgPrev;
	public ImageButtonWidget imgNext;
	public ItemIndexWidget itemIndex;
	public UILabel labelWaiting;
	public CommonController commonController;

	public UIEventListener.VoidDelegate delSelectPrev;
	public UIEventListener.VoidDelegate delSelectNext;
	public UIEventListener.VoidDelegate delShowMatch;
	public UIEventListener.VoidDelegate delBack;

	private List<ItemAwardRankWidget> itemList = new List<ItemAwardRankWidget>();

	private void Awake()
	{
		titleBar.gameObject.AddComponent<UIPanel>();
	}

	private void Start()
	{
		imgPrev.SetDelegate(delSelectPrev);
		imgNext.SetDelegate(delSelectNext);
		titleBar.btnBack.SetDelegate(delBack);
		titleBar.SetNeededController(GetComponent<AwardRankController>(), commonController);
		titleBar.SetStateSingleLine(i18n.GetString(196), null);
		viewScroll.GetComponent<UIDraggablePanel>().onDragFinished = DragFinish;
		itemGrid.GetComponent<UICenterOnChild>().onFinished = CenterFinish;
	}

	public void ShowWaiting(bool show, string text)
	{
		labelWaiting.gameObject.SetActive(show);
		labelWaiting.text = text;
	}

	/// <summary>Builds one page per match of AwardRankManager and centres the current one.</summary>
	public void Init()
	{
		foreach (ItemAwardRankWidget item in itemList)
		{
			Destroy(item.gameObject);
		}
		itemList.Clear();
		int count = AwardRankManager.Instance.GetEntityAwardRankNum();
		itemIndex.Init(count, 40, 121);
		for (int i = 0; i < count; i++)
		{
			int index = i;
			ItemAwardRankWidget item = ItemAwardRankWidget.Create(this, itemGrid, i, GetComponent<AwardRankController>(), commonController,
				delegate(GameObject go)
				{
					AwardRankManager.Instance.CurrentItem = index;
					delShowMatch(go);
				});
			// Pages are told apart by name (ItemAwardRank0, ItemAwardRank1, ...).
			item.gameObject.name = "ItemAwardRank" + i;
			itemList.Add(item);
		}
		ShowCurrentPage();
	}

	/// <summary>Centres the grid on the current match's page.</summary>
	public void ShowCurrentPage()
	{
		if (itemList.Count == 0)
		{
			UpdateIndexTip();
			return;
		}
		UICenterOnChild center = itemGrid.GetComponent<UICenterOnChild>();
		center.closestObj = itemList[AwardRankManager.Instance.CurrentItem].transform;
		center.Recenter();
		center.closestObj = null;
		UpdateIndexTip();
	}

	/// <summary>The award button of each page follows a claim made on the leaderboard.</summary>
	public void RefreshButtons()
	{
		foreach (ItemAwardRankWidget item in itemList)
		{
			item.RefershStartButton();
		}
	}

	public void UpdateIndexTip()
	{
		int current = AwardRankManager.Instance.CurrentItem;
		itemIndex.SetIndex(current);
		imgPrev.gameObject.SetActive(itemList.Count > 1);
		imgNext.gameObject.SetActive(itemList.Count > 1);
		for (int i = 0; i < itemList.Count; i++)
		{
			if (i == current)
			{
				itemList[i].Show();
			}
			else
			{
				itemList[i].Hide();
			}
		}
	}

	/// <summary>The leaderboard covers the pages while it is open.</summary>
	public void ShowPanMain()
	{
		panMain.SetActive(true);
		titleBar.gameObject.SetActive(true);
	}

	public void HidePanMain()
	{
		panMain.SetActive(false);
		titleBar.gameObject.SetActive(false);
	}

	private void DragFinish()
	{
		itemGrid.GetComponent<UICenterOnChild>().Recenter();
	}

	private void CenterFinish()
	{
		GameObject centered = itemGrid.GetComponent<UICenterOnChild>().centeredObject;
		if (centered != null && centered.activeSelf)
		{
			centered.GetComponent<ItemAwardRankWidget>().OnFinished();
		}
	}
}
