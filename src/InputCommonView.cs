using UnityEngine;

/// <summary>
/// View of the player-info dialog: nick name, real name and phone number, filled with the given
/// values. CheckInput checks the fields it was told to check and shows the first failure in the
/// hint label.
/// </summary>
public class InputCommonView : AbstractView
{
	/// <summary>A phone number is a mobile number: exactly 11 digits.</summary>
	public const int PHONE_LENGTH = 11;
	
	private CommonController commonController;
	
	public UILabel title;
	
	public UILabel hint;
	
	public UILabel labelNickName;
	public UIInput inputNickName;
	
	public UILabel labelRealName;
	public UIInput inputRealName;
	
	public UILabel labelPhoneNumber;
	public UIInput inputPhoneNumber;
	
	public LabelButtonWidget btnConfirm;
	
	public LabelButtonWidget btnCancel;
	
	public UIEventListener.VoidDelegate delConfirm;
	
	public UIEventListener.VoidDelegate delCancel;
	
	private UIEventListener.IntDelegate delConfirmAdditional;
	
	private bool nickCheck;
	private bool nameCheck;
	private bool phoneCheck;
	private bool needUpload;
	private int type;
	
	public void InitDialog(CommonController commonController, string title, string hint, string nickName, string realName, string phoneNumber, bool nickCheck, bool nameCheck, bool phoneCheck, bool needUpload, int type, UIEventListener.IntDelegate delConfirm)
	{
		this.commonController = commonController;
		this.title.text = title;
		this.hint.text = hint;
		
		labelNickName.text = i18n.GetString(604);
		labelRealName.text = i18n.GetString(605);
		labelPhoneNumber.text = i18n.GetString(606);
		inputNickName.text = nickName;
		inputRealName.text = realName;
		inputPhoneNumber.text = phoneNumber;
		
		btnConfirm.SetLabel(ConstString.OK);
		btnCancel.SetLabel(505);
		
		this.nickCheck = nickCheck;
		this.nameCheck = nameCheck;
		this.phoneCheck = phoneCheck;
		this.needUpload = needUpload;
		this.type = type;
		this.delConfirmAdditional = delConfirm;
	}
	
	void Start()
	{
		// Bound in Start: the controller's Awake has set the delegates by then.
		btnConfirm.SetDelegate(delConfirm);
		btnCancel.SetDelegate(delCancel);
	}
	
	/// <summary>
	/// Checked fields must hold a nick name, a real name, and a phone number of 11 digits (spaces
	/// around are ignored). Returns false and shows the message of the first failure otherwise.
	/// </summary>
	public bool CheckInput()
	{
		int error = -1;
		if(nickCheck && NickName == "")
			error = 601;
		else if(nameCheck && RealName == "")
			error = 602;
		else if(phoneCheck && !IsPhoneNumber(PhoneNumber))
			error = 603;
		
		if(error >= 0)
			hint.text = i18n.GetString(error);
		return error < 0;
	}
	
	public static bool IsPhoneNumber(string text)
	{
		if(text.Length != PHONE_LENGTH)
			return false;
		foreach(char c in text)
		{
			if(c < '0' || c > '9')
				return false;
		}
		return true;
	}
	
	/// <summary>Saves the fields; an empty nick name keeps the old one, as the avatar drawer does.</summary>
	public void SaveInput()
	{
		if(NickName != "")
			GameSettings.HeroName = NickName;
		GameSettings.RealName = RealName;
		GameSettings.PhoneNumber = PhoneNumber;
	}
	
	/// <summary>Tells the caller the dialog's type and whether it was confirmed.</summary>
	public void Answer(GameObject button, bool confirmed)
	{
		if(delConfirmAdditional != null)
			delConfirmAdditional(button, type, confirmed);
	}
	
	public string NickName		{ get{ return inputNickName.text.Trim(); } }
	public string RealName		{ get{ return inputRealName.text.Trim(); } }
	public string PhoneNumber	{ get{ return inputPhoneNumber.text.Trim(); } }
	
	/// <summary>Whether the saved values are to be uploaded to the game's server.</summary>
	public bool NeedUpload		{ get{ return needUpload; } }
	
	public CommonController CommonController	{ get{ return commonController; } }
}
