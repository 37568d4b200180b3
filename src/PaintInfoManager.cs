using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Queries over all the paints of PaintInfoData, and the "unlock all paints" purchase.
/// </summary>
public class PaintInfoManager
{
	public static bool IsAllPaintUnlocked()
	{
		foreach (PaintInfo info in AllPaints())
		{
			if (info.IsLocked)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Buys GOOD_PNT_ALL; on success every paint is unlocked here, then delSuccess runs.
	/// </summary>
	public static void UnlockAll(AbstractController parent, UIEventListener.VoidDelegate delSuccess)
	{
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_PNT_ALL].BuyInfo, parent, delegate(string msg)
		{
			foreach (PaintInfo info in AllPaints())
			{
				if (info.IsLocked)
				{
					info.Unlock();
				}
			}
			delSuccess(null);
		}, null, false);
	}

	/// <summary>
	/// Ids of the unlocked paints, or null when none is unlocked.
	/// </summary>
	public static int[] GetUnlockedPaints()
	{
		List<int> ids = new List<int>();
		foreach (PaintInfo info in AllPaints())
		{
			if (!info.IsLocked)
			{
				ids.Add(info.Id);
			}
		}
		return ids.Count == 0 ? null : ids.ToArray();
	}

	/// <summary>
	/// Sum of the WealthInfoData values of the unlocked paints' shop entries.
	/// </summary>
	public static int GetUnlockedPaintsWealth()
	{
		int wealth = 0;
		foreach (PaintInfo info in AllPaints())
		{
			if (!info.IsLocked)
			{
				wealth += WealthManager.GetGoodWealthByGoodID(info.ShopInfoId);
			}
		}
		return wealth;
	}

	private static IEnumerable<PaintInfo> AllPaints()
	{
		foreach (PaintInfo[] paints in PaintInfoData.datas)
		{
			foreach (PaintInfo info in paints)
			{
				yield return info;
			}
		}
	}
}
