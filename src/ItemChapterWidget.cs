/*
 * Fills one page of the horizontally scrolling chapter view. Create instantiates the prefab at the
 * page's offset and calls the long Init, which only stores references; the parameterless Init
 * builds up to six level entries and fills the chapter labels and buttons, and Hide runs it on its
 * first call. The buy, exam and back buttons unlock the chapter through ChapterInfo, jump to the
 * exam scene or move the level page. Update refreshes the view's page indicator while the page is
 * near centre.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ItemChapterWidget : AbstractWidget
{
    public const int WIDTH = 1920;
    private GameObject viewScroll;
    private LevelView view;
    private int index;
    #region 控件块
    public GameObject panLock;
    public GameObject mask;
    public UILabel labelTitle;
    public UILabel labelDesc;

    public UILabel labelCurrency;
    public LabelButtonWidget btnBuyChapter;

    public UISprite imgExamBargeBackground;
    public UISprite imgExamBargeForeground;
    public UILabel labelExamHint;
    public LabelButtonWidget btnLockChapter;

    public UISprite imgBackBargeBackground;
    public UISprite imgBackBargeForeground;
    public UILabel labelBackHint;
    public LabelButtonWidget btnBackToUnlockedChapter;
    #endregion
    private AbstractController controller;
    private CommonController commonController;

    /// <summary>
    /// Level entries built by Init(); Unlock refreshes each one and NewItemLevelList hands them
    /// out.
    /// </summary>
    private List<NewItemLevelWidget> itemLevelList = new List<NewItemLevelWidget>();

    UIEventListener.VoidDelegate delShowCarSelect;
    UIEventListener.VoidDelegate delShowStore;
    UIEventListener.VoidDelegate delRefresh;
    UIEventListener.VoidDelegate delUnlockAllPages;
    UIEventListener.VoidDelegate delRefreshAllItems;
    /// <summary>
    /// Set at the end of Init() so that Hide builds the page content once.
    /// </summary>
    private bool isInit;

    private bool isFirstPageOfChapter;
    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Entries come from the levels of the chapter whose id equals this page's index; at most six
    /// are made, so a chapter with four levels fills slots 0 to 3 and one with eight still gets
    /// six.
    /// </summary>
    public void Init()
    {
        List<LevelInfo> list = LevelInfoManager.GetLevelInfosByChapterId(index);
        int count = list.Count;
        for (int i = 0; i < 6; i++)
        {
            LevelInfo info = null;
            if (i < count)
            {
                info = list[i];
                NewItemLevelWidget itemLevel = NewItemLevelWidget.Create(gameObject, i, controller, commonController, info, delShowCarSelect);
                itemLevelList.Add(itemLevel);
            }
        }       
      

        // Only pages below 10 get a numbered title, page 0 reading "1 - " and the chapter name;
        // later pages keep the prefab text.
        if (index < 10)
        {
            this.labelTitle.text = (index + 1).ToString() + " - " + ChapterInfo.NameString;
        }

        if (ChapterInfo.IsLocked())
        {
            this.panLock.SetActive(true);
            this.labelTitle.depth = 70;
        }
        else
        {
            this.panLock.SetActive(false);
            this.labelTitle.depth = 10;
        }

        labelCurrency.text = string.Format(i18n.GetString(70), ChapterInfo.UnlockChapterShopInfo.PharseCurrency);
        btnBuyChapter.SetLabel(73);

        // The exam badge uses the archive at the chapter's Id and is set only for Ids below 10.
        // The back badge uses the archive one below, except chapter 0 and Ids of 10 or more, which
        // use archive 0; chapter 3 shows archive 2.
        if (ChapterInfo.Id < 10)
        {
            this.labelExamHint.text = string.Format(i18n.GetString(71), ArchiveInfoData.datas[ChapterInfo.Id].ArchiveName);
            imgExamBargeForeground.spriteName = ArchiveInfoData.datas[ChapterInfo.Id].IconForeground;
            imgExamBargeBackground.spriteName = ArchiveInfoData.datas[ChapterInfo.Id].IconLarge;
            btnLockChapter.SetLabel(74);
        }
        this.labelBackHint.text = i18n.GetString(72);
        if (ChapterInfo.Id == 0 || ChapterInfo.Id >= 10)
        {
            imgBackBargeForeground.spriteName = ArchiveInfoData.datas[0].IconForeground;
            imgBackBargeBackground.spriteName = ArchiveInfoData.datas[0].IconLarge;
        }
        else
        {
            imgBackBargeForeground.spriteName = ArchiveInfoData.datas[ChapterInfo.Id - 1].IconForeground;
            imgBackBargeBackground.spriteName = ArchiveInfoData.datas[ChapterInfo.Id - 1].IconLarge;
        }
        btnBackToUnlockedChapter.SetLabel(75);

        this.btnBuyChapter.SetDelegate(UnlockChapter);
        this.btnLockChapter.SetDelegate(GotoExamView);
        this.btnBackToUnlockedChapter.SetDelegate(BackToUnlockedChapter);

        labelDesc.text = string.Format(i18n.GetString(69), ChapterInfo.HintString);
        this.isInit = true;
    }

    /// <summary>
    /// Picks the first chapter, in data order, that is unlocked and has fewer than six levels
    /// unlocked, and stores its position as the level page; with none found the stored page stays
    /// as it was. The refresh delegate runs either way.
    /// </summary>
    private void BackToUnlockedChapter(GameObject btn)
    {
        for (int i = 0; i < ChapterInfoData.datas.Length; i++)
        {
            if (!ChapterInfoData.datas[i].IsLocked() && ChapterInfoData.datas[i].CurrentUnlockLevel < 6)
            {
                GameSettings.IndexLevelPage = i;
                break;
            }
        }
        delRefreshAllItems(null);
    }

    private void GotoExamView(GameObject btn)
    {
        // The page's index is clamped to the last exam level; the stored exam page is one below
        // it, so index 0 stores -1.
        int examIndex = index;
        if (examIndex >= LevelInfoManager.GetExamChapter().LevelInfos.Count)
        {
            examIndex = LevelInfoManager.GetExamChapter().LevelInfos.Count - 1;
        }
        // Example: nine exam levels and index 12 clamp to 8 and store 7.
        GameSettings.IndexExamPage = examIndex - 1;
        SceneConstant.ShowCommonScene(2);
    }

    private void UnlockChapter(GameObject button)
    {
        // The page changes only when UnlockChapterSuccess is called back, not when this request is
        // made.
        ChapterInfo.UnlockChapter(controller,UnlockChapterSuccess);
    }

    private void UnlockChapterSuccess(GameObject obj)
    {
        // The title bar data is refreshed before the page is unlocked.
        NewTitleBarInfoWidget.UpdateDataAfterGetReward();
        Unlock();
    }

    /// <summary>
    /// Hides the lock panel and refreshes every level entry.
    /// </summary>
    public void Unlock()
    {
        this.panLock.SetActive(false);

        foreach (var item in itemLevelList)
        {
            item.UpdateInfo();
        }
    }


    // Update is called once per frame
    void Update()
    {
        // Nothing happens, not even a count reset, while the view is not moveable. Otherwise the
        // page is near when the scroll offset lies within 500 units of its x: the first frame in
        // range refreshes the indicator, and frames within 5 units of centre refresh it until
        // count passes 5. Leaving the range cancels pending UpdatePageInfo invokes and resets
        // count.
        if (view.IsMoveable == false)
        {
            return;
        }
        float pos = base.transform.localPosition.x;
        float left = pos - 500;
        float right = pos + 500;
        float px = -viewScroll.transform.localPosition.x;
        if (px >= left && px <= right)
        {
            if (count == 0)
            {
                view.UpdateIndexTip();
                count = count + 1;
            }
            if (px >= pos - 5 && px <= pos + 5 && count <= 5)
            {
                view.UpdateIndexTip();
                count = count + 1;
            }
        }
        else
        {
            base.CancelInvoke("UpdatePageInfo");
            count = 0;
        }
    }
    private int count = 0;
    /// <summary>
    /// Same refresh for calls made by name through Invoke, adding to the same count.
    /// </summary>
    protected void UpdatePageInfo()
    {
        view.UpdateIndexTip();
        count++;
    }

    public void OnFinished()
    {
        // Stores this page as the selected level page before refreshing the indicator.
        GameSettings.IndexLevelPage = index;
        view.UpdateIndexTip();
    }

    public void OnDragFinished()
    {
        view.itemGrid.GetComponent<UICenterOnChild>().Recenter();
    }


    #region override 函数块
    /// <summary>
    /// Deactivates the page, then builds its content on the first call only.
    /// </summary>
    public override void Hide()
    {
        gameObject.SetActive(false);
        if (isInit == false)
        {
            Init();
        }
    }
    public override void Show()
    {
        
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
    }
    #endregion
    /// <summary>
    /// Only stores references; content is built later by the parameterless Init, unlike the award
    /// and exam pages, whose Init fills the page at once.
    /// </summary>
    public void Init(GameObject viewScroll, LevelView view, int index,
        AbstractController controller,
        CommonController commonController, 
        UIEventListener.VoidDelegate delShowCarSelect,
        UIEventListener.VoidDelegate delShowStore,
        UIEventListener.VoidDelegate delRefresh,
        UIEventListener.VoidDelegate delUnlockAllPages,
        UIEventListener.VoidDelegate delRefreshAllItems)
    {
        this.viewScroll = viewScroll;
        this.view = view;
        this.index = index;
        this.controller = controller;
        this.commonController = commonController;
        this.delShowCarSelect = delShowCarSelect;
        this.delUnlockAllPages = delUnlockAllPages;
        this.delShowStore = delShowStore;
        this.delRefresh = delRefresh;
        this.delRefreshAllItems = delRefreshAllItems;
    }

    public static ItemChapterWidget Create(LevelView view, GameObject parent, int index, AbstractController controller, CommonController commonController,
        UIEventListener.VoidDelegate delShowCarSelect, UIEventListener.VoidDelegate delShowStore, UIEventListener.VoidDelegate delRefresh,UIEventListener.VoidDelegate delUnlockAllPages, UIEventListener.VoidDelegate delRefreshAllItems)
    {
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemChapter"));
        go.transform.parent = parent.transform;
        // Unlike the exam and award pages this one sits at y 0; the parent's parent becomes the
        // scroll object.
        go.transform.localPosition = new Vector3(WIDTH * index * Constant.ratioWidth, 0, 0);
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;

        go.GetComponent<ItemChapterWidget>().Init(parent.transform.parent.gameObject, view, index, controller, commonController,
            delShowCarSelect, delShowStore, delRefresh, delUnlockAllPages, delRefreshAllItems);
        return go.GetComponent<ItemChapterWidget>();
    }

    public List<NewItemLevelWidget> NewItemLevelList
    {
        get { return itemLevelList; }
    }

    /// <summary>
    /// Looked up by index on every access, not cached.
    /// </summary>
    public ChapterInfo ChapterInfo
    {
        get { return LevelInfoManager.GetChapterInfoById(index); }
    }
}
