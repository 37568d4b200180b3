/*
 * Represents one chapter and its lock state, saved under UnlockChapterLevel plus the id: -1 means
 * locked, 0 means unlocked, and higher values count unlocked levels up to 6. A chapter opens
 * either by purchase through UnlockChapter, whose success callback is UnlockChapterImmidietly, or
 * by calling that method directly.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChapterInfo
{
	public ChapterInfo(int id, int gid, int nameStringId, int hintStringId, int chapterType, int shopInfoId, int rankId)
	{
		mId = id; mGID = gid; mNameStringId = nameStringId; mHintStringId = hintStringId;
		mChapterType = chapterType;
		mShopInfoId = shopInfoId;
		mRankId = rankId;
		mUnlockLevel = PlayerPrefs.GetInt(UNLOCK_CHAPTER_LEVEL_TAG + mId, -1);
		bIsLocked = (mUnlockLevel == -1 ? true : false);
	}
	
	private const string UNLOCK_CHAPTER_LEVEL_TAG = "UnlockChapterLevel";
	
	private int mId;
	private int mGID;
	private int mNameStringId;
	private int mHintStringId;
	private int mShopInfoId;
	private int mRankId;
	private int mUnlockLevel = -1;
	private int mChapterType;
	
	private ShopInfo mShopInfo;
	
	/// <summary>
	/// Callback stored by UnlockChapter; while it is non-null it marks a purchase in progress and
	/// blocks further attempts.
	/// </summary>
	private UIEventListener.VoidDelegate delUpdateUI;
	private bool bIsLocked;
	
	public int Id												{ get{ return mId; } }
	public int GID												{ get{ return mGID; } }
	public string NameString									{ get{ return i18n.GetString(mNameStringId); } }
	public string HintString									{ get{ return i18n.GetString(mHintStringId); } }
	public ShopInfo UnlockChapterShopInfo						{ get
																  {
																	// Fetches the shared ShopInfoData entry on every
																	// read and writes this chapter's name into its
																	// BuyInfo texts through the format strings.
																	mShopInfo = ShopInfoData.datas[mShopInfoId];
																	mShopInfo.BuyInfo.Name = string.Format(i18n.GetString(mShopInfo.GoodNameId), NameString);
																	mShopInfo.BuyInfo.Desc = string.Format(i18n.GetString(mShopInfo.HintId), NameString);
																	return mShopInfo;
																  }
																}
	public int ChapterType										{ get{ return mChapterType; } }
	public int RankId											{ get{ return mRankId; } }
	public List<LevelInfo> LevelInfos							{ get{ return LevelInfoManager.GetLevelInfosByChapterId(mId); } }
	public int StarCount										{ get
																  {
																	  int starCount = 0;
																	  // Sums the first six levels; LevelInfos queries
																	  // LevelInfoManager again on every pass.
																	  for (int i=0; i<6; ++i)
																	  {
																		  starCount += LevelInfos[i].UnlockStars;
																	  }
																	  return starCount;
																  }
																}
	
	public void UnlockChapter(AbstractController parent, UIEventListener.VoidDelegate delAfterSuccess)
	{
		if (!bIsLocked)
			return;
		
		// A purchase is already pending.
		if (delUpdateUI != null)
			return;
		
		delUpdateUI = delAfterSuccess;
		// On success UnlockChapterImmidietly runs with a message. On failure UnlockFail clears the
		// pending callback so the player can try again.
		BuyInfoModel.Buy(UnlockChapterShopInfo.BuyInfo, parent, new Constant.VoidStringDelegate(UnlockChapterImmidietly), new UIEventListener.VoidDelegate(UnlockFail), false);
	}
	
	public void UnlockChapterImmidietly(string msg)
	{
		if (!bIsLocked)
			return;
		
		// Null means a direct unlock with no toast; a purchase passes text that is shown on the
		// object tagged PanelRoot.
		if (msg != null)
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		bIsLocked = false;
		mUnlockLevel = 0;
		PlayerPrefs.SetInt(UNLOCK_CHAPTER_LEVEL_TAG + mId, mUnlockLevel);
		if (delUpdateUI != null)
		{
			// Cleared after firing, so each purchase notifies its caller once.
			delUpdateUI(null);
			delUpdateUI = null;
		}
	}
	
	private void UnlockFail(GameObject obj)
	{
		if (delUpdateUI != null)
		{
			delUpdateUI = null;
		}
	}
	
	public void UnlockNextLevel()
	{
		// Capped at 6: from 5, one call stores 6 and later calls change nothing.
		if (mUnlockLevel >= 6)
			return;
		
		mUnlockLevel++;
		PlayerPrefs.SetInt(UNLOCK_CHAPTER_LEVEL_TAG + mId, mUnlockLevel);
	}
	
	public int CurrentUnlockLevel												{ get{ return mUnlockLevel; } }
	
	public bool IsLocked()
	{
		return bIsLocked;
	}
}
