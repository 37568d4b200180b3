/*
 * Drives the exam screen. Awake wires the view's buttons to the page and navigation handlers, and
 * Update turns horizontal swipes into page changes while the view allows moving. The current page
 * index is kept in GameSettings. Create keeps a single instance: it builds it from a Resources
 * prefab the first time and reactivates it on later calls.
 */
using UnityEngine;

public class ExamController : AbstractController {
	
	private ExamView examView;
	private int chapterIdNew = -1;
	private string sceneNameCurrent;
	
	private float posClickXBegin;
	private float posClickXEnd;
	private float posMaxY;
	private bool isBegin;
	private CommonController commonController;
	
	private static ExamController instance;
	
	private void Awake()
	{
		examView = GetComponent<ExamView>();
		examView.delSelectPrev = SelectPrev;
		examView.delSelectNext = SelectNext;
		examView.delShowCarSelect = ShowDetail;
		examView.delBack = Back;
		// Touches and clicks at or above five sixths of the screen height are ignored by the swipe
		// check.
		posMaxY = 0.8333333333f * Screen.height;
	}
	
	private void ShowDetail(GameObject btn) {
		ShowCarSelectInvoke();
    }
	
	private void Start()
	{
		PushView(this);
		examView.SetNeededController(this, commonController);
	}
	
	public override void Update()
	{
		base.Update();
		if (examView.IsMoveable)
		{
			CheckUpdateLevelPageIndex();
		} else {
			// Drops a half-finished swipe while the main panel is hidden.
			isBegin = false;
		}
	}
	
	private void CheckUpdateLevelPageIndex()
	{
		// Only single-finger touches count. The start is recorded on Began and the end on Ended,
		// and an end with no recorded start is ignored.
		if (Input.touchCount == 1) {
			if (Input.GetTouch(0).position.y < posMaxY) {
				if (Input.GetTouch(0).phase == TouchPhase.Began) {
					posClickXBegin = Input.GetTouch(0).position.x;
					isBegin = true;
				} else if (Input.GetTouch(0).phase == TouchPhase.Ended && isBegin) {
					posClickXEnd = Input.GetTouch(0).position.x;
					isBegin = false;
				}
			}
		}
		
		// For the mouse, the start is taken on the press frame below the limit, and the end on
		// release wherever the pointer is then.
		if (Input.GetMouseButton(0) && Input.mousePosition.y < posMaxY) {
			if (Input.GetMouseButtonDown(0)) {
				posClickXBegin = Input.mousePosition.x;
				isBegin = true;
			}
		} else if (Input.GetMouseButtonUp(0) && isBegin) {
				posClickXEnd = Input.mousePosition.x;
				isBegin = false;
		}
		
		// Zero doubles as the unset marker. With ratioWidth 1, a start of 300 and an end of 120
		// give a distance of 180, which is over 100, and an end left of the start selects the next
		// page. Both points are reset afterwards, whether or not the swipe was long enough.
		if (posClickXBegin != 0 && posClickXEnd != 0) {
			float absDistance = Mathf.Abs(posClickXEnd - posClickXBegin);
			if (absDistance > 100 * Constant.ratioWidth) {
				if (posClickXEnd > posClickXBegin) {
					SelectPrevPage((int)absDistance);
					Debug.Log("absDistance : " + absDistance);
				} else {
					SelectNextPage((int)absDistance);
				}
			}
			posClickXBegin = 0;
			posClickXEnd = 0;
		}
	}
	
	private void SelectPrev(GameObject button)
	{
		SelectPrevPage(null);
	}
	
	private void SelectNext(GameObject button)
	{
		SelectNextPage(null);
	}
	
	private void SelectPrevPage(int? distance) {
		GameSettings.SubIndexExamPage ();
		examView.StartUpdateLevelPageIndex (1, distance);
	}
	
	private void SelectNextPage(int? distance) {
		GameSettings.AddIndexExamPage ();
		examView.StartUpdateLevelPageIndex (-1, distance);
	}
	
	private void ShowCarSelect(GameObject button)
	{
		UMengConstant.CheckFirstClickCar();
		Invoke("ShowCarSelectInvoke", 1f);
	}
	
	protected void ShowCarSelectInvoke()
	{
		// Sets static entry values before the scene is replaced with the garage.
		CarController.entry = 2;
		CarView.entry = (int)CarView.EntryEnum.normal;
		AudioUtil.PlaySoundEffect(examView.soundContinue);
		SceneConstant.ReplaceScene(this, 2, SceneConstant.GARAGE);
	}
	
	public void Init(CommonController controller)
	{
		commonController = examView.commonController = controller;
		// Uses Unity's object test, which is false for null or destroyed controllers.
		if (commonController)
			commonController.HideCarView();
	}
	
	public override void Back(GameObject button)
	{
		// If either shop panel sits at its shown offset, Back only closes the panels; otherwise
		// the view leaves and MainScene loads after 0.1 s.
		if (examView.titleBar.panelN2OShop.positionOffSetIn == examView.titleBar.panelN2OShop.gameObject.GetComponent<UIAnchor>().pixelOffset || examView.titleBar.panelCoinShop.positionOffSetIn == examView.titleBar.panelCoinShop.gameObject.GetComponent<UIAnchor>().pixelOffset)
        {
            examView.titleBar.HideAllPanels();
        } else
        {
            examView.MoveOut();
		    Invoke( "BackInvoke", .1f );
        }
		
	}
	
	protected void BackInvoke()
	{
		Application.LoadLevel("MainScene");
	}
	
	public static void Create(CommonController commonController)
    {
        if(instance == null)
        {
            GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/View/ViewExam"));
            instance = go.GetComponent<ExamController>();
			instance.Init(commonController);
        } else
        {
			instance.Init(commonController);
			// A reused instance refreshes its title bar and items before it is shown again.
			instance.examView.Resume();
            instance.gameObject.SetActive(true);
        }
    }
}
