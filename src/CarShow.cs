using UnityEngine;

/// <summary>
/// Camera presets of the garage's showroom. The 3D camera is not rebuilt: this stand-in keeps the
/// name of the preset in use (the middle view when the garage opens, the close-up for paints).
/// </summary>
public class CarShow : MonoBehaviour
{
	public const string VIEW_MIDDLE = "Middle";
	public const string VIEW_MAX = "Max";

	private string mViewName = VIEW_MIDDLE;

	public string ViewName										{ get{ return mViewName; } }

	public void ShowMaxView()
	{
		mViewName = VIEW_MAX;
	}

	public void ShowMiddleView()
	{
		mViewName = VIEW_MIDDLE;
	}
}
