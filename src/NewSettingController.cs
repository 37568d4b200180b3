/*
 * Settings dialog controller: Create instantiates the prefab and stores a refresh delegate
 * statically, and Awake gives the view its close handler. Closing plays the panel's out
 * transition, then after 0.2 seconds calls the refresh delegate and removes the dialog.
 */
using UnityEngine;


public class NewSettingController : AbstractController
{
  //Setting view
  NewSettingView settingView;
  
  /// <summary>
  /// Static, so the latest Create call's delegate serves every instance.
  /// </summary>
  private static UIEventListener.VoidDelegate delUpdateUI;
  
  void Awake()
  {
    settingView = GetComponent<NewSettingView>();
    settingView.delClose = Close;
  }

  void Start()
  {
    UMengConstant.CheckFirstSettingView();
  }

  void Close(GameObject obj)
  {
    settingView.panel.Out();
    Invoke("CloseInvoke", 0.2f);
  }

  protected void CloseInvoke()
  {
    delUpdateUI(null);
    Back(null);
  }
  
  public override void Back(GameObject button)
  {
    Remove();
  }

  //Init UI refresh delegate after setting change
  private static void Init(UIEventListener.VoidDelegate delUpdate)
  {
    delUpdateUI = delUpdate;
  }

  //Create this view controller
  public static AbstractController Create(UIEventListener.VoidDelegate delUpdateUI)
  {
    GameObject window = (GameObject)Object.Instantiate(Resources.Load("Prefab/View/NewViewSetting"));
    Init(delUpdateUI);
    return window.GetComponent<NewSettingController>();
  }
}
