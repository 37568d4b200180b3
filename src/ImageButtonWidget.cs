using UnityEngine;

/// <summary>
/// A button showing only an image.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class ImageButtonWidget : AbstractWidget
{
	public void SetDelegate(UIEventListener.VoidDelegate del)
	{
		UIEventListener.Get(gameObject).onClick = del;
	}
}
