/*
 * Online ranking view with skill, wealth, level and exam tabs. Show stores the tab, level id, exam
 * id and controller in static fields and instantiates the prefab, and Awake then hands the ids to
 * the level and exam tables. The avatar panel snapshots name and icon when opened. On close it
 * refreshes the controller, online data and tabs only if either changed. CurrentLevel and
 * CurrentExam persist ids in PlayerPrefs.
 */
using UnityEngine;

public class ViewOnline : AbstractView
{
    public enum TabEnum
    {
        Skill, Wealth, Level, Exam
    };

    public TabWidget tabWidget;
    public TabRecord tblLevel;
    public TabRecord tblExam;
	
    public LabelButtonWidget btnBack;
	
    public DrawerAvatar avatar;
    public GameObject avatarPanel;
	
    public UILabel labelWaiting;
	
    static TabEnum showTab;

    const string KEY_LAST_LEVEL = "LAST_PASS_LEVEL";
    const string KEY_LAST_EXAM = "LAST_PASS_EXAM";

    static int levelId;
	
	static int examId = 54;

    static MainController mainController;

    #region implemented abstract members of AbstractView
	
    void Awake()
    {
        labelWaiting.text = i18n.GetString(27) + "...";
        tblLevel.localLevelID = levelId;
		tblExam.localLevelID = examId;
        btnBack.SetDelegate(OnBackButtomClicked);
        avatar.btnClose.SetDelegate(HideAvarta);
        OnlineController.Instance.UpdateAll();
    }
	
    void OnBackButtomClicked(GameObject go)
    {
        Hide(true);
    }

    /// <summary>
    /// Tab chosen by the latest Show call, as an int.
    /// </summary>
    public static int FistTab { get { return (int)showTab; } }


    public static void Show(MainController controller, GameObject parentPanel = null,TabEnum tab = TabEnum.Skill, int lvl = 0, int exam = 54)
    {
        showTab = tab;
        levelId = lvl;
        examId = exam;
        mainController = controller;
        Create(parentPanel);
    }

    /// <summary>The online records of a level, on the exam tab for an exam.</summary>
    public static void ShowRecords(MainController controller, GameObject parentPanel, LevelInfo level)
    {
        // Exam levels open the exam tab with their Id as examId and lvl 0; other levels open the
        // level tab with their Id and the default exam 54.
        if (level.ChapterId == ChapterInfoData.CPT_EXAM)
            Show(controller, parentPanel, TabEnum.Exam, 0, level.Id);
        else
            Show(controller, parentPanel, TabEnum.Level, level.Id);
    }

    /// <summary>
    /// Places the view beside parentPanel, or PanelRoot, in the same way as
    /// ViewAwardRankOnline.Create.
    /// </summary>
    static void Create(GameObject parentPanel)
    {
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/View/ViewOnline"));
        if (parentPanel == null)
            parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
        go.transform.parent = parentPanel.transform.parent;
        go.transform.localPosition = parentPanel.transform.localPosition;
        go.transform.localScale = parentPanel.transform.localScale;
        go.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
    }

    public static int CurrentLevel
    {
        set
        {
            PlayerPrefs.SetInt(KEY_LAST_LEVEL, value);
        }
        get
        {
            return PlayerPrefs.GetInt(KEY_LAST_LEVEL, 0);
        }
    }

    public static int CurrentExam
    {
        set
        {
            PlayerPrefs.SetInt(KEY_LAST_EXAM, value);
        }
        get
        {
            // Defaults to 54 when nothing is stored, matching examId's default.
            return PlayerPrefs.GetInt(KEY_LAST_EXAM, 54);
        }
    }

    string savedName;
    int savedIcon;

    public void ShowAvarta()
    {
        savedName = GameSettings.HeroName;
        savedIcon = GameSettings.AvatarIndex;
        avatarPanel.SetActive(true);
    }

    /// <summary>
    /// Compares against the snapshot taken by ShowAvarta. When mainController is null, only online
    /// data and tabs are refreshed.
    /// </summary>
    public void HideAvarta(GameObject go)
    {
        avatarPanel.SetActive(false);
        if (!savedName.Equals(GameSettings.HeroName) || savedIcon != GameSettings.AvatarIndex)
        {
            if (mainController != null)
            {
                mainController.UpdateUserInfo();
                mainController.mainView.drawerAvatar.OnUpdate(null);
            }
            OnlineController.Instance.UpdateAll();
            tabWidget.Invalidate();
        }
        
    }

    #endregion
}
