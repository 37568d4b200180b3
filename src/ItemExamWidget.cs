/*
 * Fills one exam page of a horizontally scrolling exam view. Create instantiates the prefab at the
 * page's offset and calls Init, which pairs the exam level at this index with the archive one
 * above it and runs ShowInfo. The exam button buys the level's ticket when it is not yet owned,
 * then ShowDetail records the purchase, selects the level and opens car selection. Update
 * refreshes the view's page indicator while the page is near centre.
 */
using UnityEngine;

public class ItemExamWidget : AbstractWidget
{
    public const int WIDTH = 1920;
    private GameObject viewScroll;
    ExamView view;
    private int index;
    private LevelInfo levelInfo;
    private ArchiveInfo archiveInfo;

    #region 控件块
    public UILabel labelTitle;
    public UILabel labelHint1;
    public UILabel labelHint2;
    public UILabel labelHint3;

    public UISprite imgBargeBackground;
    public UISprite imgBargeForeground;
    public UISprite imgArchive;

    public UILabel labelLevelTitle;
    public UILabel labelLevelLapHint;
    public UILabel labelLevelTicketCurrency;
    public UISprite imgLevel;

    public GameObject panelObtained;
    public UISprite imgObtainedBarge;
    public UILabel labelObtained;

    public UISprite imgPass;
    public UILabel labelHintTitle;
    public LabelButtonWidget btnExam;
    #endregion

    UIEventListener.VoidDelegate delShowCarSelect;
    UIEventListener.VoidDelegate delShowStore;
    UIEventListener.VoidDelegate delRefresh;
    private bool isInit;

    private LevelInfo chapterInfo;
    private bool isFirstPageOfChapter;

    private AbstractController controller;
    private CommonController commonController;
    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }

    public void ShowInfo()
    {
        labelHintTitle.text = i18n.GetString(157);
        this.labelTitle.text = string.Format(i18n.GetString(156), archiveInfo.ArchiveName);
        imgBargeBackground.spriteName = archiveInfo.IconLarge;
        imgBargeForeground.spriteName = archiveInfo.IconForeground;
        imgArchive.spriteName = archiveInfo.Icon;

        // The pass stamp shows once the current archivement Id reaches this page's archive number,
        // index + 1; it reads PASS when that archive was obtained by exam and PASSED otherwise.
        // Below that Id the stamp keeps its prefab state.
        if (ArchiveInfoManager.GetCurrentArchivement().Id >= index + 1)
        {
            imgPass.gameObject.SetActive(true);
            if (archiveInfo.IsObtainedByExam)
            {
                imgPass.spriteName = "PASS";
            }
            else
            {
                imgPass.spriteName = "PASSED";
            }
        }
        this.labelHint1.text = string.Format(i18n.GetString(158), archiveInfo.ArchiveName, archiveInfo.SkillPoint);
        // Archive 9 uses string 358; other archives name the chapter at their own Id.
        if (archiveInfo.Id == 9)
        {
            this.labelHint2.text = string.Format(i18n.GetString(159), i18n.GetString(358));
        }
        else
        {
            this.labelHint2.text = string.Format(i18n.GetString(159), ChapterInfoData.datas[archiveInfo.Id].NameString);
        }
        this.labelHint3.text = string.Format(i18n.GetString(160), archiveInfo.N2OAddon);

        labelLevelTitle.text = "L-" + (index + 1) + " " + i18n.GetString(368);
        imgLevel.spriteName = levelInfo.TrackInfo.TrackPic;
        labelLevelLapHint.text = string.Format(i18n.GetString(67), levelInfo.TrackInfo.TrackName, levelInfo.RoundAmount);
        // An owned ticket shows string 170 after the 163 prefix; otherwise the ticket price's
        // currency follows it.
        if (LevelInfoManager.IsExamBuyed(levelInfo.Id))
        {
            labelLevelTicketCurrency.text = i18n.GetString(163) + i18n.GetString(170);
        }
        else
        {
            labelLevelTicketCurrency.text = i18n.GetString(163) + levelInfo.TicketInfo.BuyInfo.Currency;
        }
        btnExam.SetDelegate(BuyTicket);
        btnExam.SetLabel(162);
        // Shown when the current archivement Id is at least this archive's Id; the badge and label
        // below are set either way.
        if (ArchiveInfoManager.GetCurrentArchivement().Id >= archiveInfo.Id)
        {
            panelObtained.SetActive(true);
        }
        else
        {
            panelObtained.SetActive(false);
        }
        imgObtainedBarge.spriteName = archiveInfo.Icon;
        labelObtained.text = i18n.GetString(171);
    }

    /// <summary>
    /// A ticket already owned goes straight to ShowDetail; otherwise BuyInfoModel.Buy is handed
    /// ShowDetail as its callback, so the page moves on only when the purchase calls back.
    /// </summary>
    private void BuyTicket(GameObject button)
    {
        if (LevelInfoManager.IsExamBuyed(levelInfo.Id))
        {
            ShowDetail(null);
        }
        else
        {
            BuyInfoModel.Buy(levelInfo.TicketInfo.BuyInfo, controller, ShowDetail, null,false);
        }
    }

    /// <summary>
    /// The purchase is recorded and the level selected before delShowCarSelect runs; this also
    /// happens for a ticket that was already owned.
    /// </summary>
    private void ShowDetail(string msg)
    {
        LevelInfoManager.BuyExam(levelInfo.Id);
        LevelInfoManager.SetSelectedLevelInfo(levelInfo.Id);
        delShowCarSelect(null);
    }
    /// <summary>
    /// Indicator refreshes since the page came within range; Update resets it on leaving.
    /// </summary>
    private int count = 0;
    // Update is called once per frame
    void Update()
    {
        // The page is near when the scroll offset lies within 500 units of its x: the first frame
        // in range refreshes the indicator, and frames within 5 units of centre refresh it until
        // count passes 5. Leaving the range cancels pending UpdatePageInfo invokes and resets
        // count.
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
    protected void UpdatePageInfo()
    {
        view.UpdateIndexTip();
        count++;
    }

    public void OnFinished()
    {
        // Saves this page as the selected exam page before refreshing the indicator.
        GameSettings.IndexExamPage = index;
        view.UpdateIndexTip();
    }

    public void OnDragFinished()
    {
        view.itemGrid.GetComponent<UICenterOnChild>().Recenter();
    }

    #region override 函数块
    public override void Show()
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
    }
    #endregion
    public void Init(GameObject viewScroll, ExamView view, int index,
        AbstractController controller, CommonController commonController, UIEventListener.VoidDelegate delShowCarSelect, UIEventListener.VoidDelegate delRefresh)
    {
        this.viewScroll = viewScroll;
        this.view = view;
        this.index = index;
        this.controller = controller;
        this.commonController = commonController;
        // Requires index to be below the exam chapter's level count and index + 1 to be within
        // ArchiveInfoData.datas.
        this.levelInfo = LevelInfoManager.GetExamChapter().LevelInfos[index];
        // Archives are offset by one from exam levels, so page 0 shows archive 1 and page 8
        // archive 9.
        this.archiveInfo = ArchiveInfoData.datas[index + 1];
        this.delShowCarSelect = delShowCarSelect;
        this.delRefresh = delRefresh;
        ShowInfo();
    }

    public static ItemExamWidget Create(ExamView view, GameObject parent, int index,
        AbstractController controller, CommonController commonController,
        UIEventListener.VoidDelegate delShowCarSelect, UIEventListener.VoidDelegate delRefresh)
    {
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemExam"));
        go.transform.parent = parent.transform;
        // Placed 20 units down, like the award pages.
        go.transform.localPosition = new Vector3(WIDTH * index * Constant.ratioWidth, -20, 0);
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;

        go.GetComponent<ItemExamWidget>().Init(parent.transform.parent.gameObject, view, index,
            controller, commonController, delShowCarSelect, delRefresh);
        return go.GetComponent<ItemExamWidget>();
    }

    public LevelInfo ExamInfo
    {
        get { return levelInfo; }
    }
}
