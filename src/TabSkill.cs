using UnityEngine;



/// <summary>
/// Skill ranking tab; TabWealth reuses its own row and rename button.
/// </summary>
public class TabSkill : TabContent
{
	
	public GameObject btnChangeName;
	public UILabel labelChangeName;
	#region implemented abstract members of AbstractView
	
	protected TableRow rowSelf;
	protected EntityUserInfo userInfo;

    #endregion



    override protected void OnStart ()
	{
        rowSelf = tableWidget.CreateRow(self);
		// 玩家自己的一行不进行缩
		rowSelf.gameObject.GetComponent<AbstractWidget>().needScale = false;
		labelChangeName.text = i18n.GetString(269);
	}
	
	/// <summary>
	/// Built once and cached until InvalidateData, which has it built again from the current
	/// values.
	/// </summary>
	public EntityUserInfo GetSelfInfo()
	{
		if(userInfo == null)
		{
			userInfo = new EntityUserInfo();				
			
			userInfo.name 	= GameSettings.HeroName;
			userInfo.icon 	= GameSettings.AvatarIndex;
			
			int[] cars = CarInfoManager.GetUnlockCars();
			// A null unlock list counts as zero.
			userInfo.car 	= (cars == null) ? 0 : cars.Length;
			
			int[] paints = PaintInfoManager.GetUnlockedPaints();
			userInfo.paint 	= (paints == null) ? 0 : paints.Length;
			
			userInfo.coin 	= GameSettings.CountCoin;
			userInfo.n2o 	= GameSettings.CountN2O;
			userInfo.skill 	= ArchiveInfoManager.SkillPoint;
			userInfo.star 	= LevelInfoManager.StarCount;
			userInfo.exam 	= ArchiveInfoManager.PassCount;
			userInfo.wealth 	= WealthManager.Wealth;
			
		}
		return userInfo;
	}
	public override void InvalidateData()
	{
		userInfo = null;
		base.InvalidateData ();
	}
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
	
	override public void OnBottomBarClicked ()
	{
		base.OnBottomBarClicked ();
	}

    public new SkillDataProvider provider
	{
		get { return (SkillDataProvider)dataProvider; }
	}
}
