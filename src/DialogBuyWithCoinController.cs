/*
 * Awake points the view's confirm and cancel handlers at this controller. Each handler runs the
 * caller's matching callback, re-enables the level view and closes the dialog, and Back acts as
 * cancel.
 */
using UnityEngine;

public class DialogBuyWithCoinController : AbstractController {
	
	private DialogBuyWithCoinView dialogView;
	
	// Use this for initialization
	void Awake ()
	{
		dialogView = this.GetComponent<DialogBuyWithCoinView>();
		dialogView.delConfirm = Confirm;
		dialogView.delCancel = Cancel;
		
		this.DisableLevelView();
	}
	
	void Confirm(GameObject button)
	{
		if(dialogView.delConfirmAdditional != null)
		{
			dialogView.delConfirmAdditional(button);
		}
		
		this.EnableLevelView();
		Close();
	}
	
	void Cancel(GameObject button)
	{
		if(dialogView.delCancelAdditional != null)
		{
			dialogView.delCancelAdditional(button);
		}
		
		this.EnableLevelView();
		Close();
	}
	
	/// <summary>
	/// With scaling on, removal waits 0.2 s to match the fade-out; otherwise the dialog is removed
	/// at once.
	/// </summary>
	void Close()
	{
		if(dialogView.ScaleAble)
		{
			dialogView.MoveOut();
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
		Cancel(button);
	}
}
