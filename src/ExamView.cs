/*
 * Shows the exam chapter's levels as a horizontal ring of pages, one ItemExamWidget per level,
 * with prev and next arrows and a page indicator. The Init coroutine builds the pages over several
 * frames, then RestoreLevelPageIndex centres the page saved in GameSettings. Each page change runs
 * StartUpdateLevelPageIndex, which updates the indicator, recentres the grid and wraps far pages
 * around. ExamController calls into this view for page moves and reads IsMoveable to decide
 * whether swipes count.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class ExamView : AbstractView
{
    public enum EntryEnum { unknow, normal, result }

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
    private bool isChapterNewShow = false;

    public UIEventListener.VoidDelegate delSelectPrev;
    public UIEventListener.VoidDelegate delSelectNext;
    public UIEventListener.VoidDelegate delShowCarSelect;
    public UIEventListener.VoidDelegate delShowStore;
    public UIEventListener.VoidDelegate delRefresh;
    public UIEventListener.VoidDelegate delBack;

    private Vector3 sourceViewScrollPos;
    private Vector4 sourceViewScrollClipRange;
    private Vector3 deltaViewScrollPos;
    private Vector4 deltaViewScrollClipRange;
    private float duration2ViewScroll;
    private float elapsed2ViewScroll;

    private List<ItemExamWidget> itemExamList = new List<ItemExamWidget>();
    public UITexture imgBackground;
    public CommonController commonController;
    private const int DEPTH_VIEW_SCROLL = 0;

    private bool isMoveable = true;

    /// <summary>
    /// Page width in screen pixels, truncated to int once when the view is created.
    /// </summary>
    private int itemWidth = (int)(ItemExamWidget.WIDTH * Constant.ratioWidth);

    private int entryCurrent;
    /// <summary>
    /// One-shot handoff: Awake copies it into entryCurrent and resets it to unknow, so a stale
    /// value is not picked up again.
    /// </summary>
    public static int entry;

    private void Awake()
    {
        viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL;
        // Gives the title bar its own UIPanel, so it is drawn by a panel separate from the scroll
        // view.
        titleBar.gameObject.AddComponent<UIPanel>();
        entryCurrent = entry;
        entry = (int)EntryEnum.unknow;
    }

    public void Resume()
    {
        titleBar.UpdateData(null);

        // Called when ExamController reuses the view; re-shows each page's info.
        foreach (ItemExamWidget item in itemExamList)
        {
            item.ShowInfo();
        }
    }

    private void Start()
    {
        // ExamController assigns these delegates in its Awake, and every Awake runs before this
        // Start, so they are read here rather than in Awake.
        imgPrev.SetDelegate(delSelectPrev);
        imgNext.SetDelegate(delSelectNext);

        TweenPosition tpSelectPrev = imgPrev.GetComponentInChildren<TweenPosition>();
        // Arrow tween endpoints are scaled by the screen ratios so the arrow motion matches the
        // resolution.
        tpSelectPrev.from = Vector3.Scale(tpSelectPrev.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
        tpSelectPrev.to = Vector3.Scale(tpSelectPrev.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));

        TweenPosition tpSelectNext = imgNext.GetComponentInChildren<TweenPosition>();
        tpSelectNext.from = Vector3.Scale(tpSelectNext.from, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));
        tpSelectNext.to = Vector3.Scale(tpSelectNext.to, new Vector3(Constant.ratioWidth, Constant.ratioHeight, 1));

        titleBar.btnBack.SetDelegate(delBack);
        titleBar.SetNeededController(GetComponent<ExamController>(), commonController);
        titleBar.SetStateSingleLine(i18n.GetString(164), null);
        StartCoroutine(Init());
    }

    public IEnumerator Init()
    {
        // The indicator is set up first, then one frame passes before the pages are created.
        itemIndex.Init(LevelInfoManager.GetExamChapter().LevelInfos.Count, 40, 121);
        yield return 0;

        for (int i = 0; i < LevelInfoManager.GetExamChapter().LevelInfos.Count; i++)
        {
            ItemExamWidget item = ItemExamWidget.Create(this, itemGrid, i, GetComponent<ExamController>(), commonController, delShowCarSelect, Refresh);
            itemExamList.Add(item);
            // Pages start hidden, and the loading images stay up until every page exists.
            item.Hide();
        }
        yield return 0;
        for (int i = 0; i < imgLoadingArray.Length; i++)
        {
            imgLoadingArray[i].SetActive(false);
        }
        foreach (ItemExamWidget item in itemExamList)
        {
            item.Show();
        }

        // Restores the saved page and, through UpdateIndexTip, hides every page except the visible
        // ones.
        RestoreLevelPageIndex();
        yield return 0;
    }

    void RefreshAllItem(GameObject obj)
    {
        titleBar.delBackToLastView = null;
    }

    private void Refresh(GameObject obj)
    {
        // Passed to each page as its refresh callback; only the title bar data is refreshed.
        titleBar.UpdateData(null);
    }

    /// <summary>
    /// Keeps pages wrapping around: a page more than half the page count away from the current one
    /// is moved a full strip length to the other side. With 9 pages, a page 5 widths to the left of
    /// the current page moves 9 widths right.
    /// </summary>
    private void UpdateTransform()
    {
        float currentPagePosX = itemExamList[GameSettings.IndexExamPage].transform.localPosition.x;
        for (int i = 0; i < itemExamList.Count; i++)
        {
            float itemPosXCurrent = itemExamList[i].transform.localPosition.x;
            // The cast truncates toward zero, so with nine pages a page 4.6 widths away counts as
            // 4, is not over the limit of 4, and stays in place.
            int viewMoveDistance = (int)((currentPagePosX - itemPosXCurrent) / (ItemExamWidget.WIDTH * Constant.ratioWidth));
            if (viewMoveDistance > LevelInfoManager.GetExamChapter().LevelInfos.Count / 2) {
                itemExamList[i].transform.localPosition += new Vector3(ItemExamWidget.WIDTH * LevelInfoManager.GetExamChapter().LevelInfos.Count * Constant.ratioWidth, 0, 0);
                Debug.Log("Update tranform moved : " + i);
            } else if (viewMoveDistance < -LevelInfoManager.GetExamChapter().LevelInfos.Count / 2) {
                itemExamList[i].transform.localPosition -= new Vector3(ItemExamWidget.WIDTH * LevelInfoManager.GetExamChapter().LevelInfos.Count * Constant.ratioWidth, 0, 0);
                Debug.Log("Update tranform moved : " + i);
            }
        }
    }

    private void RestoreLevelPageIndex()
    {
        // Clamps the saved index into 0 to count minus 1, so 12 with nine pages becomes 8.
        if (GameSettings.IndexExamPage < 0)
        {
            GameSettings.IndexExamPage = 0;
        }
        if (GameSettings.IndexExamPage > LevelInfoManager.GetExamChapter().LevelInfos.Count - 1)
        {
            GameSettings.IndexExamPage = LevelInfoManager.GetExamChapter().LevelInfos.Count - 1;
        }

        // The scroll offset and the clip centre move by the same number of page widths in opposite
        // directions, so the current page lands in the clipped window.
        viewScroll.transform.localPosition = new Vector3(-itemWidth * GameSettings.IndexExamPage, -50 * Constant.ratioChanged, 0);
        viewScroll.GetComponent<UIPanel>().clipRange = new Vector4(itemWidth * GameSettings.IndexExamPage, 0, 800, 400);
        StartUpdateLevelPageIndex(0, 0);
    }

    public void StartUpdateLevelPageIndex(int direction, int? distance)
    {
        UpdateIndexTip();
        // Page turns rely on GameSettings already holding the new index; the grid is recentred on
        // that page before far pages are wrapped.
        itemGrid.GetComponent<UICenterOnChild>().closestObj = itemExamList[GameSettings.IndexExamPage].transform;
        itemGrid.GetComponent<UICenterOnChild>().Recenter();
        UpdateTransform();
    }

    #region Index Utilities

    public void UpdateIndexTip()
    {
        itemIndex.SetIndex(GameSettings.IndexExamPage);

        imgPrev.Show();
        imgNext.Show();

        imgPrev.GetComponentInChildren<TweenPosition>().Reset();
        imgPrev.GetComponentInChildren<TweenAlpha>().Reset();
        imgNext.GetComponentInChildren<TweenPosition>().Reset();
        imgNext.GetComponentInChildren<TweenAlpha>().Reset();

        for (int i = 0; i < itemExamList.Count; i++)
        {
            // Only the current page and its neighbours stay visible, so index 4 shows pages 3 to
            // 5. At either end the page from the opposite end is also shown, because wrapping
            // places it beside the current page.
            if (i < GameSettings.IndexExamPage - 1 || i > GameSettings.IndexExamPage + 1)
            {
                itemExamList[i].Hide();
            }
            else
            {
                itemExamList[i].Show();
            }
        }
        if (GameSettings.IndexExamPage == 0)
        { 
            itemExamList[itemExamList.Count - 1].Show();
        }
        if (GameSettings.IndexExamPage == itemExamList.Count - 1)
        {
            itemExamList[0].Show();
        }
    }

    #endregion

    public void SetNeededController(AbstractController controller, CommonController commonController)
    {
        titleBar.SetNeededController(controller, commonController);
    }

    public bool IsMoveable
    {
        set { isMoveable = value; }
        get { return isMoveable; }
    }

    public bool IsChapterNewShow
    {
        set { isChapterNewShow = value; }
        get { return isChapterNewShow; }
    }

    #region UI Util

    public void ShowPanMain()
    {
        // Restores the scroll depth, brings back the title bar and main panel, and re-enables
        // swiping.
        viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL;
        titleBar.GetComponent<DrawerAnimationWidget>().In();
        panMain.GetComponent<SwitchWidget>().Pos = new Vector3(0f, 0f, 0f);
        IsMoveable = true;
    }

    public void HidePanMain()
    {
        // Drops the scroll panel two depth steps lower, slides the main panel to x -1000, and
        // stops ExamController from reading swipes.
        viewScroll.GetComponent<UIPanel>().depth = DEPTH_VIEW_SCROLL - 2;
        titleBar.GetComponent<DrawerAnimationWidget>().Out();
        panMain.GetComponent<SwitchWidget>().Pos = new Vector3(-1000f, 0f, 0f);
        IsMoveable = false;
    }
    #endregion

    #region Transform Util

    public void MoveIn()
    {

    }

    public void MoveOut()
    {
    }

    #endregion

    public int ItemWidth
    {
        get { return itemWidth; }
    }
}
