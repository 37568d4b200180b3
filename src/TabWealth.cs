/*
 * Repeats TabSkill's player-row logic so that provider binds to this class's WealthDataProvider
 * cast rather than to TabSkill's SkillDataProvider one.
 */
using UnityEngine;

public class TabWealth : TabSkill
{
	#region implemented abstract members of AbstractView

	protected override void AfterRequestCallback(int error)
	{
		if(error == (int)Constant.ErrorCode.NO_ERROR ){
			provider.HiliColor = "[FFFF00]";
			rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, GetSelfInfo()));
			provider.HiliColor = null;
			
			btnChangeName.SetActive(true);
		}else
		{
			btnChangeName.SetActive(false);
		}
	}
	#endregion
	
    public new WealthDataProvider provider
	{
		get { return (WealthDataProvider)dataProvider; }
	}
}
