using UnityEngine;

/// <summary>
/// A drawer that slides in and out by moving its anchor's pixel offset; it is shown while in.
/// </summary>
[RequireComponent(typeof(UIAnchor))]
public class DrawerAnimationWidget : AbstractWidget
{
	public Vector2 positionOffSetIn;
	public Vector2 positionOffSetOut;

	public void In()
	{
		Show();
		GetComponent<UIAnchor>().pixelOffset = positionOffSetIn;
	}

	public void Out()
	{
		GetComponent<UIAnchor>().pixelOffset = positionOffSetOut;
		Hide();
	}
}
