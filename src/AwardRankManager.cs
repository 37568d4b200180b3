using System.Collections.Generic;

/// <summary>
/// The prize matches the server sent, the selected page (CurrentItem) and the match being raced
/// (CurrentEntity) with its opponents (CurrentAIInfo). Paging wraps around.
/// </summary>
public class AwardRankManager
{
	private static AwardRankManager mInstance = new AwardRankManager();

	private List<EntityAwardRank> mEntities = new List<EntityAwardRank>();
	private int mCurrentItem;

	public static AwardRankManager Instance
	{
		get { return mInstance; }
	}

	public static EntityAwardRank CurrentEntity { get; set; }

	public static ResponseAwardRankAIInfo CurrentAIInfo { get; set; }

	public int CurrentItem
	{
		get { return mCurrentItem; }
		set { mCurrentItem = value; }
	}

	/// <summary>Takes the match list from the server; keeps the selected page when it still exists.</summary>
	public void SetEntityAwardRanks(List<EntityAwardRank> entities)
	{
		mEntities = entities;
		if (mCurrentItem >= mEntities.Count)
		{
			mCurrentItem = 0;
		}
	}

	public EntityAwardRank GetCurrentEntity()
	{
		return mCurrentItem < mEntities.Count ? mEntities[mCurrentItem] : null;
	}

	public EntityAwardRank GetEntityAwardRank(int index)
	{
		return mEntities[index];
	}

	public int GetEntityAwardRankNum()
	{
		return mEntities.Count;
	}

	public void PrewPage()
	{
		mCurrentItem = (mCurrentItem + mEntities.Count - 1) % mEntities.Count;
	}

	public void NextPage()
	{
		mCurrentItem = (mCurrentItem + 1) % mEntities.Count;
	}
}
