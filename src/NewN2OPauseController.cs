/*
 * Pause screen controller that loads its prefab, hands the caller's resume delegate to the
 * attached view and pushes itself on Start; Back simply invokes that delegate.
 */
using UnityEngine;


public class NewN2OPauseController : AbstractController
{
  //pause view
  NewN2OPauseView pauseView;

  void Awake()
  {
    pauseView = GetComponent<NewN2OPauseView>();
    pauseView.parentController = this;
  }

  void Start()
  {
    this.PushView(this);
    UMengConstant.Pause();
  }
  
  public override void Update() {
    base.Update();
  }

  void Init(UIEventListener.VoidDelegate delResume)
  {
    pauseView.delResume = delResume;
  }

  public override void Back(GameObject button)
  {
    pauseView.delResume(null);
  }

  //Create this view controller
  public static AbstractController Create(UIEventListener.VoidDelegate delResume)
  {
    GameObject window = (GameObject)Object.Instantiate(Resources.Load("Prefab/View/ViewN2OPause"));
    // Init runs right after instantiation, before the view's Start binds delResume to the resume
    // button.
    window.GetComponent<NewN2OPauseController>().Init(delResume);
    return window.GetComponent<NewN2OPauseController>();
  }
}
