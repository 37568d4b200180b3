/*
 * Popup holding a TabMatch table for the award match ranking. Show stores the controller and the
 * close callback in static fields before instantiating the prefab, because Awake runs during
 * instantiation and already reads awardrankController. The controller then gets a reference to the
 * view, which Hide clears before invoking the close callback. The back buttons and the Escape key
 * all lead to Hide(true).
 */
using UnityEngine;

public class ViewAwardRankOnline : AbstractView
{
    public TabMatch tblAwarkRank;
    public LabelButtonWidget btnBack;

    public UILabel labelWaiting;

    public AudioClip soundContinue;
    public NewTitleBarInfoWidget titleBar;
    public static AwardRankController awardrankController;

    static UIEventListener.BoolDelegate delBack;
    #region implemented abstract members of AbstractView
	
    void Awake()
    {
        labelWaiting.text = i18n.GetString(27) + "...";
        btnBack.SetDelegate(OnBackButtomClicked);
        titleBar.gameObject.AddComponent<UIPanel>();
        titleBar.SetNeededController(awardrankController, null);
        OnlineController.Instance.UpdateAll();
    }

    void Start()
    {
        titleBar.btnBack.SetDelegate(OnBackButtomClicked);
        titleBar.SetStateSingleLine(i18n.GetString(196), OnBackButtomClicked);
    }
	
    void OnBackButtomClicked(GameObject go)
    {
        Hide(true);
    }

    public override void Hide(bool destroy)
    {
        base.Hide(destroy);
        awardrankController.awardRankView = null;
        //打开关闭时刷新信息
        if (delBack != null)
        {
            delBack(null, true);
        }

    }

	/// <summary>
	/// Both fields are static, so only the latest caller's controller and callback are kept.
	/// </summary>
	public static void Show(AwardRankController controller, GameObject parentPanel = null,int index = 0,UIEventListener.BoolDelegate onClose = null)
	{

        awardrankController = controller;
        delBack = onClose;
        GameObject go = ViewAwardRankOnline.Create(parentPanel);
        awardrankController.awardRankView = go.GetComponent<ViewAwardRankOnline>();

    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Hide(true);
        }
    }

    /// <summary>
    /// The view becomes a sibling of parentPanel, defaulting to the object tagged PanelRoot, and
    /// copies its local position, scale and rotation.
    /// </summary>
    static GameObject Create(GameObject parentPanel)
    {
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewAwardRankOnline"));
        if (parentPanel == null)
            parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
        go.transform.parent = parentPanel.transform.parent;

        go.transform.localPosition = parentPanel.transform.localPosition;
        go.transform.localScale = parentPanel.transform.localScale;
        go.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
        return go;
    }
    
    /// <summary>
    /// RefershButton is the dialog's callback, after which the award button shows text 193,
    /// disabled.
    /// </summary>
    public void GetAward()
    {
        awardrankController.ShowInputDialog(RefershButton);
    }

    public void RefershButton(GameObject go)
    {
        tblAwarkRank.RefershStartButton(i18n.GetString(193), false);
    }
    public void ShowWaiting(bool show, string text)
    {
        tblAwarkRank.dataProvider.ShowWaiting(show);
        labelWaiting.text = text;
    }

    /// <summary>
    /// A paid match with too few coins runs the controller's buy flow and skips the start request;
    /// a null costValue skips the balance check.
    /// </summary>
    public void StartGame()
    {
        EntityAwardRank entityAwardRank = AwardRankManager.Instance.GetCurrentEntity();
        if (entityAwardRank != null)
        {
            AwardRankManager.CurrentEntity = entityAwardRank;
            AwardRankView.FromAwardRank = true;

            if (!AwardRankManager.CurrentEntity.isMatchFree())
            {
                if(AwardRankManager.CurrentEntity.costValue!=null)
                if (GameSettings.CountCoin < AwardRankManager.CurrentEntity.costValue.Value)
                {
                    awardrankController.BuyMatchCoin();
                    return;
                }
            }
            ShowWaiting(true, i18n.GetString(177) + "...");
            awardrankController.DoGetMatchStartInfo();
		}
	}
	#endregion
}
