/*
 * Fills the pre-race loading screen from the current race selection, then turns it into a
 * tap-to-continue prompt. Start picks one of three layouts: a normal award-rank race with an
 * opponent list from AwardRankManager, a non-normal award-rank race with most info hidden, or a
 * chapter level from LevelInfoManager. Chapter levels split again into exam and regular levels,
 * each with its own panel. RefreshProgress(int) shows the load percentage.
 * RefreshProgress(delegate) hooks the continue action onto container and starts a countdown that
 * Update runs until it fires that same action; non-normal award-rank races skip the countdown and
 * continue at once.
 */
using System;
using UnityEngine;

public class LoadingView : AbstractView
{
	private const string STR_ICON_RANK = "Icon";

	public UILabel labelTip;

	public UILabel labelLoading;

	public UILabel labelProgress;

	public AudioClip soundLoading;

	public GameObject container;

	public UIEventListener.VoidDelegate delClickToContinue;
	public UILabel labelTitle;
	public UILabel labelRule;
	public UILabel labelTrack;
	public UISprite imgCarClass;
	public UILabel labelCarNameHint;
	public UILabel labelCarName;
	public UISprite imgTrack;

	public GameObject panelRegular;
	public UILabel panelInfoLabelTitle;
	public UILabel panelInfoLabelRankHint;
	public UILabel panelInfoLabelStarHint;
	public UILabel panelInfoLabelCoinBenefitHint;
	public UILabel panelInfoLabelSkillPointBenefitHint;

	public GameObject panelStand1;
	public UILabel panelInfoLabelStand1;
	public UISprite panelInfoImgStand1;
	public UILabel panelInfoLabelStand1Coin;
	public UILabel panelInfoLabelStand1SkillPoint;

	public GameObject panelStand2;
	public UILabel panelInfoLabelStand2;
	public UISprite panelInfoImgStand2;
	public UILabel panelInfoLabelStand2Coin;
	public UILabel panelInfoLabelStand2SkillPoint;

	public GameObject panelStand3;
	public UILabel panelInfoLabelStand3;
	public UISprite panelInfoImgStand3;
	public UILabel panelInfoLabelStand3Coin;
	public UILabel panelInfoLabelStand3SkillPoint;

	public UILabel panelInfoLabelNewRecord;
	public UILabel panelInfoLabelNewRecordCoin;
	public UILabel panelInfoLabelNewRecordSkillPoint;

	public GameObject panelFirstPlay;
	public UILabel panelInfoLabelFirstPlay;
	public UILabel panelInfoLabelFirstPlayCoin;
	public UILabel panelInfoLabelFirstPlaySkillPoint;

	public GameObject panelFirstPlayObtained;
	public UILabel panelFirstPlayObtainedHint;

	public GameObject panelExam;
	public UILabel panelExamHint;
	public UISprite panelExamBargeBackground;
	public UISprite panelExamBargeForeground;

	public GameObject[] panelAwardItems;

	public GameObject panelAward;
	public UILabel panelNick;
	public UILabel panelLevel;
	public UILabel panelCar;

	public GameObject panelWidgetInfo;

	/// <summary>
	/// Seconds left before the continue action fires by itself; it only counts down once
	/// RefreshProgress(delegate) has set waitForCountdown.
	/// </summary>
	private float countdown = 10;
	private bool waitForCountdown = false;
	public TweenColor tween;

	private void Awake()
	{
	}

	/// <summary>
	/// Runs once before the first frame and reads the selected level, the current car and the
	/// award-rank state, so those must already be set when this view becomes active.
	/// </summary>
	private void Start()
	{
		if (SceneConstant.isAwardRank)
		{
			if (RaceManager.IsNormal)
			{
				labelTitle.text = AwardRankManager.CurrentEntity.name;
				labelRule.text = string.Format(i18n.GetString(i18nId.SprintInfo_5), i18n.GetString(370));
				// A trackDir of 0 takes the SprintInfo_17 suffix and any other value takes
				// SprintInfo_16. These are the same two suffixes the chapter branch chooses by
				// IsReverse, where a non-reversed track takes SprintInfo_17.
				if (AwardRankManager.CurrentEntity.trackDir.Value == 0)
				{
					labelTrack.text = string.Format(i18n.GetString(i18nId.SprintInfo_7), AwardRankManager.CurrentEntity.GetRoadName(), AwardRankManager.CurrentEntity.trackLap.Value) + " " + i18n.GetString(i18nId.SprintInfo_17);
				}
				else
				{
					labelTrack.text = string.Format(i18n.GetString(i18nId.SprintInfo_7), AwardRankManager.CurrentEntity.GetRoadName(), AwardRankManager.CurrentEntity.trackLap.Value) + " " + i18n.GetString(i18nId.SprintInfo_16);
				}
				labelCarNameHint.text = string.Format(i18n.GetString(i18nId.SprintInfo_8), CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName, CarInfoManager.GetCurrentCarInfo().CarName);
				// The class icon sprite name is "Icon" followed by the class type name, so a class
				// named "A" gives the sprite "IconA".
				imgCarClass.spriteName = STR_ICON_RANK + CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName;
				labelCarName.text = CarInfoManager.GetCurrentCarInfo().CarName;

				panelRegular.SetActive(false);
				panelExam.SetActive(false);
				panelAward.SetActive(true);

				panelNick.text = i18n.GetString(i18nId.Loading_2);
				panelLevel.text = i18n.GetString(i18nId.Loading_3);
				panelCar.text = i18n.GetString(i18nId.Loading_9);

				// Each slot shows one opponent. With 5 slots and 3 entries in aiList, slots 0 to 2
				// are filled and slots 3 and 4 are hidden; AI entries beyond the slot count are
				// never shown.
				for (int i = 0; i < panelAwardItems.Length; i++)
				{
					if (i >= AwardRankManager.CurrentAIInfo.aiList.Count)
					{
						panelAwardItems[i].gameObject.SetActive(false);
					}
					else
					{
						panelAwardItems[i].gameObject.SetActive(true);
						EntityAwardRankAIInfo entity = AwardRankManager.CurrentAIInfo.aiList[i];
						// This relies on the order GetComponentsInChildren returns. The first
						// three labels take the name, the rank title derived from skill points and
						// the car name, and the first sprite takes the avatar, so reordering the
						// slot's children changes where each value lands.
						UILabel[] labels = panelAwardItems[i].GetComponentsInChildren<UILabel>();
						labels[0].text = entity.aiName;
						labels[1].text = ArchiveInfoManager.GetArchivementBySkillPoint(entity.skillPoint.Value).ArchiveName;
						labels[2].text = CarInfoManager.GetCarInfoByGID(entity.carId.Value).CarName;
						UISprite[] sprites = panelAwardItems[i].GetComponentsInChildren<UISprite>();
						sprites[0].spriteName = "Avatar_" + entity.aiIcon;
					}
				}
				LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();
				imgTrack.spriteName = levelInfo.TrackInfo.TrackPic;
			}
			else
			{
				// Non-normal award-rank races hide the title, the track picture and both info
				// panels, and RefreshProgress(delegate) also skips the countdown for them.
				labelTitle.gameObject.SetActive(false);
				imgTrack.gameObject.SetActive(false);

				panelRegular.SetActive(false);
				panelWidgetInfo.SetActive(false);
			}
		}
		else
		{
			labelTip.text = TipInfoModel.GetRandomTip();
			LevelInfo levelInfo = LevelInfoManager.GetSelectedLevelInfo();
			// ChapterId counts from zero, so chapter 0 is displayed as "1".
			string chapter = (levelInfo.ChapterId + 1).ToString();
			string track = levelInfo.TrackInfo.TrackName;
			// The level number within a chapter assumes six levels per chapter: Id 13 gives 13 % 6
			// + 1 = 2.
			int level = (levelInfo.Id % 6) + 1;

			if (levelInfo.ChapterId >= ChapterInfoData.CPT_EXAM)
			{
				chapter = "L";
				// Exam levels are numbered from the first level of the exam chapter instead. If
				// that level's Id is 60, Id 62 gives 62 - 60 + 1 = 3, and that number also indexes
				// ArchiveInfoData.datas for the name, the badge icons and the required skill
				// points.
				level = levelInfo.Id - LevelInfoManager.GetExamChapter().LevelInfos[0].Id + 1;
				track = ArchiveInfoData.datas[level].ArchiveName;
				labelRule.text = string.Format(i18n.GetString(i18nId.SprintInfo_5), i18n.GetString(369));
				labelTitle.text = string.Format(i18n.GetString(i18nId.SnapPic_11), chapter, level, string.Format(i18n.GetString(i18nId.LevelBase_2), track));
			}
			else
			{
				track = track + " " + levelInfo.RaceType.ModeName;
				labelRule.text = string.Format(i18n.GetString(i18nId.SprintInfo_5), levelInfo.RaceType.Desc);
				labelTitle.text = string.Format(i18n.GetString(i18nId.SnapPic_11), chapter, level, track);
			}
			labelCarNameHint.text = string.Format(i18n.GetString(i18nId.SprintInfo_8), CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName, CarInfoManager.GetCurrentCarInfo().CarName);
			imgCarClass.spriteName = STR_ICON_RANK + CarInfoManager.GetCurrentCarInfo().ClassType.ClassTypeName;
			labelCarName.text = CarInfoManager.GetCurrentCarInfo().CarName;
			if (!levelInfo.IsReverse)
			{
				labelTrack.text = string.Format(i18n.GetString(i18nId.SprintInfo_7), levelInfo.TrackInfo.TrackName, levelInfo.RoundAmount) + " " + i18n.GetString(i18nId.SprintInfo_17);
			}
			else
			{
				labelTrack.text = string.Format(i18n.GetString(i18nId.SprintInfo_7), levelInfo.TrackInfo.TrackName, levelInfo.RoundAmount) + " " + i18n.GetString(i18nId.SprintInfo_16);
			}
			imgTrack.spriteName = levelInfo.TrackInfo.TrackPic;



			if (levelInfo.ChapterId >= ChapterInfoData.CPT_EXAM)
			{
				panelRegular.SetActive(false);
				panelExam.SetActive(true);
				panelExamBargeBackground.spriteName = ArchiveInfoData.datas[level].IconLarge;
				panelExamBargeForeground.spriteName = ArchiveInfoData.datas[level].IconForeground;

				// The hint asks for more skill points only while the player's current archivement
				// Id is below this exam's level number; otherwise it shows the plain task text.
				if (ArchiveInfoManager.GetCurrentArchivement().Id < level)
				{
					panelExamHint.text = string.Format(i18n.GetString(i18nId.ArchiveTask_1), 1) + string.Format(i18n.GetString(i18nId.ArchiveNeedMoreSkillPoint), ArchiveInfoData.datas[level].SkillPoint);
				}
				else
				{
					panelExamHint.text = i18n.GetString(i18nId.ArchiveTask_0);
				}
			}
			else
			{
				panelRegular.SetActive(true);
				panelExam.SetActive(false);
				panelInfoLabelTitle.text = i18n.GetString(i18nId.Flip_10);

				panelInfoLabelRankHint.text = i18n.GetString(i18nId.Flip_12);
				panelInfoLabelStarHint.text = i18n.GetString(i18nId.Flip_13);
				panelInfoLabelCoinBenefitHint.text = i18n.GetString(i18nId.Flip_14);
				panelInfoLabelSkillPointBenefitHint.text = i18n.GetString(i18nId.Flip_15);

				panelInfoLabelNewRecord.text = i18n.GetString(i18nId.Flip_17);
				panelInfoLabelNewRecordCoin.text = "+" + levelInfo.RecordRewardCoin;
				panelInfoLabelNewRecordSkillPoint.text = "+" + levelInfo.RecordRewardSkillPoint;

				panelInfoLabelFirstPlay.text = i18n.GetString(i18nId.Flip_18);
				panelInfoLabelFirstPlayCoin.text = "+" + levelInfo.FirstPassRewardCoin;
				panelInfoLabelFirstPlaySkillPoint.text = "+" + levelInfo.FirstPassRewardSkilPoint;

				// The star reward arrays are read at indexes 0 to 2, so each needs at least three
				// entries; the same holds for TimeLimitPassStandard in time races.
				panelInfoLabelStand1Coin.text = "+" + levelInfo.StarRewardCoin[0];
				panelInfoLabelStand1SkillPoint.text = "+" + levelInfo.StarRewardSkillPoint[0];

				panelInfoLabelStand2Coin.text = "+" + levelInfo.StarRewardCoin[1];
				panelInfoLabelStand2SkillPoint.text = "+" + levelInfo.StarRewardSkillPoint[1];

				panelInfoLabelStand3Coin.text = "+" + levelInfo.StarRewardCoin[2];
				panelInfoLabelStand3SkillPoint.text = "+" + levelInfo.StarRewardSkillPoint[2];

				// Stand labels depend on the race type. Rank and lap races show finishing
				// positions 1 to 3, time races show the three time limits, and lap races also hide
				// the third stand. Any other race type leaves the labels as the scene set them.
				if (levelInfo.RaceType.Id == ModeInfoData.RACE_RANK)
				{
					panelInfoLabelStand1.text = string.Format(i18n.GetString(i18nId.ArchiveTask_1), 1);
					panelInfoLabelStand2.text = string.Format(i18n.GetString(i18nId.ArchiveTask_1), 2);
					panelInfoLabelStand3.text = string.Format(i18n.GetString(i18nId.ArchiveTask_1), 3);
				}
				if (levelInfo.RaceType.Id == ModeInfoData.RACE_TIME)
				{
					panelInfoLabelStand1.text = Utils.ConvertTime2String(levelInfo.TimeLimitPassStandard[0]);
					panelInfoLabelStand2.text = Utils.ConvertTime2String(levelInfo.TimeLimitPassStandard[1]);
					panelInfoLabelStand3.text = Utils.ConvertTime2String(levelInfo.TimeLimitPassStandard[2]);
				}
				if (levelInfo.RaceType.Id == ModeInfoData.RACE_LAP)
				{
					panelInfoLabelStand1.text = string.Format(i18n.GetString(i18nId.ArchiveTask_1), 1);
					panelInfoLabelStand2.text = string.Format(i18n.GetString(i18nId.ArchiveTask_1), 2);
					panelInfoLabelStand3.text = string.Format(i18n.GetString(i18nId.ArchiveTask_1), 3);
					panelStand3.gameObject.SetActive(false);
				}

				// Only one of the two first-play panels is shown: either the obtained panel, whose
				// hint depends on IsSkillPointObtainedByPlay, or the panel listing the first-pass
				// coin and skill-point rewards.
				if (levelInfo.IsSkillPointObtained)
				{
					panelFirstPlayObtained.SetActive(true);
					panelFirstPlay.SetActive(false);

					if (levelInfo.IsSkillPointObtainedByPlay)
					{
						panelFirstPlayObtainedHint.text = i18n.GetString(i18nId.Flip_16);
					}
					else
					{
						panelFirstPlayObtainedHint.text = i18n.GetString(i18nId.SkillPoint);
					}
				}
				else
				{
					panelFirstPlayObtained.SetActive(false);
					panelFirstPlay.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// While counting, each frame subtracts the frame time and shows the whole seconds left,
	/// truncated, so 7.7 seconds left displays as 7. At zero or below, it invokes the click handler
	/// that RefreshProgress(delegate) put on container, passing null.
	/// </summary>
	private void Update()
	{
		if (waitForCountdown)
		{
			countdown -= Time.deltaTime;
			if (countdown <= 0)
			{
				UIEventListener.Get(container).onClick(null);
			}
			else
			{
				labelProgress.text = i18n.GetString(i18nId.Loading_0) + " (" + (int)countdown + ")";
			}
		}
	}

	/// <summary>
	/// Shows the raw load percentage, so 45 gives "LOADING... 45%".
	/// </summary>
	public void RefreshProgress(int progress)
	{
		labelProgress.text = "LOADING... " + progress + "%";
	}

	/// <summary>
	/// Sets the tween's start color to white and makes a tap on container run the given handler.
	/// </summary>
	public void RefreshProgress(UIEventListener.VoidDelegate delClickToContinue)
	{
		tween.from = new Color(1, 1, 1);
		UIEventListener.Get(container).onClick = delClickToContinue;
		// Non-normal award-rank races call the handler at once with null instead of waiting for a
		// tap or the countdown.
		if (SceneConstant.isAwardRank && !RaceManager.IsNormal)
		{
			UIEventListener.Get(container).onClick(null);
		}
		else
		{
			// The first text shows the full 10 seconds before Update begins to lower it.
			labelProgress.text = i18n.GetString(i18nId.Loading_0) + " " + (int)countdown;
			waitForCountdown = true;
		}
	}
}
