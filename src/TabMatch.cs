/*
 * Shows the ranking table of the award match held in AwardRankManager.CurrentEntity, plus a
 * separate highlighted row for the player. OnStart builds that row and registers OnClick on the
 * provider. OnMatchLeft and OnMatchRight change CurrentEntity, refresh the arrows and request the
 * first page again. After each request, AfterRequestCallback combines the match state with the
 * player's position in the response to choose which buttons, tip and player row are shown.
 * Clicking a table row stores its index and downloads that entry's replay before
 * RaceGhostManager.StartGhostsGame is called.
 */
using UnityEngine;

public class TabMatch :TabContent
{
	
	public GameObject btnNew; 
	public GameObject btnStart;
	public GameObject btnAward;
	public UILabel btnMatchTitle;
	public UILabel labelNewGame;
    public UILabel labelBetterGame;
    public UILabel labAwardGame;
	public UILabel  labelTip;
	
	public GameObject btnLeft;
	public GameObject btnRight;

	#region implemented abstract members of AbstractView

	private TableRow rowSelf;
	private EntityAwardRankItem recordSelf;
	
	#endregion
	
	public TabMatch()
	{
		
	}
	
	protected override void OnStart ()
	{
        labelNewGame.text = i18n.GetString (308);
        labelBetterGame.text = i18n.GetString (307);
        labAwardGame.text =  i18n.GetString(194);

		self.gameObject.SetActive(true);
		
		rowSelf = tableWidget.CreateRow(self);
		// 玩家自己的一行不进行缩
		rowSelf.gameObject.GetComponent<AbstractWidget>().needScale = false;
		InitLevelButtons();

       // Registering OnClick here is what routes row clicks to the replay download.
       provider.SetClick(OnClick);

	}

	/// <summary>
	/// The record is created once, and every call then overwrites all of its fields from the
	/// current match id and the player settings. The returned instance is shared and reflects
	/// CurrentEntity at the time of the call.
	/// </summary>
	public EntityAwardRankItem GetSelfInfo()
	{
		if(recordSelf == null)
		{
			recordSelf = new EntityAwardRankItem();
        }
        // matchId is nullable and read with .Value, so a CurrentEntity without a match id throws
        // InvalidOperationException here.
        recordSelf.carId = EntityAwardRank.GetUserCarGid (AwardRankManager.CurrentEntity.matchId.Value);
        recordSelf.crashCount = EntityAwardRank.GetUserCrashCount (AwardRankManager.CurrentEntity.matchId.Value);
        // The stored time is scaled to hundredths and rounded half away from zero, e.g. 12.345
        // becomes 1235.
        recordSelf.matchTime = (int)System.Math.Round (EntityAwardRank.GetUserRecode (AwardRankManager.CurrentEntity.matchId.Value) * 100, System.MidpointRounding.AwayFromZero);
        recordSelf.n2oCount = EntityAwardRank.GetUserN2oCount (AwardRankManager.CurrentEntity.matchId.Value);
        recordSelf.replayFile = null;
        recordSelf.replaySize = 0;
        recordSelf.skillPoint = ArchiveInfoManager.SkillPoint;
        recordSelf.userIcon = GameSettings.AvatarIndex;
        recordSelf.userId = OnlineSettings.GetIntProperty ("OL_USERID");
        recordSelf.userName = GameSettings.HeroName;
		return recordSelf;
	}
	
	/// <summary>
	/// Only icon and name are patched before the base invalidation; GetSelfInfo rewrites them along
	/// with every other field on its next run.
	/// </summary>
	public override void InvalidateData()
	{
		if (recordSelf != null)
		{
			recordSelf.userIcon = GameSettings.AvatarIndex;
			recordSelf.userName = GameSettings.HeroName;
		}
		base.InvalidateData ();
	}

    /// <summary>
    /// Every cell of the visible page is refreshed. The state depends only on the row index, so all
    /// columns of row i share the result of NeedClick(i).
    /// </summary>
    void ReferTabelButon()
    {
        for (int i = 0; i < provider.pageSize; i++)
        {
            for (int j = 0; j < provider.columns; j++)
            {
                if (provider.NeedClick(i))
                {
                    tableWidget.RefershTableButton(i, j, true);
                }
                else
                {
                    tableWidget.RefershTableButton(i, j, false);
                }
            }
        }
    }


    /// <summary>
    /// A null offset means starting over, so offset and first row both become 0, as after switching
    /// matches. A non-null offset passes firstRow through unchanged.
    /// </summary>
    public override void RequestDatas(int? pageOffset, int? firstRow = null)
    {

        if (pageOffset == null)
        {
            pageOffset = 0;
            firstRow = 0;
        }

        base.RequestDatas(pageOffset, firstRow);
    }


    /// <summary>
    /// This drives btnAward, not btnStart. It shows the button and sets its label. When disabled,
    /// it greys the label and turns off the BoxCollider so clicks stop. The button needs a UILabel
    /// and a BoxCollider in its hierarchy, since both lookups are used unchecked.
    /// </summary>
    public void RefershStartButton(string text,bool enable)
    {

        btnAward.SetActive(true);
        UILabel label = btnAward.GetComponentInChildren<UILabel>();
        label.text = text;
        BoxCollider buttonCollider = btnAward.GetComponentInChildren<BoxCollider>();
        if (enable)
        {
            label.color = Color.white;
            buttonCollider.enabled = true;
        }
        else
        {
            label.color = Color.gray;
            buttonCollider.enabled = false;
        }
        
    }

    /// <summary>
    /// On failure only the start and new buttons and the player row are reset; btnAward and the tip
    /// keep their previous state. On success, state 0 and any state above 3 ignore the response
    /// position. States 1 to 3 treat myPosition -1 and -2 as cases with their own tip text and an
    /// empty player row. Any other value is used as the position of the highlighted player row.
    /// </summary>
    protected override void AfterRequestCallback(int error)
	{
		if(error != (int)Constant.ErrorCode.NO_ERROR)
		{
			btnStart.SetActive(false);
			btnNew.SetActive(false);
            rowSelf.Clear();
            
			return;
		}
        
		EntityAwardRankItem info = GetSelfInfo();

        ReferTabelButon();

		// 根据玩家自己的排行确定显示Start New还是无

        //判断当前状态
        if (AwardRankManager.CurrentEntity.state == 0)
        {
			btnStart.SetActive(false);
			btnNew.SetActive(false);
            btnAward.SetActive(false);
            rowSelf.Clear();
            labelTip.gameObject.SetActive(true);
            labelTip.text = i18n.GetString(190);
        }
        else if (AwardRankManager.CurrentEntity.state == 1)
        {
            // In state 1 both negative positions show btnNew, and a real position shows btnStart.
            // States 2 and 3 never show either button.
            if (provider.GetResponse().myPosition.Value == -1)
            {
                btnStart.SetActive(false);
                btnNew.SetActive(true);
                btnAward.SetActive(false);
                rowSelf.Clear();
                labelTip.gameObject.SetActive(true);
                labelTip.text = i18n.GetString(197);
            }
            else if (provider.GetResponse().myPosition.Value == -2)
            {
                btnStart.SetActive(false);
                btnNew.SetActive(true);
                btnAward.SetActive(false);
                rowSelf.Clear();
                labelTip.gameObject.SetActive(true);
                labelTip.text = i18n.GetString(191);
            }
            else
            {
                btnStart.SetActive(true);
                btnNew.SetActive(false);
                btnAward.SetActive(false);
                labelTip.gameObject.SetActive(false);

                // HiliColor is set only around this call and reset to null right after, so the
                // highlight does not stay on the provider for rows built later.
                provider.HiliColor = "[FFFF00]";
                rowSelf.Show();
                rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, info));
                provider.HiliColor = null;
            }
        }
        else if (AwardRankManager.CurrentEntity.state == 2)
        {
            if (provider.GetResponse().myPosition.Value == -1)
            {
                btnStart.SetActive(false);
                btnNew.SetActive(false);
                btnAward.SetActive(false);
                rowSelf.Clear();
                labelTip.gameObject.SetActive(true);
                labelTip.text = i18n.GetString(192);
            }
            else if (provider.GetResponse().myPosition.Value == -2)
            {
                btnStart.SetActive(false);
                btnNew.SetActive(false);
                btnAward.SetActive(false);
                rowSelf.Clear();
                labelTip.gameObject.SetActive(true);
                labelTip.text = i18n.GetString(191);
            }
            else
            {
                btnStart.SetActive(false);
                btnNew.SetActive(false);
                btnAward.SetActive(false);
                labelTip.gameObject.SetActive(false);

                rowSelf.Show();
                provider.HiliColor = "[FFFF00]";
                rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, info));
                provider.HiliColor = null;
            }
        }
        else if (AwardRankManager.CurrentEntity.state == 3)
        {
            if (provider.GetResponse().myPosition.Value == -1)
            {
                btnStart.SetActive(false);
                btnNew.SetActive(false);
                btnAward.SetActive(false);
                rowSelf.Clear();
                labelTip.gameObject.SetActive(true);
                labelTip.text = i18n.GetString(197);
            }
            else if (provider.GetResponse().myPosition.Value == -2)
            {
                btnStart.SetActive(false);
                btnNew.SetActive(false);
                btnAward.SetActive(false);
                rowSelf.Clear();
                labelTip.gameObject.SetActive(true);
                labelTip.text = i18n.GetString(191);
            }
            else
            {
                btnStart.SetActive(false);
                btnNew.SetActive(false);
                btnAward.SetActive(false);
                labelTip.gameObject.SetActive(false);

                provider.HiliColor = "[FFFF00]";
                rowSelf.Show();
                rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, info));
                provider.HiliColor = null;

                // A held award with writeAwardInfo set and no award at all both give a disabled
                // button, with different texts; only a held award without that flag enables it.
                if (AwardRankManager.CurrentEntity.isUserHasAward())
                {
                    if (AwardRankManager.CurrentEntity.GetPrefabValue(EntityAwardRank.InterfaceEnum.writeAwardInfo))
                    {
                        RefershStartButton(i18n.GetString(193), false);
                    }else
                    {
                        //发放领取奖品按钮
                        RefershStartButton(i18n.GetString(194),true);
                    }
                    
                }else
                {
                    RefershStartButton(i18n.GetString(195), false);
                }
            }
        }
        else
        {
			btnStart.SetActive(false);
			btnNew.SetActive(false);
            btnAward.SetActive(false);
            rowSelf.Clear();
            labelTip.gameObject.SetActive(false);
        }
	}
	
	public new MatchDataProvider provider
	{
		get { return (MatchDataProvider)dataProvider; }
	}


	public override void OnBottomBarClicked ()
	{
		base.OnBottomBarClicked ();
	}

	/// <summary>
	/// With more than three matches both arrows stay visible. Otherwise only existing neighbours
	/// get an arrow; for example, with 3 matches and CurrentItem 2 the left arrow shows and the
	/// right is hidden.
	/// </summary>
	private void InitLevelButtons()
	{

        btnMatchTitle.text = AwardRankManager.CurrentEntity.name;
		if(AwardRankManager.Instance.GetEntityAwardRankNum() > 3)
		{
			btnLeft.gameObject.SetActive(true);
			btnRight.gameObject.SetActive(true);
		}
		else
		{
            if (AwardRankManager.Instance.CurrentItem > 0)
            {
                btnLeft.gameObject.SetActive(true);
            }
            else
            {
                btnLeft.gameObject.SetActive(false);
            }
            if (AwardRankManager.Instance.CurrentItem < AwardRankManager.Instance.GetEntityAwardRankNum() - 1)
            {
                btnRight.gameObject.SetActive(true);
            }
            else
            {
                btnRight.gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// The page index moves first and CurrentEntity is re-read from it, so the title, arrows and
	/// first-page request all use the new match.
	/// </summary>
	public void OnMatchLeft()
	{
        AwardRankManager.Instance.PrewPage();
        AwardRankManager.CurrentEntity = AwardRankManager.Instance.GetCurrentEntity();
		InitLevelButtons();
        RequestDatas(null, null);
    }
	
	public void OnMatchRight()
	{
        AwardRankManager.Instance.NextPage();
        AwardRankManager.CurrentEntity = AwardRankManager.Instance.GetCurrentEntity();
		InitLevelButtons();
        RequestDatas(null, null);
    }

    int selectRowForFile;
	/// <summary>
	/// The GameObject parameter is unused. It lets this method be handed to ShowErrorMessage in
	/// OnRequestCallback, and running it again from there reads the same stored selectRowForFile.
	/// </summary>
	private void GetReplayFile(GameObject go)
    {
        provider.ShowWaiting(true);
        int replaySize = provider.GetResponse().rankList[selectRowForFile].replaySize.Value;
        string replayFile = provider.GetResponse().rankList[selectRowForFile].replayFile;
        OnlineController.Instance.GetReplayFile(replayFile, replaySize, OnRequestCallback);
    }

    protected void OnClick(GameObject go)
    {
        // Row objects must be named by their index; int.Parse throws FormatException on any other
        // name.
        selectRowForFile = int.Parse(go.transform.parent.name);
        GetReplayFile(go);
    }

    /// <summary>
    /// The waiting indicator is hidden only on failure; on success it is left showing while the
    /// game starts.
    /// </summary>
    protected void OnRequestCallback(object request, object response, int error)
    {
        if (error != (int)Constant.ErrorCode.NO_ERROR)
        {
            provider.ShowWaiting(false);
            OnlineController.Instance.ShowErrorMessage(error, gameObject, GetReplayFile);
            return;
        }
        RaceGhostManager.StartGhostsGame();
    }

}
