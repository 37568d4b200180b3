/*
 * Shows the ranking of one level chosen by localLevelID, optionally limited to one car, with a
 * highlighted row for the player. Each navigation method changes localLevelID, calls
 * InitLevelButtons, which relabels the neighbour buttons and resets requestCarGID to the level's
 * car, and then requests data. RequestDatas copies the car filter and the level's GID onto the
 * provider before the base request. Ids 0 to 53 and 54 to 62 form two ranges that each wrap within
 * themselves.
 */
using UnityEngine;
using System.Collections.Generic;

public class TabRecord :TabContent
{
    public GameObject btnNew;
    public GameObject btnStart;
	
	public UILabel[] btnLevels;
	
	public UILabel labelCar;
	
	public UILabel labelChapterLeft;
	public UILabel labelChapterRight;
	
	public OnlineSwitchWidget switchWidget;
    public UILabel labelNewGame;
    public UILabel labelBetterGame;
    public UILabel labelNewGameTip;
	
    public GameObject btnChangeName;
    public UILabel labelChangeName;
	#region implemented abstract members of AbstractView
	
	private TableRow rowSelf;
	private EntityRecord recordSelf;
    public int localLevelID;
	
	#endregion
	
	public TabRecord()
	{
		
	}


    protected override void OnStart ()
	{
        labelNewGame.text = i18n.GetString (308);
        labelBetterGame.text = i18n.GetString (307);
        
        labelChangeName.text = i18n.GetString(269);
        
        
		rowSelf = tableWidget.CreateRow(self);
		// 玩家自己的一行不进行缩
		rowSelf.gameObject.GetComponent<AbstractWidget>().needScale = false;
		InitLevelButtons();
	}
	
	/// <summary>
	/// The record is rebuilt only when none exists or its levelId differs from the level's GID.
	/// Skill is copied in only at that point, while InvalidateData later refreshes icon and name.
	/// </summary>
	public EntityRecord GetSelfInfo()
	{
		LevelInfo levelInfo = LevelInfoManager.GetLevelInfoByLevelId(localLevelID);
		
		if(recordSelf == null || recordSelf.levelId != levelInfo.GID)
		{
			recordSelf = levelInfo.GetRecord();
			recordSelf.icon = GameSettings.AvatarIndex;
			recordSelf.name = GameSettings.HeroName;
			recordSelf.skill = ArchiveInfoManager.SkillPoint;
		}
		
		return recordSelf;
	}
	
	public override void InvalidateData()
	{
		if (recordSelf != null)
		{
			recordSelf.icon		= GameSettings.AvatarIndex;
			recordSelf.name		= GameSettings.HeroName;
		}
		
		base.InvalidateData ();
	}
	
	/// <summary>
	/// Car GID the ranking is filtered by; null means all cars. InitLevelButtons sets it to the
	/// level's car, so every level change starts out filtered.
	/// </summary>
	int? requestCarGID = null;
	
	public override void RequestDatas(int? pageOffset, int? firstRow)
	{
		provider.carId = requestCarGID;
		provider.levelId = LevelInfoManager.GetLevelInfoByLevelId(localLevelID).GID;
		
		
		
		base.RequestDatas(pageOffset, firstRow);
	}
	
	private void RequestDatas(int? pageOffset, int? firstRow, int? carId)
	{
		requestCarGID = carId;
		RequestDatas(pageOffset, firstRow);
	}
	
	/// <summary>
	/// A failed request leaves buttons and the player row untouched. When IsBlack is true, all
	/// buttons are hidden. Otherwise a null record id gives btnNew and an empty row instead of the
	/// highlighted row with the start and rename buttons.
	/// </summary>
	protected override void AfterRequestCallback(int error)
	{
		if(error != (int)Constant.ErrorCode.NO_ERROR)
		{
			return;
		}
		
		LevelInfo levelInfo = LevelInfoManager.GetLevelInfoByLevelId(localLevelID);
		if (levelInfo.IsBlack())
        {
			btnStart.SetActive(false);
			btnNew.SetActive(false);
            btnChangeName.SetActive(false);

            rowSelf.Clear();
            return;
        }
		
		EntityRecord info = GetSelfInfo();
		
		if ( info.id != null)
		{
			provider.HiliColor = "[FFFF00]";
			rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, info));
			provider.HiliColor = null;
			
			btnStart.SetActive(true);
			btnNew.SetActive(false);
            btnChangeName.SetActive(true);

        }
        else
        {
			btnStart.SetActive(false);
			btnNew.SetActive(true);
            btnChangeName.SetActive(false);
            rowSelf.Clear();
        }
	}

    public new RaceDataProvider provider
	{
		get { return (RaceDataProvider)dataProvider; }
	}

	public override void OnBottomBarClicked ()
	{
		base.OnBottomBarClicked ();
	}
	
	/// <summary>
	/// A level with CPT_EXAM that is not bought, or another level that is locked, opens a different
	/// common scene instead of starting. Exam level 56, for example, gives IndexExamPage 2.
	/// Otherwise CarController.entry is reset and the garage opens.
	/// </summary>
	public void StartGame()
	{
        LevelInfo levelInfo = LevelInfoManager.GetLevelInfoByLevelId(localLevelID);
        if (levelInfo.ChapterId == ChapterInfoData.CPT_EXAM)
        {
            if (!LevelInfoManager.IsExamBuyed(levelInfo.Id))
            {
                GameSettings.IndexExamPage = localLevelID - 54;
                SceneConstant.ShowCommonScene(2);
                return;
            }
        }
        else if (LevelInfoManager.IsLevelLocked(levelInfo.ChapterId, levelInfo.Id))
        {
            GameSettings.IndexLevelPage = levelInfo.ChapterId;
            SceneConstant.ShowCommonScene(0);
            return;
        }
		
		LevelInfoManager.SetSelectedLevelInfo(localLevelID);
		
		CarController.entry = 0;
		
		SceneConstant.ShowCommonScene(SceneConstant.GARAGE);
    }
	
	/// <summary>
	/// btnLevels holds the previous, current and next level. For example, id 0 shows 53 on the left
	/// and id 62 shows 54 on the right, matching the wrap in OnLevelLeft and OnLevelRight.
	/// </summary>
	private void InitLevelButtons()
	{
		if(localLevelID >= 54)
		{
			btnLevels[1].text = FormatLevelName(localLevelID, 304);
			btnLevels[0].text = FormatLevelName(localLevelID == 54 ? 62 : localLevelID-1, 302);
			btnLevels[2].text = FormatLevelName(localLevelID == 62 ? 54 : localLevelID+1, 303);
		}
		else{
			btnLevels[1].text = FormatLevelName(localLevelID, 300);
			btnLevels[0].text = FormatLevelName(localLevelID == 0 ? 53 : localLevelID-1, 298);
			btnLevels[2].text = FormatLevelName(localLevelID == 53 ? 0 : localLevelID+1, 299);
		}
		
		labelNewGameTip.text = i18n.GetString(localLevelID >= 54 ? 310 : 309);
		
		if (labelCar != null)
		  labelCar.text = CarInfoManager.GetCarInfoById(FindCarID(localLevelID)).CarName;
		
		if (labelChapterLeft != null)
		{
			labelChapterLeft.text = string.Format(i18n.GetString(296), GetChapterLeft());
			labelChapterRight.text = string.Format(i18n.GetString(297), GetChapterRight());
		}
		requestCarGID = CarInfoManager.GetCarInfoById(FindCarID(localLevelID)).GID;
		
		switchWidget.SetLeftButtonSelected(false);
		
	}
	
	/// <summary>
	/// Returns the one-based number of the previous chapter, at six levels per chapter, wrapping to
	/// CPT_9. For example, id 13 is chapter index 2 and yields 2.
	/// </summary>
	private int GetChapterLeft()
	{
		int chapterIndex = (localLevelID/6)-1;
		if (chapterIndex < 0)
		{
			chapterIndex = ChapterInfoData.CPT_9;
		}
		return chapterIndex+1;
	}
	
	private int GetChapterRight()
	{
		int chapterIndex = (localLevelID/6) + 1;
		if (chapterIndex > ChapterInfoData.CPT_9)
		{
			chapterIndex = ChapterInfoData.CPT_1;
		}
		return chapterIndex+1;
	}
	
	/// <summary>
	/// Ids from 54 print their order plus one and the ArchiveInfoData name at that index, so 56
	/// gives 3 and datas[3]. Other ids print the chapter plus one and the position within the
	/// chapter, so 13 gives position 2.
	/// </summary>
	private string FormatLevelName(int levelId, int formatId)
	{
		LevelInfo levelInfo = LevelInfoManager.GetLevelInfoByLevelId(levelId);
		if (levelId >= 54)
		{
			int order = levelId - 54;
			return string.Format(i18n.GetString(formatId), order+1, ArchiveInfoData.datas[order+1].ArchiveName);
		}
		return string.Format(i18n.GetString(formatId), levelInfo.ChapterId+1, levelId%6+1);
	}
	
	/// <summary>
	/// Returns a CarInfo Id, not a GID; a stored cid is a GID and is converted. Without one, the
	/// recommended car or the first car of the class list is used, and an empty list throws.
	/// </summary>
	private int FindCarID(int levelId)
	{
		LevelInfo levelInfo = LevelInfoManager.GetLevelInfoByLevelId(levelId);
		EntityRecord record = levelInfo.GetRecord();
		int? carId = record.cid;
		if (carId == null)
        {
			// select default car id
			if (levelInfo.LimitType.Id == LimitInfoData.LMT_RMD_CAR)
            {
				carId = levelInfo.LimitId;
			}
			else
			{
				List<CarInfo> carinfoList = CarInfoManager.GetCurrentCarClassListInfo(levelInfo.LimitId);
                carId = carinfoList[0].Id;
            }

        }else
		{
			// select last selected car in database
			carId = CarInfoManager.GetCarInfoByGID(carId.Value).Id;
			
		}
		return carId.Value;
	}
	
	public void OnLevelLeft()
	{
		if (localLevelID >= 54)
		{
			localLevelID--;
			if (localLevelID < 54)
			{
				localLevelID = 62;
			}
		}
		else{
			localLevelID--;
			if (localLevelID < 0)
			{
				localLevelID = 53;
			}
		}
		
		InitLevelButtons();
		RequestDatas(null,null);
		
	}
	
	/// <summary>
	/// These two only request when they change the filter, so a repeated tap on the same choice
	/// sends nothing.
	/// </summary>
	public void OnLevelTotal()
	{
		if (requestCarGID != null)
			RequestDatas(null,null,null);
	}
	
	public void OnLevelCar()
	{
		if (requestCarGID == null)
			RequestDatas(null,null,CarInfoManager.GetCarInfoById(FindCarID(localLevelID)).GID);
	}
	
	public void OnLevelRight()
	{
		if (localLevelID >= 54)
		{
			localLevelID++;
			if (localLevelID > 62)
			{
				localLevelID = 54;
			}
		}
		else{
			localLevelID++;
			if (localLevelID > 53)
			{
				localLevelID = 0;
			}
		}
		
		InitLevelButtons();
		RequestDatas(null,null);
	}
	
	/// <summary>
	/// Jumps to the first level of the neighbouring chapter, so 13 goes to 6; OnChapterRight
	/// mirrors this and wraps to CPT_1.
	/// </summary>
	public void OnChapterLeft()
	{
		int chapterIndex = (localLevelID/6) - 1;
		if (chapterIndex < 0)
		{
			chapterIndex = ChapterInfoData.CPT_9;
		}
		localLevelID = chapterIndex*6;
		InitLevelButtons();
		RequestDatas(null,null);
	}
	
	public void OnChapterRight()
	{
		int chapterIndex = (localLevelID/6) + 1;
		if (chapterIndex > ChapterInfoData.CPT_9)
		{
			chapterIndex = ChapterInfoData.CPT_1;
		}
		localLevelID = chapterIndex*6;
		InitLevelButtons();
		RequestDatas(null,null);
	}
	
}
