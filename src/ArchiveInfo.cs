/*
 * Holds one achievement rank: its skill-point threshold, icons and N2O bonus, plus a
 * PlayerPrefs-backed flag marking the rank as won through an exam. Winning the rank raises the
 * global skill points and unlocks chapters.
 */
using UnityEngine;

public class ArchiveInfo
{
	public ArchiveInfo(int id, int gid, int nameStringId, string icon, int skillPoint, int n2oAddon)
	{
		mId = id; mGID = gid; mNameStringId = nameStringId; mIcon = icon;
		mSkillPoint = skillPoint;
		// The key is the prefix plus the id, e.g. ObtainArchiveByExam3 for id 3; a missing key
		// reads as 0, meaning not obtained.
		bIsObtainedByExam = (PlayerPrefs.GetInt(OBTAIN_ARCHIVE_BY_EXAM + mId, 0) == 1 ? true : false);
		mN2OAddon = n2oAddon;
	}
	
	private int mId;
	private int mGID;
	private int mNameStringId;
	private string mIcon;
	private int mSkillPoint;
	private bool bIsObtainedByExam;
	private int mN2OAddon;
	
	private const string OBTAIN_ARCHIVE_BY_EXAM = "ObtainArchiveByExam";

	public int Id												{ get{ return mId; } }
	public int GID												{ get{ return mGID; } }
	public string ArchiveName									{ get{ return i18n.GetString(mNameStringId); } }
	public string Icon											{ get{ return mIcon; } }
	public string IconForeground								{ get{ return mIcon + "_foreground"; } }
	/// <summary>
	/// Ranks from RANK_5 up share the RANK_5 icon, so id 7 gives medal_05.
	/// </summary>
	public string IconLarge										{ get{ return (mId >= ArchiveInfoData.RANK_5 ? ArchiveInfoData.datas[ArchiveInfoData.RANK_5].Icon : Icon); } }
	public int SkillPoint										{ get{ return mSkillPoint; } }
	public bool IsObtainedByExam								{ get{ return bIsObtainedByExam; } }
	public int N2OAddon											{ get{ return mN2OAddon; } }
	
	public void ObtainByExam()
	{
		bIsObtainedByExam = true;
		PlayerPrefs.SetInt(OBTAIN_ARCHIVE_BY_EXAM + mId, (bIsObtainedByExam ? 1 : 0));
		
		// The manager's setter also ignores lower values, so the total can only rise to this
		// rank's threshold.
		if (ArchiveInfoManager.SkillPoint < mSkillPoint)
		{
			ArchiveInfoManager.SkillPoint = mSkillPoint;
		}
		
		// Unlocks chapters 0 through this rank's id, so id 2 unlocks chapters 0, 1 and 2; chapters
		// that are already open return early.
		for (int i=0; i<Id+1; ++i)
		{
			ChapterInfoData.datas[i].UnlockChapterImmidietly(null);
		}
	}
}
