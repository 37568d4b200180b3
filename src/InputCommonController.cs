using UnityEngine;

/// <summary>
/// Controller of the player-info dialog (Prefab/Component/InputUserInfoCommon): confirm saves
/// the checked fields and answers the caller, cancel and Back answer unconfirmed; both close.
/// </summary>
public class InputCommonController : AbstractController {
	
	private InputCommonView inputCommonView;
	
	void Awake ()
	{
		inputCommonView = this.GetComponent<InputCommonView>();
		inputCommonView.delConfirm = Confirm;
		inputCommonView.delCancel = Cancel;
	}
	
	void Confirm(GameObject button)
	{
		// A failed check keeps the dialog open with its message in the hint label.
		if(!inputCommonView.CheckInput())
			return;
		
		inputCommonView.SaveInput();
		if(inputCommonView.NeedUpload)
			OnlineController.Instance.UpdateAll();
		inputCommonView.Answer(button, true);
		this.Remove();
	}
	
	void Cancel(GameObject button)
	{
		inputCommonView.Answer(button, false);
		this.Remove();
	}
	
	public override void Back(GameObject button)
	{
		Cancel(button);
	}
	
	public void SetDepth(int depth)
	{
		gameObject.GetComponent<UIPanel>().depth = depth;
	}
}
