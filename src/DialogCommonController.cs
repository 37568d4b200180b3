/*
 * Awake routes the common dialog view's confirm, cancel and close handlers here. Every exit
 * re-enables the level view and closes, fading out first when scaling is on.
 */
using UnityEngine;

public class DialogCommonController : AbstractController {
	
	private DialogCommonView dialogCommonView;
	
	// Use this for initialization
	void Awake ()
	{
		dialogCommonView = this.GetComponent<DialogCommonView>();
		dialogCommonView.delConfirm = Confirm;
		dialogCommonView.delCancel = Cancel;
		// The close button is wired to Cancel, so closing also runs the caller's cancel callback,
		// and Back goes through the same handler.
		dialogCommonView.delClose = Cancel;
		
		this.DisableLevelView();
	}
	
	void Confirm(GameObject button)
	{
		if(dialogCommonView.delConfirmAdditional != null)
		{
			dialogCommonView.delConfirmAdditional(button);
		}
		
		this.EnableLevelView();
		Close();
	}
	
	void Cancel(GameObject button)
	{
		if(dialogCommonView.delCancelAdditional != null)
		{
			dialogCommonView.delCancelAdditional(button);
		}

		this.EnableLevelView();
		Close();
	}
	
	/// <summary>
	/// Closes without running either caller callback.
	/// </summary>
	void CloseWithoutDoAnything(GameObject button)
	{
		this.EnableLevelView();
		Close();
	}
	
	void Close()
	{
		if(dialogCommonView.ScaleAble)
		{
			dialogCommonView.MoveOut();
			Invoke("CloseInvoke", 0.2f);
		}
		else
		{
			CloseInvoke();
		}
	}

	protected void CloseInvoke()
	{
		this.Remove();
	}
	
	public override void Back(GameObject button)
	{
		dialogCommonView.delClose(button);
	}
	
	/// <summary>
	/// Sets the UIPanel depth on this object, which must carry a UIPanel.
	/// </summary>
	public void SetDepth(int depth)
	{
		UIPanel panel = gameObject.GetComponent<UIPanel>();
		panel.depth = depth;
	}
}
