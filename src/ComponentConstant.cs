/*
 * Static factories build the game's dialogs from prefabs under Resources, and static finders
 * destroy them by tag. Each factory instantiates its prefab and falls back to the object tagged
 * PanelRoot when no panel is given. It then places the dialog over that panel and hands the
 * caller's data and callbacks to the dialog's view. Finally it pushes the dialog's controller onto
 * the parent controller, when one is given, and returns it.
 */
using UnityEngine;

public class ComponentConstant : MonoBehaviour {

	/// <summary>
	/// Update-type codes: GET_AWARD keeps the default 0 and AFTER_GAME is 1.
	/// </summary>
	public static int UPDATE_INFO_TYPE_GET_AWARD;
	
	public static int UPDATE_INFO_TYPE_AFTER_GAME = 1;
	
	/// <summary>
	/// Passes the PanelRoot object found by tag, so the null fallback in the next overload is not
	/// reached.
	/// </summary>
	public static DialogCommonController CreateDialog(CommonController commonController, AbstractController parent, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		return CreateDialog(commonController, GameObject.FindGameObjectWithTag("PanelRoot"), parent, msg, delConfirm, delCancel);
	}
	
	public static DialogCommonController CreateDialog(CommonController commonController, GameObject parentPanel, AbstractController parent, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/DialogCommon"))); 
		
		if(null == parentPanel)
		{
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		
		// Makes the dialog a sibling of the panel rather than its child. It then copies the
		// panel's local position, scale and rotation so the dialog sits exactly over the panel
		// under the same parent.
		dialog.transform.parent = parentPanel.transform.parent;
		
		dialog.transform.localPosition = parentPanel.transform.localPosition;
		dialog.transform.localScale = parentPanel.transform.localScale;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;

		
		// For an active prefab, Instantiate has already run Awake, so the controller has wired its
		// handlers into the view before the caller's callbacks are stored here.
		dialog.GetComponent<DialogCommonView>().InitDialog(commonController, msg, delConfirm, delCancel);
	
		// Without a parent the dialog is still shown but is not pushed onto any controller.
		if(null!=parent)
		{
			parent.PushView(dialog.GetComponent<DialogCommonController>());
		}
		
		return dialog.GetComponent<DialogCommonController>();
	}
	
	public static DialogCommonController CreateDialog(CommonController commonController, AbstractController parent, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		return CreateDialog(commonController, GameObject.FindGameObjectWithTag("PanelRoot"), parent, title, msg, delConfirm, delCancel);
	}
	
	/// <summary>
	/// Same steps as the untitled overload, but the view also receives a title.
	/// </summary>
	public static DialogCommonController CreateDialog(CommonController commonController, GameObject parentPanel, AbstractController parent, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/DialogCommon"))); 
		
		if(null == parentPanel)
		{
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		
		dialog.transform.parent = parentPanel.transform.parent;
		
		dialog.transform.localPosition = parentPanel.transform.localPosition;
		dialog.transform.localScale = parentPanel.transform.localScale;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		
		dialog.GetComponent<DialogCommonView>().InitDialog(commonController, title, msg, delConfirm, delCancel);
	
		if(null!=parent)
		{
			parent.PushView(dialog.GetComponent<DialogCommonController>());
		}
		
		return dialog.GetComponent<DialogCommonController>();
	}
	
	/// <summary>
	/// Unlike the other factories, the input dialog becomes a child of the panel itself, at its
	/// origin with unit scale, while still copying the panel's rotation. The field values, their
	/// check flags, the upload flag and the type pass straight to the view.
	/// </summary>
	public static InputCommonController CreateInputDialog(CommonController commonController, GameObject parentPanel, AbstractController parent, string title, string hint, string nickName, string realName, string phoneNumber, bool nickCheck, bool nameCheck, bool phoneCheck, bool needUpload, int type, UIEventListener.IntDelegate delConfirm)
	{
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/InputUserInfoCommon"))); 
		
		if(null == parentPanel)
		{
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		
		dialog.transform.parent = parentPanel.transform;
		
		dialog.transform.localPosition = Vector3.zero;
		dialog.transform.localScale = Vector3.one;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		
		dialog.GetComponent<InputCommonView>().InitDialog(commonController, title, hint, nickName, realName, phoneNumber, nickCheck, nameCheck, phoneCheck, needUpload, type, delConfirm);
	
		if(null!=parent)
		{
			parent.PushView(dialog.GetComponent<InputCommonController>());
		}
		
		return dialog.GetComponent<InputCommonController>();
	}
	
	/// <summary>
	/// Always builds over PanelRoot, and pushes onto parent without a null check, so parent must be
	/// given.
	/// </summary>
	public static AbstractController CreateAlert(CommonController commonController, AbstractController parent, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		
		
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/DialogCommon"))); 
		
		GameObject parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		
		dialog.transform.parent = parentPanel.transform.parent;
		
		dialog.transform.localPosition = parentPanel.transform.localPosition;
		dialog.transform.localScale = parentPanel.transform.localScale;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		
		dialog.GetComponent<DialogCommonView>().InitAlert(commonController, title, msg, delConfirm, delCancel);
	
		parent.PushView(dialog.GetComponent<DialogCommonController>());
		
		return dialog.GetComponent<DialogCommonController>();
	}
	
	/// <summary>
	/// The view gets only a message, and Retain is called on the controller before it is pushed.
	/// </summary>
	public static DialogLoadingController CreateDialogLoading(CommonController commonController, GameObject parentPanel, AbstractController parent, string msg)
	{
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/DialogLoading"))); 
		
		if(null == parentPanel)
		{
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		
		dialog.transform.parent = parentPanel.transform.parent;
		
		dialog.transform.localPosition = parentPanel.transform.localPosition;
		dialog.transform.localScale = parentPanel.transform.localScale;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		
		dialog.GetComponent<DialogLoadingView>().Init(commonController, msg);
		dialog.GetComponent<DialogLoadingController>().Retain();
		
	
		if(null!=parent)
		{
			parent.PushView(dialog.GetComponent<DialogLoadingController>());
		}
		
		return dialog.GetComponent<DialogLoadingController>();
	}
	
	/// <summary>
	/// The archive view reads rank and wealth data itself, so only the close callback is passed in.
	/// </summary>
	public static ArchiveDialogController CreateArchiveDialog(GameObject parentPanel, AbstractController parent, UIEventListener.VoidDelegate delClose)
	{
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/DialogArchivement"))); 
		
		if(null == parentPanel)
		{
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		
		dialog.transform.parent = parentPanel.transform.parent;
		
		dialog.transform.localPosition = parentPanel.transform.localPosition;
		dialog.transform.localScale = parentPanel.transform.localScale;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		
		
					
		dialog.GetComponent<ArchiveDialogView>().InitDialog(delClose);
	
		if(null!=parent)
		{
			parent.PushView(dialog.GetComponent<ArchiveDialogController>());
		}
		
		return dialog.GetComponent<ArchiveDialogController>();
	}
	
	/// <summary>
	/// The gift view also receives the resolved panel along with the shop item id and close
	/// callback.
	/// </summary>
	public static GiftDialogController CreateGiftDialog(int ShopInfoID, GameObject parentPanel, AbstractController parent, UIEventListener.VoidDelegate delClose)
	{
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/DialogGift"))); 
		
		if(null == parentPanel)
		{
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		
		dialog.transform.parent = parentPanel.transform.parent;
		
		dialog.transform.localPosition = parentPanel.transform.localPosition;
		dialog.transform.localScale = parentPanel.transform.localScale;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		
		dialog.GetComponent<GiftDialogView>().InitDialog(ShopInfoID, delClose, parentPanel);
	
		if(null!=parent)
		{
			parent.PushView(dialog.GetComponent<GiftDialogController>());
		}
		
		return dialog.GetComponent<GiftDialogController>();
	}
	
	/// <summary>
	/// confirmStr is the i18n id for the confirm button's label, and suggest is the shop item whose
	/// price and amount fill the suggestion label.
	/// </summary>
	public static DialogBuyWithCoinController CreateBuyDialog(CommonController commonController, GameObject parentPanel, AbstractController parent, string title, int productCoins, ShopInfo suggest, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel, int confirmStr = 3)
	{
		GameObject dialog = (GameObject)(GameObject.Instantiate(Resources.Load("Prefab/Component/DialogBuyWithCoin"))); 
		
		if(null == parentPanel)
		{
			parentPanel = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		
		dialog.transform.parent = parentPanel.transform.parent;
		
		dialog.transform.localPosition = parentPanel.transform.localPosition;
		dialog.transform.localScale = parentPanel.transform.localScale;
		dialog.transform.localEulerAngles = parentPanel.transform.localEulerAngles;
		
		dialog.GetComponent<DialogBuyWithCoinView>().InitDialog(commonController, title, productCoins, suggest, delConfirm, delCancel, confirmStr);
	
		if(null!=parent)
		{
			parent.PushView(dialog.GetComponent<DialogBuyWithCoinController>());
		}
		
		return dialog.GetComponent<DialogBuyWithCoinController>();
	}
	
	/// <summary>
	/// Destroys at most one object found by the DialogCommon tag and reports whether one was found.
	/// Destroy takes effect at the end of the frame.
	/// </summary>
	public static bool RemoveDialog()
	{
		GameObject dialog = GameObject.FindGameObjectWithTag("DialogCommon");
		if(null != dialog)
		{
			GameObject.Destroy(dialog);
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Same lookup for the DialogLoading tag. The object is destroyed directly, so the loading
	/// controller's CloseInvoke, which re-enables the level and car views, is not run.
	/// </summary>
	public static bool RemoveDialogLoading()
	{
		GameObject dialog = GameObject.FindGameObjectWithTag("DialogLoading");
		if(null != dialog)
		{
			GameObject.Destroy(dialog);
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Same lookup for the DialogAd tag.
	/// </summary>
	public static bool RemoveDialogAd()
	{
		GameObject dialog = GameObject.FindGameObjectWithTag("DialogAd");
		if(null != dialog)
		{
			GameObject.Destroy(dialog);
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Same lookup for the DialogArchive tag.
	/// </summary>
	public static bool RemoveDialogArchive()
	{
		GameObject dialog = GameObject.FindGameObjectWithTag("DialogArchive");
		if(null != dialog)
		{
			GameObject.Destroy(dialog);
			return true;
		}
		return false;
	}
}
