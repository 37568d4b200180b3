// Stand-in for NGUI's text input field: the text typed into it, shown in its label, and the
// submit callback (the host's "type NAME TEXT" sets the text, then calls onSubmit).
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public delegate void OnSubmit(string inputString);

	public OnSubmit onSubmit;

	private string mText = "";

	/// <summary>The current text; setting it also shows it in the field's label (on the object or below it).</summary>
	public string text
	{
		get { return mText; }
		set
		{
			mText = value ?? "";
			UILabel label = GetComponentInChildren<UILabel>();
			if (label != null)
				label.text = mText;
		}
	}
}
