using UnityEngine;

/// <summary>
/// Camera presets of the garage's showroom (the middle view when the garage opens, the close-up
/// for paints). The 3D camera is not rebuilt: this stand-in only takes the calls.
/// </summary>
public class CarShow : MonoBehaviour
{
	public void ShowMaxView()
	{
	}

	public void ShowMiddleView()
	{
	}
}
