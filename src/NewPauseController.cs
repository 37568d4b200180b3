/*
 * In-race pause menu controller: Awake hands its resume, restart and quit handlers to the view,
 * and Start pushes itself and reports a pause through UMengConstant. Resume and restart report a
 * resume and forward to the race UI; quit leaves the race for another scene.
 */
using UnityEngine;


public class NewPauseController : AbstractController
{
  //pause view
  NewPauseView pauseView;

  void Awake()
  {
    pauseView = GetComponent<NewPauseView>();
    // Assigned in Awake so the delegates exist before the view's Start binds them to its buttons.
    pauseView.delResume = Resume;
    pauseView.delRestart = Restart;
    pauseView.delQuit = Quit;
  }

  void Start()
  {
    this.PushView(this);
    UMengConstant.Pause();
  }
  
  public override void Update() {
    base.Update();
  }

  void Resume(GameObject button)
  {
    UMengConstant.Resume();
    RaceManager.instance.raceUI.ContinueRace();
  }
  
  void Restart(GameObject button)
  {
    UMengConstant.Resume();
    RaceManager.instance.raceUI.RestartRace();
  }
  
  void Quit(GameObject button)
  {
    // The exam chapter returns to the garage; every other chapter returns to the main scene.
    if (LevelInfoManager.GetSelectedLevelInfo().ChapterId == ChapterInfoData.CPT_EXAM) {
      SceneConstant.ShowCommonScene(SceneConstant.GARAGE);
    } else{
      SceneConstant.ShowCommonScene(SceneConstant.MAIN);
    }
  }

  public override void Back(GameObject button)
  {
    // Back behaves exactly like pressing resume.
    Resume(null);
  }

  //Create this view controller
  public static AbstractController Create()
  {
    GameObject window = (GameObject)Object.Instantiate(Resources.Load("Prefab/View/NewViewPause"));
    return window.GetComponent<NewPauseController>();
  }
}
