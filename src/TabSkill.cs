/*
 * Ranking tab whose player row comes from EntityUserInfo.OfPlayer, cached until InvalidateData
 * clears it. A successful request highlights that row and shows the rename button, and a failed
 * one hides the button.
 */
using UnityEngine;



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
			userInfo = EntityUserInfo.OfPlayer();
		}
		return userInfo;
	}
	public override void InvalidateData()
	{
		userInfo = null;
		base.InvalidateData ();
	}
	/// <summary>
	/// On failure the player row keeps its previous contents.
	/// </summary>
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

    /// <summary>
    /// The cast throws InvalidCastException if the tab uses another provider type.
    /// </summary>
    public new SkillDataProvider provider
	{
		get { return (SkillDataProvider)dataProvider; }
	}
}
