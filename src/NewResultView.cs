/*
 * Builds the end-of-race result screen from the race data, records the player's progress, and then
 * reveals the screen in timed steps. UpdateResult is the entry point. It fills the labels and
 * updates level, record, coin, skill-point and rank state, then starts a reveal chain in which
 * each step schedules the next one by name through MonoBehaviour.Invoke. Fields such as
 * starsCount, isCurrentWin, needShowBenefit and needShowLevelUp are set in UpdateResult and read
 * later by those steps, so they must be set before StartAnimationResult runs. Award-rank races
 * take a separate branch that writes no local progress and instead sends the run to
 * OnlineController, chaining a record request, an optional file upload and error dialogs through
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class NewResultView : AbstractView
{
    private const int TOTAL_COST_TIME = 400;

    /// <summary>
    /// One flag per benefit drawer, indexed like widgetBenefit. UpdateResult clears entry 0 when
    /// this is not a first pass and entry 2 when no record was set. StartAnimationBenefit schedules
    /// only the drawers whose flag is still true.
    /// </summary>
    public bool[] needShowBenefit = new bool[] { true, true, true };

    public GameObject parentPan;
    public UISprite mask;
    public UISprite textRecord;
    public UILabel labelTitle;
    public UILabel labelTime;

    public GameObject panelStar;
    /// <summary>
    /// AnimationStar1 to AnimationStar3 read indexes 0 to 2, so the array needs as many entries as
    /// the largest starsCount that is shown.
    /// </summary>
    public UISprite[] stars = null;
    public UISprite imgPass;

    public GameObject panelResult = null;
    public GameObject panelResultLeft = null;
    /// <summary>
    /// Both standings loops index this array for every i from 0 to 7, including rows that get
    /// hidden, so it needs eight entries. The other per-row arrays are read only for rows that have
    /// a racer.
    /// </summary>
    public GameObject[] widgetResults = null;
    public UILabel[] labelPlayerIndex = null;
    public UILabel[] labelPlayerNames = null;
    public UILabel[] labelPlayerCarNames = null;
    public UILabel[] labelTimes = null;

    public UISprite[] imgCarClass = null;

    public GameObject panelResultRight = null;

    /// <summary>
    /// The length of this array sets how many lap rows the lap loops visit, so labelLap1, labelLap2
    /// and labelLap3 need at least as many entries. When there are fewer than three laps, the row
    /// at index circles is also read to position the total row.
    /// </summary>
    public GameObject[] widgetLabelLap = null;

    public UILabel[] labelLap1 = null;
    public UILabel[] labelLap2 = null;
    public UILabel[] labelLap3 = null;

    public GameObject widgetLabelTotal = null;

    public UILabel labelTotal = null;
    public UILabel labelTotalTime = null;
    public UILabel labelTotalRecord = null;
    public GameObject widgetLapMode;
    /// <summary>
    /// In time races, entry i is paired with TimeLimitPassStandard[i] and displays the number
    /// Length - i. The award-rank branch hides the first three entries.
    /// </summary>
    public UILabel[] labelLapMode = null;

    public GameObject panelBenefit;
    public UILabel labelHint;
    /// <summary>
    /// Set by UpdateResult on a win, depending on whether the rank changed. Both benefit timelines
    /// read it to decide whether to insert the AnimationLevelUp step and push the buttons one
    /// second later.
    /// </summary>
    public bool needShowLevelUp;
    public UILabel labelLevelUp;

    public GameObject panelSuccessButtons;
    public LabelButtonWidget btnShowBenefit;

    public GameObject panelButtons;
    public LabelButtonWidget btnContinue;
    public LabelButtonWidget btnRetry;
    public LabelButtonWidget btnUpload;

    public GameObject widgetRegularBenefit;
    /// <summary>
    /// Three drawers with the same meaning as needShowBenefit. When the first-pass drawer is
    /// skipped, UpdateResult shifts their positionOffSetIn values up, and AnimationBenefit2 may
    /// zero its own offset.
    /// </summary>
    public DrawerAnimationWidget[] widgetBenefit;
    public DrawerAnimationWidget widgetBarge;
    public UILabel[] labelBenefitTitle;
    public UISprite[] imgBenefitBarge;
    public UILabel[] labelBenefitCoin;
    public UILabel[] labelBenefitSkillPoint;
    public UISprite imgHint;
    public UISprite imgBargeLargeBackground;
    public UISprite imgBargeLargeForeground;
    public UILabel labelBenefitHint;
    public UILabel labelBenefitSkillPointGet;

    public GameObject widgetExamBenefit;
    public UILabel labelExamArchive;
    public UISprite imgArchive;
    public UISprite imgExamBargeBackground;
    public UISprite imgExamBargeForeground;

    public AudioClip soundStar;

    /// <summary>
    /// Callbacks supplied by the owner of this view. Awake and UpdateResult pass some of them to
    /// buttons as values, so a button keeps whatever delegate the field held at binding time.
    /// </summary>
    public UIEventListener.VoidDelegate delShowBenefit;
    public UIEventListener.VoidDelegate delUpload;
    public UIEventListener.VoidDelegate delReturnToLevel;
    public UIEventListener.VoidDelegate delContinue;
    public UIEventListener.VoidDelegate delRetry;
    public UIEventListener.VoidDelegate delBackToCarView;
    public UIEventListener.VoidDelegate delViewOnline;

    /// <summary>
    /// The star count from UpdateResult's star argument. It decides how many star steps the reveal
    /// chain runs before the left panel appears. The award-rank branch leaves it untouched, because
    /// that branch skips the stars entirely.
    /// </summary>
    private int starsCount;

    public UILabel labelLoseTop;
    public UILabel labelLoseBottom;
    public UILabel labelOnline;
    public UISprite imgMatchEnd;
    public GameObject panWaiting;       //加载菊花等待框，let user wait
    public UILabel labelWaiting;

    /// <summary>
    /// The award-rank total time sent to the server and stored for the match. It is -1 when the lap
    /// loop marked a lap as missing its time.
    /// </summary>
    private float newRecodeTime;

    /// <summary>
    /// Hero totals captured in the award-rank branch. They are sent with the record and stored per
    /// match after a successful request.
    /// </summary>
    private int n2oCount;
    private int crashCount;
    /// <summary>
    /// The file path returned by the server. It is kept so that DoUploadMatchFile can retry the
    /// file upload after an error.
    /// </summary>
    private string recordPath;
    /// <summary>
    /// Set when an award-rank record must be sent but the player-info dialog is still open.
    /// InputDialogConfirm checks it and sends the record once the dialog closes.
    /// </summary>
    private bool needUpload;
    private int costedTime;
    /// <summary>
    /// The car id suggested after a loss, always the hero's car id plus one.
    /// BackToCarViewForBetterCar hands it to CarView.
    /// </summary>
    private int betterCarId;
    /// <summary>
    /// Decides which button panel AnimationResultBotton shows, and is one of the two conditions in
    /// ShowOnlineButton.
    /// </summary>
    private bool isCurrentWin;

    /// <summary>
    /// The level's record time before this race. It is captured before UpdateResult may overwrite
    /// LevelInfo.RecordTime, so ShowOnlineButton can still tell whether this race improved the
    /// record.
    /// </summary>
    private float savedRecordTime;

    /// <summary>
    /// The archive object held before rewards were applied. AnimationBenefitBotton compares it with
    /// the current one to decide whether to open the gift dialog.
    /// </summary>
    private ArchiveInfo oldArchiveInfo;

    private GiftDialogController giftController;

    /// <summary>
    /// Binds the values that delRetry and delContinue hold at this moment. Assigning those fields
    /// later does not rebind the buttons. The show-benefit button always starts on
    /// ShowPanelBenefit, and UpdateResult rebinds it for exam wins.
    /// </summary>
    private void Awake()
    {
        btnRetry.SetDelegate(delRetry);
        btnRetry.SetLabel(i18n.GetString(140));

        btnContinue.SetDelegate(delContinue);
        btnShowBenefit.SetDelegate(ShowPanelBenefit);

        btnShowBenefit.SetLabel(i18n.GetString(117));
        btnContinue.SetLabel(i18n.GetString(001));
        btnShowBenefit.SetLabel(i18n.GetString(000));
    }

    void Start()
    {
        // Reports through UMengConstant, keyed by the selected level's GID, once the result scene
        // starts.
        UMengConstant.CheckFirstEndRace(LevelInfoManager.GetSelectedLevelInfo().GID);
    }

    /// <summary>
    /// Appends info as one line to the file named by path and name joined with a literal "//". The
    /// file is created when it does not exist, and the writer is closed after every call, so each
    /// call reopens the file.
    /// </summary>
    void CreateFile(string path, string name, string info)
    {
        StreamWriter sw;
        FileInfo t = new FileInfo(path + "//" + name);
        if (!t.Exists)
        {
            //如果此文件不存在则创建
            sw = t.CreateText();
        }
        else
        {
            //如果此文件存在则打开
            sw = t.AppendText();
        }

        //以行的形式写入信息
        sw.WriteLine(info);
        //关闭流
        sw.Close();
        //销毁流
        sw.Dispose();
    }

    /// <summary>
    /// Starts the reveal chain, which adds up its own delays. With two stars, for example, star 1
    /// appears at 0.5 s, star 2 at 1.0 s, the left panel at 1.5 s, the right panel at 2.5 s and the
    /// buttons at 3.5 s. Every step is named by string in Invoke, so renaming a step without
    /// updating its caller silently stops the chain.
    /// </summary>
    private void StartAnimationResult()
    {
        panelResult.SetActive(true);

        // Award-rank results hide the star panel, so the chain skips straight to the left panel no
        // matter what starsCount holds.
        if (SceneConstant.isAwardRank)
        {
            Invoke("AnimationResultLeft", 0.5f);
            return;
        }

        if (starsCount == 0)
        {
            Invoke("AnimationResultLeft", 0.5f);
        }
        else
        {
            Invoke("AnimationStar1", 0.5f);
        }

    }

    /// <summary>
    /// Shows the first star and plays the star sound, then ends the star run when only one star was
    /// earned. Otherwise it continues to the second star half a second later.
    /// </summary>
    protected void AnimationStar1()
    {
        stars[0].gameObject.SetActive(true);
        NGUITools.PlaySound(soundStar, NGUITools.soundVolume);

        if (starsCount == 1)
        {
            Invoke("AnimationResultLeft", 0.5f);
        }
        else
        {
            Invoke("AnimationStar2", 0.5f);
        }
    }

    /// <summary>
    /// The same pattern for the second star: the chain stops here when two stars were earned and
    /// goes on to the third otherwise.
    /// </summary>
    protected void AnimationStar2()
    {
        stars[1].gameObject.SetActive(true);
        NGUITools.PlaySound(soundStar, NGUITools.soundVolume);

        if (starsCount == 2)
        {
            Invoke("AnimationResultLeft", 0.5f);
        }
        else
        {
            Invoke("AnimationStar3", 0.5f);
        }
    }

    /// <summary>
    /// Always moves on to the left panel, because a third star is the most the chain shows.
    /// </summary>
    protected void AnimationStar3()
    {
        stars[2].gameObject.SetActive(true);
        NGUITools.PlaySound(soundStar, NGUITools.soundVolume);

        Invoke("AnimationResultLeft", 0.5f);
    }

    /// <summary>
    /// Waits one second between the left panel, the right panel and the buttons, so the panels
    /// appear in that fixed order.
    /// </summary>
    protected void AnimationResultLeft()
    {
        panelResultLeft.SetActive(true);
        Invoke("AnimationResultRight", 1);
    }

    protected void AnimationResultRight()
    {
        panelResultRight.SetActive(true);
        Invoke("AnimationResultBotton", 1);
    }

    /// <summary>
    /// Award-rank runs and wins get the success buttons, whose show-benefit button leads either to
    /// the benefit panel or out of the screen. Losses get the regular button panel instead.
    /// </summary>
    protected void AnimationResultBotton()
    {
        if (SceneConstant.isAwardRank)
        {
            panelSuccessButtons.SetActive(true);
        }
        else
        {
            if (isCurrentWin)
            {
                panelSuccessButtons.SetActive(true);
            }
            else
            {
                panelButtons.SetActive(true);
                // On a loss, the highlight on the continue button is switched off, leaving the
                // upload button that UpdateResult showed and bound to the upgrade, better-car or
                // retry suggestion.
                btnContinue.imgFG.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 显示上传战报的按钮
    /// </summary>
    private void ShowOnlineButton()
    {
        // By now UpdateResult may have replaced LevelInfo.RecordTime, so comparing it with
        // savedRecordTime shows whether this race set a new best. For example, a saved 62.0 and a
        // current 60.5 count as an improvement, and a saved value of 0 or less counts as one
        // whenever the player won.
        float time = LevelInfoManager.GetSelectedLevelInfo().RecordTime;
        bool isImprovement = (savedRecordTime <= 0 || time < savedRecordTime);
        if (isCurrentWin && isImprovement)
        {
            // When OnlineSettings.IsBlackUser returns true, the screen stays unchanged. Otherwise
            // the loss labels are replaced by the online text, and the highlight moves from
            // continue to upload.
            if (!OnlineSettings.IsBlackUser())
            {
                labelLoseTop.cachedGameObject.SetActive(false);
                labelLoseBottom.cachedGameObject.SetActive(false);
                labelOnline.text = i18n.GetString(139);
                labelOnline.cachedGameObject.SetActive(true);

                btnUpload.gameObject.SetActive(true);
                btnUpload.imgFG.gameObject.SetActive(true);
                btnContinue.imgFG.gameObject.SetActive(false);
                btnUpload.SetDelegate(ShowOnlineView);
            }
        }
    }

    /// <summary>
    /// Moves the highlight back from upload to continue before handing the button to delViewOnline.
    /// </summary>
    private void ShowOnlineView(GameObject go)
    {
        btnUpload.imgFG.gameObject.SetActive(false);
        btnContinue.imgFG.gameObject.SetActive(true);
        delViewOnline(go);
    }

    /// <summary>
    /// 操作失败后的用户点击上传处理逻辑
    /// </summary>
    /// <param name="go"></param>
    private void DoUploadMatchFile(GameObject go)
    {
        panWaiting.gameObject.SetActive(true);
        labelWaiting.text = i18n.GetString(222) + "...";
        OnlineController.Instance.UploadRecodeFile(OnUploadCallback, recordPath);
    }

    /// <summary>
    /// The cancel handler for every error dialog here. It brings back the show-benefit button that
    /// was hidden when the upload began, and in award-rank mode that button leads out through Back.
    /// </summary>
    private void DoCancelMatch(GameObject go)
    {
        btnShowBenefit.Show();
    }

    /// <summary>
    /// Ends both the first file upload and its retries. Success restores the show-benefit button,
    /// and any other error opens a dialog whose retry handler uploads the file again.
    /// </summary>
    protected void OnUploadCallback(System.Object request, System.Object response, int error)
    {
        panWaiting.gameObject.SetActive(false);
        if (error == 0)
        {         
            btnShowBenefit.Show();
        }
        else
        {
            OnlineController.Instance.ShowErrorMessage(error, gameObject, DoUploadMatchFile, DoCancelMatch);
        }
    }

    /// <summary>
    /// Handles the answer to UploadMatchRecode in two layers. A transport error offers a retry
    /// through DoUploadMatchRecode. A nonzero server status offers only cancel, because both
    /// handlers are DoCancelMatch.
    /// </summary>
    protected void OnRequestCallback(System.Object request, System.Object response, int error)
    {
        ResponseAwardRankRecode awardrank = response as ResponseAwardRankRecode;
        if (error != 0)
        {
            OnlineController.Instance.ShowErrorMessage(error, gameObject, DoUploadMatchRecode, DoCancelMatch);
            panWaiting.gameObject.SetActive(false);
            return;
        }
        if (error == 0)
        {
            if (awardrank.status.Value != 0)
            {
                OnlineController.Instance.ShowErrorMessage(awardrank.status.Value, gameObject, DoCancelMatch, DoCancelMatch);
                panWaiting.gameObject.SetActive(false);
                return;
            }
        }

        // The award list is refreshed only when the response includes one.
        if (awardrank.awardList != null)
        {
            AwardRankManager.CurrentEntity.RefershAwardList(awardrank.awardList);
        }

        // After a successful request, the time, car, nitro count and crash count are stored
        // locally under the current match id.
        EntityAwardRank.SetUserRecode(AwardRankManager.CurrentEntity.matchId.Value, newRecodeTime);
        EntityAwardRank.SetUserCarGid(AwardRankManager.CurrentEntity.matchId.Value, RaceManager.instance.racer.carGid);
        EntityAwardRank.SetUserN2oCount(AwardRankManager.CurrentEntity.matchId.Value, n2oCount);
        EntityAwardRank.SetUserCrashCount(AwardRankManager.CurrentEntity.matchId.Value, crashCount);
        // When the server returns a path, the record file upload is chained and the waiting panel
        // stays up until OnUploadCallback. Without a path, the flow ends here and the exit button
        // comes back.
        if (awardrank.recordPath != null)
        {
            recordPath = awardrank.recordPath;
            OnlineController.Instance.UploadRecodeFile(OnUploadCallback, awardrank.recordPath);
        }
        else
        {
            panWaiting.gameObject.SetActive(false);
            btnShowBenefit.Show();
        }
    }

    /// <summary>
    /// Sends the award-rank run to the server and shows the waiting panel. It is called directly by
    /// UpdateResult, from InputDialogConfirm, and as the retry handler after a transport error.
    /// </summary>
    private void DoUploadMatchRecode(GameObject go)
    {
        panWaiting.gameObject.SetActive(true);
        labelWaiting.text = i18n.GetString(222);
        OnlineController.Instance.UploadMatchRecode(OnRequestCallback,
        n2oCount, crashCount, newRecodeTime);
    }

    /// <summary>
    /// Leaves the result screen through SceneConstant.ShowCommonScene with argument 3.
    /// </summary>
    private void Back()
    {
        SceneConstant.ShowCommonScene(3);
    }

    /// <summary>
    /// Bound to btnShowBenefit in Awake. In award-rank mode the same button acts as an exit.
    /// Otherwise it swaps the result panel for the regular benefit panel and starts the benefit
    /// timeline.
    /// </summary>
    private void ShowPanelBenefit(GameObject btn)
    {
        if (SceneConstant.isAwardRank)
        {
            Back();
            return;
        }

        panelResult.SetActive(false);
        panelSuccessButtons.SetActive(false);
        widgetRegularBenefit.SetActive(true);
        widgetExamBenefit.SetActive(false);
        panelBenefit.SetActive(true);
        btnUpload.imgFG.gameObject.SetActive(false);

        StartAnimationBenefit();
    }

    /// <summary>
    /// Bound to btnShowBenefit for exam wins. The level-up text appears at 0.5 s when
    /// needShowLevelUp is set, and the buttons appear at 1.5 s, or at 0.5 s when there is no
    /// level-up.
    /// </summary>
    private void ShowPanelExamBenefit(GameObject btn)
    {
        panelResult.SetActive(false);
        panelSuccessButtons.SetActive(false);
        widgetRegularBenefit.SetActive(false);
        widgetExamBenefit.SetActive(true);
        panelBenefit.SetActive(true);
        btnUpload.imgFG.gameObject.SetActive(false);

        float time = 0.5f;
        if (needShowLevelUp)
        {
            Invoke("AnimationLevelUp", 0.5f);
            time += 1f;
        }

        Invoke("AnimationBenefitBotton", time);
    }

    /// <summary>
    /// Gives each step a one-second slot starting at 0.5 s, and skipped drawers take no slot. With
    /// all three drawers and a level-up, the drawers appear at 0.5, 1.5 and 2.5 s, the badge at 3.5
    /// s, the level-up at 4.5 s and the buttons at 5.5 s. Without the first-pass drawer, every
    /// later step moves one second earlier.
    /// </summary>
    private void StartAnimationBenefit()
    {
        float start = 0.5f;
        if (needShowBenefit[0])
        {
            Invoke("AnimationBenefit1", start);
            start += 1;
        }

        if (needShowBenefit[1])
        {
            Invoke("AnimationBenefit2", start);
            start += 1;
        }

        if (needShowBenefit[2])
        {
            Invoke("AnimationBenefit3", start);
            start += 1;
        }

        Invoke("AnimationBenefitBarge", start);
        start += 1;

        if (needShowLevelUp)
        {
            Invoke("AnimationLevelUp", start);
            start += 1;
        }

        Invoke("AnimationBenefitBotton", start);
    }

    protected void AnimationLevelUp()
    {
        labelLevelUp.gameObject.SetActive(true);
    }

    protected void AnimationBenefit1()
    {
        widgetBenefit[0].gameObject.SetActive(true);
    }

    /// <summary>
    /// When the second drawer is the only one shown, its vertical offset is zeroed before it opens.
    /// This changes the drawer's settings for the rest of the screen's life.
    /// </summary>
    protected void AnimationBenefit2()
    {
        if (!needShowBenefit[0] && !needShowBenefit[2])
        {
            widgetBenefit[1].positionOffSetIn.y = 0;
        }

        widgetBenefit[1].gameObject.SetActive(true);
    }

    protected void AnimationBenefit3()
    {
        widgetBenefit[2].gameObject.SetActive(true);
    }

    protected void AnimationBenefitBarge()
    {
        widgetBarge.gameObject.SetActive(true);
    }

    /// <summary>
    /// The last step of both benefit timelines. The gift dialog opens only when the archive differs
    /// from the one captured in UpdateResult and Payment reports pay point 74. Its close callback
    /// is HideGiftController.
    /// </summary>
    protected void AnimationBenefitBotton()
    {
        panelButtons.SetActive(true);
        ShowOnlineButton();

        if (oldArchiveInfo != ArchiveInfoManager.GetCurrentArchivement() && Payment.HasRMBPayPoint(74))
        {
            giftController = ComponentConstant.CreateGiftDialog(74, parentPan, GetComponent<NewResultController>(), HideGiftController);
        }
    }

    /// <summary>
    /// Removes the gift dialog and clears the reference, so a second call does nothing.
    /// </summary>
    private void HideGiftController(GameObject go)
    {
        if (giftController != null)
        {
            giftController.Remove();
            giftController = null;
        }
    }

    /// <summary>
    /// Advances the chapter only when its CurrentUnlockLevel equals the level Id modulo 6. For
    /// example, level Id 8 gives 2, so only the level at that position unlocks the next one, and
    /// replaying an earlier level changes nothing.
    /// </summary>
    private void UnlockNextLevel()
    {
        int currentLevel = LevelInfoManager.GetSelectedLevelInfo().Id;
        if (ChapterInfoData.datas[LevelInfoManager.GetSelectedLevelInfo().ChapterId].CurrentUnlockLevel == (currentLevel % 6))
        {
            LevelInfoManager.UnlockNextLevel(LevelInfoManager.GetSelectedLevelInfo().ChapterId);
        }
    }

    /// <summary>
    /// Opens the car view with the failure entry and rmdCarId set to -1 rather than a car id.
    /// BackToCarViewForBetterCar passes betterCarId instead.
    /// </summary>
    private void BackToCarViewForUpgrade(GameObject btn)
    {
        CarView.rmdCarId = -1;
        CarView.entry = (int)CarView.EntryEnum.resultFailBetterCar;
        delBackToCarView(null);
    }

    private void BackToCarViewForBetterCar(GameObject btn)
    {
        CarView.rmdCarId = betterCarId;
        CarView.entry = (int)CarView.EntryEnum.resultFailBetterCar;
        delBackToCarView(null);
    }

    /// <summary>
    /// 点击显示确定后发送到服务器
    /// </summary>
    /// <param name="go"></param>
    private void InputDialogConfirm(GameObject go, int type, bool confirm)
    {
        if (type == ComponentConstant.UPDATE_INFO_TYPE_AFTER_GAME && confirm)
        {
            GameSettings.HasPopup = 1;
        }

        if (needUpload)
        {
            DoUploadMatchRecode(null);
        }
    }

    /// <summary>
    /// Fills the whole result screen, updates progress and starts the reveal chain. The award-rank
    /// branch fills laps, record text and standings, uploads, and returns without rewards. The
    /// regular path captures the old record and rank first, then applies win or loss state, rewards
    /// and the new record, and only then fills the remaining labels.
    /// </summary>
    public void UpdateResult(bool isWin, int rank, RaceRegister hero, RaceRegister[] registers, bool isFirstPass, int star)
    {
        if (SceneConstant.isAwardRank)
        {
            n2oCount = hero.TotalN2OFireCount;
            crashCount = hero.TotalCrashRoadCount;
            isCurrentWin = isWin;

            LevelInfo info = LevelInfoManager.GetSelectedLevelInfo();
            savedRecordTime = info.RecordTime;
            labelTime.text = Utils.ConvertTime2String(hero.totalTime);
            btnUpload.Hide();
            btnRetry.Hide();

            panelStar.SetActive(false);
            imgPass.gameObject.SetActive(false);
            imgMatchEnd.gameObject.SetActive(true);

            RaceRegister.LapInfo[] laps = hero.laps;
            float totalTime = 0;
            // Sums positive lap times. A lap without a positive time gets a text chosen by race
            // type and sets the running total to -1. Lap rows beyond levelConfig.circles are
            // hidden.
            for (int i = 0; i < widgetLabelLap.Length; i++)
            {
                if (RaceManager.levelConfig.circles > i)
                {
                    labelLap1[i].text = string.Format(i18n.GetString(119), i + 1);
                    labelLap3[i].text = string.Format(i18n.GetString(128), laps[i].n2oFireCount, laps[i].crashRoadSideCount);
                    if (laps[i].time > 0)
                    {
                        labelLap2[i].text = Utils.ConvertTime2String(laps[i].time);
                        totalTime += laps[i].time;
                    }
                    else
                    {
                        if (info.RaceType.Id == ModeInfoData.RACE_LAP)
                        {
                            labelLap2[i].text = i18n.GetString(121);
                        }

                        if (info.RaceType.Id == ModeInfoData.RACE_TIME)
                        {
                            labelLap2[i].text = i18n.GetString(122);
                        }

                        totalTime = -1;
                    }
                }
                else
                {
                    widgetLabelLap[i].gameObject.SetActive(false);
                }
            }

            // With fewer than three laps, the total row moves to the position of the first unused
            // lap row. With two laps, for example, it takes row 2's position.
            if (RaceManager.levelConfig.circles < 3)
            {
                widgetLabelTotal.transform.localPosition = widgetLabelLap[RaceManager.levelConfig.circles].transform.localPosition;
            }

            // While HasPopup is 0, a dialog asks for the hero name, real name and phone number on
            // top of this view, and its answer goes to InputDialogConfirm.
            if (GameSettings.HasPopup == 0)
            {
                InputCommonController controller = ComponentConstant.CreateInputDialog(null, gameObject, null, i18n.GetString(201), i18n.GetString(202),
                                                             GameSettings.HeroName, GameSettings.RealName, GameSettings.PhoneNumber, true, false, false, false,
                                                             ComponentConstant.UPDATE_INFO_TYPE_AFTER_GAME, InputDialogConfirm);
                controller.SetDepth(3);
            }


            // Because && binds tighter than ||, this reads as (record > total and total > 0 and
            // record > 0) or record <= 0. A level with no record therefore counts as a new record
            // even when the total is -1. For example, record 65 and total 63 is a new record, and
            // record 65 and total 67 is not.
            if (info.RecordTime > totalTime && totalTime > 0 && info.RecordTime > 0 || info.RecordTime <= 0)
            {
                textRecord.spriteName = "TextNewRecord";
                textRecord.gameObject.SetActive(true);
                newRecodeTime = totalTime;
                if (GameSettings.HasPopup == 1)
                {
                    DoUploadMatchRecode(null);
                }
                else
                {
                    needUpload = true;
                }

                // The exit button stays hidden until the upload flow finishes or is cancelled, and
                // both paths call btnShowBenefit.Show.
                btnShowBenefit.Hide();
            }

            // differTime is the record minus this run, so a positive value means this run was
            // faster, and it is shown with two decimals. For example, a record of 65.00 and a run
            // of 63.25 give 1.75 with text 126, while a slower run shows the absolute gap with
            // text 127.
            if (totalTime > 0)
            {
                if (info.RecordTime > 0)
                {
                    float differTime = info.RecordTime - totalTime;
                    if (differTime > 0)
                    {
                        labelTotalTime.text = Utils.ConvertTime2String(totalTime);
                        labelTotalRecord.text = string.Format(i18n.GetString(123), Utils.ConvertTime2String(info.RecordTime))
                            + string.Format(i18n.GetString(126), differTime.ToString("f2"));
                    }
                    else
                    {
                        labelTotalTime.text = Utils.ConvertTime2String(totalTime);
                        labelTotalRecord.text = string.Format(i18n.GetString(123), Utils.ConvertTime2String(info.RecordTime))
                             + string.Format(i18n.GetString(127), (-differTime).ToString("f2"));
                    }
                }
                else
                {
                    labelTotalTime.text = Utils.ConvertTime2String(totalTime);
                    labelTotalRecord.gameObject.SetActive(false);
                }
            }
            else
            {
                if (info.RaceType.Id == ModeInfoData.RACE_LAP)
                {
                    labelTotalTime.text = i18n.GetString(121);
                    labelTotalRecord.gameObject.SetActive(false);
                }

                if (info.RaceType.Id == ModeInfoData.RACE_TIME)
                {
                    labelTotalTime.text = i18n.GetString(122);
                    labelTotalRecord.gameObject.SetActive(false);
                }
            }

            // Fills up to eight standings rows and hides the rest. The hero's row is wrapped in
            // the NGUI colour tags [FFFF00] and [-]. In lap races, rows from the third place on
            // show a fixed text instead of a time. In time races, other racers show a fixed text
            // when they did not finish their laps or were slower than TimeLimitPassStandard[2].
            for (int i = 0; i < 8; i++)
            {
                if (registers.Length > i)
                {
                    widgetResults[i].SetActive(true);
                    imgCarClass[i].spriteName = "Icon" + registers[i].vehicle.carInfo.ClassType.ClassTypeName;

                    if (registers[i].vehicle.isHero)
                    {
                        labelPlayerIndex[i].text = "[FFFF00]" + (i + 1) + "[-]";
                        labelPlayerNames[i].text = "[FFFF00]" + registers[i].vehicle.namePlayer + "[-]";
                        labelPlayerCarNames[i].text = "[FFFF00]" + registers[i].vehicle.carName + "[-]";
                        if (info.RaceType.Id == ModeInfoData.RACE_LAP)
                        {
                            if (i > 1)
                            {
                                labelTimes[i].text = "[FFFF00]" + i18n.GetString(121) + "[-]";
                            }
                            else
                            {
                                labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                            }
                        }
                        else if (info.RaceType.Id == ModeInfoData.RACE_TIME)
                        {
                            if (registers[i].totalTime < 0)
                            {
                                labelTimes[i].text = "[FFFF00]" + i18n.GetString(122) + "[-]";
                            }
                            else
                            {
                                labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";

                            }
                        }
                        else
                        {
                            labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                        }
                    }
                    else
                    {
                        labelPlayerIndex[i].text = (i + 1) + string.Empty;
                        labelPlayerNames[i].text = registers[i].vehicle.namePlayer;
                        labelPlayerCarNames[i].text = registers[i].vehicle.carName;
                        if (info.RaceType.Id == ModeInfoData.RACE_LAP)
                        {
                            if (i > 1)
                            {
                                labelTimes[i].text = i18n.GetString(121);
                            }
                            else
                            {
                                labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                            }
                        }
                        else if (info.RaceType.Id == ModeInfoData.RACE_TIME)
                        {
                            if (!registers[i].isFinishedLaps || registers[i].totalTime > info.TimeLimitPassStandard[2])
                            {
                                labelTimes[i].text = i18n.GetString(122);
                            }
                            else
                            {
                                labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                            }
                        }
                        else
                        {
                            labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                        }
                    }
                }
                else
                {
                    widgetResults[i].SetActive(false);
                }
            }

            // Award-rank results hide the first three time-standard labels.
            for (int i = 0; i < 3; i++)
            {
                labelLapMode[i].gameObject.SetActive(false);
            }

            // The title combines the rank with the text already in labelTime, so labelTime must be
            // filled before this line.
            labelTitle.text = string.Format(i18n.GetString(129), rank, labelTime.text);
            StartAnimationResult();

            return;
        }
            // From here on the race is a regular or exam level. The rank and record read below are
            // captured before any reward or record change.
            isCurrentWin = isWin;

        LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();

        savedRecordTime = levelInfo.RecordTime;

        labelTotal.text = i18n.GetString(124);
        // Both oldArchiveInfo and currentArchive are read before rewards can change the rank.
        // Later checks compare them with the rank after the race to detect a level-up.
        oldArchiveInfo = ArchiveInfoManager.GetCurrentArchivement();
        int currentArchive = ArchiveInfoManager.GetCurrentArchivement().Id;
        // An exam level's 1-based position inside the exam chapter, used as the rank index. For
        // example, the first exam level gives 1, the third gives 3.
        int examArchive = levelInfo.ChapterId == ChapterInfoData.CPT_EXAM ? levelInfo.Id - (LevelInfoManager.GetExamChapter().LevelInfos)[0].Id + 1 : -1;

        // Reports a pass for analytics, then prepares the level-up text for the next rank while
        // fewer than nine ranks are in use.
        if (isWin)
        {
            UMengConstant.OnEvent("Pass", string.Format("{0}_PassCnt", levelInfo.GID));
            UMengConstant.FinishLevel("Level-" + levelInfo.Id);

            if (currentArchive + 1 < 9)
            {
                // The chapter-unlock text is written only when the next chapter is still locked.
                // The N2O bonus text is then appended to whatever the label holds.
                if (ChapterInfoData.datas[currentArchive + 1].IsLocked())
                {
                    labelLevelUp.text = string.Format(i18n.GetString(153), ChapterInfoData.datas[currentArchive + 1].NameString);
                }
                labelLevelUp.text += string.Format(i18n.GetString(154), ArchiveInfoData.datas[currentArchive + 1].N2OAddon);
            }
            else
            {
                labelLevelUp.text = string.Empty;
            }

            // Exam wins show a PASS image instead of stars. The upload button returns to the
            // level, retry is hidden, and the show-benefit button leads to the exam benefit panel.
            if (levelInfo.ChapterId == ChapterInfoData.CPT_EXAM)
            {
                btnUpload.SetDelegate(delReturnToLevel);
                btnRetry.Hide();
                btnShowBenefit.SetDelegate(ShowPanelExamBenefit);

                panelStar.SetActive(false);
                imgPass.gameObject.SetActive(true);
                imgPass.spriteName = "TextPASS";

                // The first-pass report buckets FailTimes: 0 to 5 become "0" plus the count (3
                // gives "03"), 6 to 10 give "10", and anything higher gives "20".
                if (ArchiveInfoData.datas[examArchive].IsObtainedByExam == false)
                {
                    UMengConstant.OnEvent("CarUse", String.Format("{0}_{1}", levelInfo.GID, hero.vehicle.carInfo.GID));

                    string firstPassLevelStr;
                    if (levelInfo.FailTimes <= 5)
                    {
                        firstPassLevelStr = "0" + levelInfo.FailTimes;
                    }
                    else if (levelInfo.FailTimes <= 10)
                    {
                        firstPassLevelStr = "10";
                    }
                    else
                    {
                        firstPassLevelStr = "20";
                    }

                    UMengConstant.CheckPassEventFirstPass(levelInfo.GID, firstPassLevelStr);
                }

                // The level-up text uses the rank at examArchive itself, and it stays empty when
                // examArchive is 9 or above.
                if (examArchive < 9)
                {
                    if (ChapterInfoData.datas[examArchive].IsLocked())
                    {
                        labelLevelUp.text = string.Format(i18n.GetString(153), ChapterInfoData.datas[examArchive].NameString);
                    }
                    labelLevelUp.text += string.Format(i18n.GetString(154), ArchiveInfoData.datas[examArchive].N2OAddon);
                }
                else
                {
                    labelLevelUp.text = string.Empty;
                }

                // Grants the rank earned by the exam, then marks the skill point of every level
                // before examArchive * 6 as obtained. For example, examArchive 2 marks indexes 0
                // to 11. Those levels are not flagged IsSkillPointObtainedByPlay, so a later first
                // pass there shows text 138 instead of granting the point.
                ArchiveInfoData.datas[examArchive].ObtainByExam();

                for (int i = 0; i < examArchive * 6; i++)
                {
                    if (LevelInfoData.datas[i].IsSkillPointObtained == false)
                    {
                        LevelInfoData.datas[i].IsSkillPointObtained = true;
                    }
                }
            }
            else
            {
                // UnlockStars of 0 means the level was never passed before, so only a first pass
                // sends these analytics events.
                if (levelInfo.UnlockStars == 0)
                {
                    UMengConstant.OnEvent("CarUse", String.Format("{0}_{1}", levelInfo.GID, hero.vehicle.carInfo.GID));

                    string firstPassLevelStr;
                    if (levelInfo.FailTimes <= 5)
                    {
                        firstPassLevelStr = "0" + levelInfo.FailTimes;
                    }
                    else if (levelInfo.FailTimes <= 10)
                    {
                        firstPassLevelStr = "10";
                    }
                    else
                    {
                        firstPassLevelStr = "20";
                    }

                    UMengConstant.CheckPassEventFirstPass(levelInfo.GID, firstPassLevelStr);

                    if (star != 0)
                    {
                        UMengConstant.OnEvent("Pass", string.Format("{0}_Star{1}", levelInfo.GID, star));
                    }
                }

                panelStar.SetActive(true);
                imgPass.gameObject.SetActive(false);

                // The stored stars keep the best run: a later run with fewer stars leaves them.
                if (star > levelInfo.UnlockStars)
                    levelInfo.UnlockStars = star;

                // The star reward arrays are read from the top. Three stars read index 0 and one
                // star reads index 2, and the title is string 131 + star. The star reward is added
                // on every win, not only the first.
                starsCount = star;
                labelBenefitTitle[0].text = i18n.GetString(131);
                labelBenefitCoin[0].text = "+" + levelInfo.FirstPassRewardCoin;
                labelBenefitSkillPoint[0].text = "+" + levelInfo.FirstPassRewardSkilPoint;

                labelBenefitTitle[1].text = i18n.GetString(132 + star - 1);
                labelBenefitCoin[1].text = "+" + levelInfo.StarRewardCoin[3 - star];
                labelBenefitSkillPoint[1].text = "+" + levelInfo.StarRewardSkillPoint[3 - star];

                GameSettings.AddCountCoin(levelInfo.StarRewardCoin[3 - star]);
                ArchiveInfoManager.AddSkillPoint(levelInfo.StarRewardSkillPoint[3 - star]);

                // The record drawer labels are filled on every win. The drawer is skipped later
                // through needShowBenefit[2] when no record was set.
                labelBenefitTitle[2].text = i18n.GetString(135);
                labelBenefitCoin[2].text = "+" + levelInfo.RecordRewardCoin;
                labelBenefitSkillPoint[2].text = "+" + levelInfo.RecordRewardSkillPoint;

                imgHint.spriteName = "Star" + star;

                // Runs after the stars are stored, on every regular win.
                UnlockNextLevel();
            }
        }
        else
        {
            // A loss is counted through levelInfo.Fail only while the exam rank is not yet
            // obtained, or, for regular levels, while the level has never been passed.
            UMengConstant.FailLevel("Level-" + levelInfo.Id);
            UMengConstant.OnEvent("Pass", string.Format("{0}_FailCnt", levelInfo.GID));
            if (levelInfo.ChapterId == ChapterInfoData.CPT_EXAM)
            {
                panelStar.SetActive(false);
                imgPass.gameObject.SetActive(true);
                imgPass.spriteName = "TextFAIL";

                if (ArchiveInfoData.datas[examArchive].IsObtainedByExam == false)
                {
                    levelInfo.Fail();
                }
            }
            else
            {
                panelStar.SetActive(true);
                imgPass.gameObject.SetActive(false);

                if (levelInfo.UnlockStars == 0)
                {
                    levelInfo.Fail();
                }
            }

            // The loss hint suggests the first remedy that applies: upgrading the current car,
            // switching to the next car id, or retrying.
            labelLoseBottom.text = i18n.GetString(148);
            // Further upgrades remain while the current speed level is below the last UpgradeInfos
            // index. For example, with five upgrade entries, level 3 can still be upgraded.
            if (hero.vehicle.carInfo.CurrentMaxSpeedLevel < hero.vehicle.carInfo.UpgradeInfos.Length - 1)
            {
                labelLoseTop.text = string.Format(i18n.GetString(146), hero.vehicle.carInfo.CarName);
                btnUpload.SetDelegate(BackToCarViewForUpgrade);
            }
            else
            {
                int carClassId = levelInfo.LimitId;
                // Under a class limit, the next car id is suggested unless the hero already drives
                // the last car in that class list. An empty list leads to the retry text.
                if (levelInfo.LimitType.Id == LimitInfoData.LMT_LVL)
                {
                    List<CarInfo> infos = CarInfoManager.GetCurrentCarClassListInfo(carClassId);
                    if (infos.Count > 0 && infos[infos.Count - 1].Id != hero.vehicle.carId)
                    {
                        labelLoseTop.text = string.Format(i18n.GetString(147), CarInfoData.datas[hero.vehicle.carId + 1].CarName);
                        betterCarId = hero.vehicle.carId + 1;
                        btnUpload.SetDelegate(BackToCarViewForBetterCar);
                    }
                    else
                    {
                        labelLoseTop.text = i18n.GetString(149);
                        btnUpload.SetDelegate(delRetry);
                    }
                }
                else if (levelInfo.LimitType.Id == LimitInfoData.LMT_CAR)
                {
                    labelLoseTop.text = i18n.GetString(149);
                    btnUpload.SetDelegate(delRetry);
                }
                else
                {
                    // For these limit types, the next car id is suggested unless the hero drives
                    // CarInfoData.datas[15].
                    if ((levelInfo.LimitType.Id == LimitInfoData.LMT_RMD_CAR ||
                        levelInfo.LimitType.Id == LimitInfoData.LMT_RMD_LVL ||
                        levelInfo.LimitType.Id == LimitInfoData.LMT_FREE) &&
                        hero.vehicle.carId != CarInfoData.datas[15].Id)
                    {
                        labelLoseTop.text = string.Format(i18n.GetString(147), CarInfoData.datas[hero.vehicle.carId + 1].CarName);
                        betterCarId = hero.vehicle.carId + 1;
                        btnUpload.SetDelegate(BackToCarViewForBetterCar);
                    }
                    else
                    {
                        labelLoseTop.text = i18n.GetString(149);
                        btnUpload.SetDelegate(delRetry);
                    }
                }
            }

            // Losses show the upload button, now bound to the suggestion chosen above.
            btnUpload.gameObject.SetActive(true);
        }

        // The same lap summing as the award-rank branch: any lap without a positive time sets the
        // running total to -1, which later selects the race-type texts.
        RaceRegister.LapInfo[] heroLaps = hero.laps;
        float heroTotalTime = 0;
        for (int i = 0; i < widgetLabelLap.Length; i++)
        {
            if (RaceManager.levelConfig.circles > i)
            {
                labelLap1[i].text = string.Format(i18n.GetString(119), i + 1);
                labelLap3[i].text = string.Format(i18n.GetString(128), heroLaps[i].n2oFireCount, heroLaps[i].crashRoadSideCount);
                if (heroLaps[i].time > 0)
                {
                    labelLap2[i].text = Utils.ConvertTime2String(heroLaps[i].time);
                    heroTotalTime += heroLaps[i].time;
                }
                else
                {
                    if (levelInfo.RaceType.Id == ModeInfoData.RACE_LAP)
                    {
                        labelLap2[i].text = i18n.GetString(121);
                    }

                    if (levelInfo.RaceType.Id == ModeInfoData.RACE_TIME)
                    {
                        labelLap2[i].text = i18n.GetString(122);
                    }

                    heroTotalTime = -1;
                }
            }
            else
            {
                widgetLabelLap[i].gameObject.SetActive(false);
            }
        }

        // Moves the total row into the first unused lap row when there are fewer than three laps.
        if (RaceManager.levelConfig.circles < 3)
        {
            widgetLabelTotal.transform.localPosition = widgetLabelLap[RaceManager.levelConfig.circles].transform.localPosition;
        }

        // Rewards apply only to regular wins. Exam wins were settled earlier through ObtainByExam.
        if (isWin && levelInfo.ChapterId != ChapterInfoData.CPT_EXAM)
        {
            if (isFirstPass)
            {
                GameSettings.AddCountCoin(levelInfo.FirstPassRewardCoin);
                // The skill point is granted only once per level, and only for chapters at or
                // above the rank held before this race (its star points may already have raised
                // it). IsSkillPointObtainedByPlay lets later screens tell this apart from points
                // granted by an exam.
                if (levelInfo.ChapterId >= currentArchive && levelInfo.IsSkillPointObtained == false)
                {
                    levelInfo.IsSkillPointObtained = true;
                    levelInfo.IsSkillPointObtainedByPlay = true;
                    ArchiveInfoManager.AddSkillPoint(levelInfo.FirstPassRewardSkilPoint);
                    labelBenefitSkillPointGet.gameObject.SetActive(false);
                }
                else if (levelInfo.IsSkillPointObtained)
                {
                    labelBenefitSkillPoint[0].gameObject.SetActive(false);
                    if (levelInfo.IsSkillPointObtainedByPlay)
                    {
                        labelBenefitSkillPointGet.text = i18n.GetString(98);
                    }
                    else
                    {
                        labelBenefitSkillPointGet.text = i18n.GetString(138);
                    }
                }
                else
                {
                    labelBenefitSkillPointGet.gameObject.SetActive(false);
                }
            }
            else
            {
                // The first-pass drawer is skipped, so drawers 1 and 2 take the slots of 0 and 1.
                // Drawer 2 must copy drawer 1's offset before drawer 1 is overwritten.
                widgetBenefit[2].positionOffSetIn = widgetBenefit[1].positionOffSetIn;
                widgetBenefit[1].positionOffSetIn = widgetBenefit[0].positionOffSetIn;
                needShowBenefit[0] = false;
            }

            // The same precedence as the award-rank check. A level without a record always grants
            // the record coins and skill points, and shows TextFirstPass on a first pass or
            // TextNewRecord otherwise.
            if (levelInfo.RecordTime > heroTotalTime && heroTotalTime > 0 && levelInfo.RecordTime > 0 || levelInfo.RecordTime <= 0)
            {
                GameSettings.AddCountCoin(levelInfo.RecordRewardCoin);
                ArchiveInfoManager.AddSkillPoint(levelInfo.RecordRewardSkillPoint);

                if (isFirstPass)
                {
                    textRecord.spriteName = "TextFirstPass";
                }
                else
                {
                    textRecord.spriteName = "TextNewRecord";
                }

                textRecord.gameObject.SetActive(true);
            }
            else
            {
                needShowBenefit[2] = false;
            }
        }

        // The total and record-gap text works as in the award-rank branch, using heroTotalTime and
        // the record from before this race.
        if (heroTotalTime > 0)
        {
            if (levelInfo.RecordTime > 0)
            {
                float differTime = levelInfo.RecordTime - heroTotalTime;
                if (differTime > 0)
                {
                    labelTotalTime.text = Utils.ConvertTime2String(heroTotalTime);
                    labelTotalRecord.text = string.Format(i18n.GetString(123), Utils.ConvertTime2String(levelInfo.RecordTime))
                        + string.Format(i18n.GetString(126), differTime.ToString("f2"));
                }
                else
                {
                    labelTotalTime.text = Utils.ConvertTime2String(heroTotalTime);
                    labelTotalRecord.text = string.Format(i18n.GetString(123), Utils.ConvertTime2String(levelInfo.RecordTime))
                         + string.Format(i18n.GetString(127), (-differTime).ToString("f2"));
                }
            }
            else
            {
                labelTotalTime.text = Utils.ConvertTime2String(heroTotalTime);
                labelTotalRecord.gameObject.SetActive(false);
            }
        }
        else
        {
            if (levelInfo.RaceType.Id == ModeInfoData.RACE_LAP)
            {
                labelTotalTime.text = i18n.GetString(121);
                labelTotalRecord.gameObject.SetActive(false);
            }

            if (levelInfo.RaceType.Id == ModeInfoData.RACE_TIME)
            {
                labelTotalTime.text = i18n.GetString(122);
                labelTotalRecord.gameObject.SetActive(false);
            }
        }

        // The record keeps the best finished time: only a finished run faster than it (or the
        // first one) replaces it. savedRecordTime, captured first, keeps the old value for
        // ShowOnlineButton to compare against.
        if (heroTotalTime > 0 && (levelInfo.RecordTime <= 0 || heroTotalTime < levelInfo.RecordTime))
            levelInfo.RecordTime = heroTotalTime;
        // A total of -1 shows the race-type text instead of a time, and labelTime later feeds the
        // title.
        if (heroTotalTime == -1)
        {
            if (levelInfo.RaceType.Id == ModeInfoData.RACE_LAP)
            {
                labelTime.text = i18n.GetString(121);
            }
            if (levelInfo.RaceType.Id == ModeInfoData.RACE_TIME)
            {
                labelTime.text = i18n.GetString(122);
            }
        }
        else
        {
            labelTime.text = Utils.ConvertTime2String(heroTotalTime);
             
        }

        // Compares the run with each time standard. For example, a standard of 70 and a run of
        // 66.5 give a differ of 3.5, shown as "+" plus the time with text 020, while a slower run
        // shows "-" with text 021. When the total is -1, every label gets text 122 instead.
        if (levelInfo.RaceType.Id == ModeInfoData.RACE_TIME)
        {
            for (int i = 0; i < labelLapMode.Length; i++)
            {
                if (heroTotalTime == -1)
                {
                    labelLapMode[i].text = string.Format(i18n.GetString(125), labelLapMode.Length - i, Utils.ConvertTime2String(levelInfo.TimeLimitPassStandard[i]), i18n.GetString(122));
                }
                else
                {
                    float differ = levelInfo.TimeLimitPassStandard[i] - heroTotalTime;

                    if (differ > 0)
                    {
                        string differStr = "+" + Utils.ConvertTime2String(differ);
                        labelLapMode[i].text = string.Format(i18n.GetString(125), labelLapMode.Length - i, Utils.ConvertTime2String(levelInfo.TimeLimitPassStandard[i]), (string.Format(i18n.GetString(020), differStr)));
                    }
                    else
                    {
                        string differStr = "-" + Utils.ConvertTime2String(-differ);
                        labelLapMode[i].text = string.Format(i18n.GetString(125), labelLapMode.Length - i, Utils.ConvertTime2String(levelInfo.TimeLimitPassStandard[i]), (string.Format(i18n.GetString(021), differStr)));
                    }
                }
            }
        }
        else
        {
            widgetLapMode.SetActive(false);
        }

        if (isWin)
        {
            if (levelInfo.ChapterId == ChapterInfoData.CPT_EXAM)
            {
                // currentArchive was read before ObtainByExam, so a higher current rank means the
                // exam raised it. That case shows the new rank, reports it, and enables the
                // level-up step.
                if (currentArchive < ArchiveInfoManager.GetCurrentArchivement().Id)
                {
                    labelExamArchive.text = string.Format(i18n.GetString(150), ArchiveInfoData.datas[examArchive].SkillPoint) + string.Format(i18n.GetString(151), ArchiveInfoData.datas[examArchive].ArchiveName);
                    UMengConstant.OnEvent("Rank", String.Format("{0}_{1}", ArchiveInfoData.datas[examArchive].GID, levelInfo.GID));
                    UMengConstant.SetPlayerLevel(ArchiveInfoManager.GetCurrentArchivement().Id);
                    needShowLevelUp = true;
                }
                else
                {
                    labelExamArchive.text = i18n.GetString(099);
                    needShowLevelUp = false;
                }

                imgArchive.spriteName = ArchiveInfoData.datas[examArchive].Icon;
                imgExamBargeBackground.spriteName = ArchiveInfoData.datas[examArchive].IconLarge;
                imgExamBargeForeground.spriteName = ArchiveInfoData.datas[examArchive].IconForeground;
            }
            else
            {
                // When the rank is unchanged, the hint shows the points still needed for the next
                // rank. For example, a next rank at 300 points with 240 held shows 60. At rank 9
                // or above it shows only the current points.
                if (currentArchive == ArchiveInfoManager.GetCurrentArchivement().Id)
                {
                    if (currentArchive < 9)
                    {
                        labelBenefitHint.text = string.Format(
                            i18n.GetString(152),
                            ArchiveInfoData.datas[currentArchive + 1].ArchiveName,
                            ArchiveInfoData.datas[currentArchive + 1].SkillPoint - ArchiveInfoManager.SkillPoint
                            );
                    }
                    else
                    {
                        labelBenefitHint.text = string.Format(i18n.GetString(155), ArchiveInfoManager.SkillPoint);
                    }
                    needShowLevelUp = false;
                }
                else
                {
                    // The rank went up during this race, so the hint names the new rank and the
                    // level-up step is enabled.
                    labelBenefitHint.text = string.Format(i18n.GetString(137), ArchiveInfoManager.SkillPoint)
                        + string.Format(i18n.GetString(151), ArchiveInfoManager.GetCurrentArchivement().ArchiveName);
                    UMengConstant.OnEvent("Rank", String.Format("{0}_{1}", ArchiveInfoManager.GetCurrentArchivement().GID, levelInfo.GID));
                    UMengConstant.SetPlayerLevel(ArchiveInfoManager.GetCurrentArchivement().Id);
                    needShowLevelUp = true;
                }

                for (int i = 0; i < imgBenefitBarge.Length; i++)
                {
                    imgBenefitBarge[i].spriteName = ArchiveInfoManager.GetCurrentArchivement().Icon;
                }
                imgBargeLargeBackground.spriteName = ArchiveInfoManager.GetCurrentArchivement().IconLarge;
                imgBargeLargeForeground.spriteName = ArchiveInfoManager.GetCurrentArchivement().IconForeground;

                // The chapter that matches the new rank is unlocked immediately if it is still
                // locked.
                if (ChapterInfoData.datas[ArchiveInfoManager.GetCurrentArchivement().Id].IsLocked())
                {
                    ChapterInfoData.datas[ArchiveInfoManager.GetCurrentArchivement().Id].UnlockChapterImmidietly(null);
                }
            }
        }

        // The standings are filled with the same rules as the award-rank branch, using the regular
        // level's race type and time standards.
        for (int i = 0; i < 8; i++)
        {
            if (registers.Length > i)
            {
                widgetResults[i].SetActive(true);
                imgCarClass[i].spriteName = "Icon" + registers[i].vehicle.carInfo.ClassType.ClassTypeName;

                if (registers[i].vehicle.isHero)
                {
                    labelPlayerIndex[i].text = "[FFFF00]" + (i + 1) + "[-]";
                    labelPlayerNames[i].text = "[FFFF00]" + registers[i].vehicle.namePlayer + "[-]";
                    labelPlayerCarNames[i].text = "[FFFF00]" + registers[i].vehicle.carName + "[-]";
                    if (levelInfo.RaceType.Id == ModeInfoData.RACE_LAP)
                    {
                        if (i > 1)
                        {
                            labelTimes[i].text = "[FFFF00]" + i18n.GetString(121) + "[-]";
                        }
                        else
                        {
                            labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                        }
                    }
                    else if (levelInfo.RaceType.Id == ModeInfoData.RACE_TIME)
                    {
                        if (registers[i].totalTime < 0)
                        {
                            labelTimes[i].text = "[FFFF00]" + i18n.GetString(122) + "[-]";
                        }
                        else
                        {
                            labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                        }
                    }
                    else
                    {
                        labelTimes[i].text = "[FFFF00]" + Utils.ConvertTime2String(registers[i].totalTime) + "[-]";
                    }
                }
                else
                {
                    labelPlayerIndex[i].text = (i + 1) + string.Empty;
                    labelPlayerNames[i].text = registers[i].vehicle.namePlayer;
                    labelPlayerCarNames[i].text = registers[i].vehicle.carName;
                    if (levelInfo.RaceType.Id == ModeInfoData.RACE_LAP)
                    {
                        if (i > 1)
                        {
                            labelTimes[i].text = i18n.GetString(121);
                        }
                        else
                        {
                            labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                        }
                    }
                    else if (levelInfo.RaceType.Id == ModeInfoData.RACE_TIME)
                    {
                        if (!registers[i].isFinishedLaps || registers[i].totalTime > levelInfo.TimeLimitPassStandard[2])
                        {
                            labelTimes[i].text = i18n.GetString(122);
                        }
                        else
                        {
                            labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                        }
                    }
                    else
                    {
                        labelTimes[i].text = Utils.ConvertTime2String(registers[i].totalTime);
                    }
                }
            }
            else
            {
                widgetResults[i].SetActive(false);
            }
        }

        // The reveal chain starts only after every label and every flag it reads has been set.
        labelTitle.text = string.Format(i18n.GetString(129), rank, labelTime.text);
        StartAnimationResult();
    }

    /// <summary>
    /// Schedules one PlaySoundWinInvoke call per entry in timeArray, and only while SoundSwitch is
    /// 1. For example, {0.5, 1.2} gives two calls.
    /// </summary>
    public void PlaySoundWin(float[] timeArray)
    {
        if (GameSettings.SoundSwitch == 1)
        {
            foreach (float time in timeArray)
            {
                Invoke("PlaySoundWinInvoke", time);
            }
        }

    }

    protected void PlaySoundWinInvoke()
    {
        // Each call adds a separate AudioSource component to this object and plays it, rather than
        // reusing an earlier one.
        AudioSource source = gameObject.AddComponent<AudioSource>();
        source.playOnAwake = false;
        source.Play();
    }
}
