using UnityEngine;

/// <summary>
/// Base of list items, buttons and table rows. Start fits the widget to the screen's ratio unless
/// needScale is cleared (the player's own row in a ranking is a copy of a row already fitted).
/// </summary>
public abstract class AbstractWidget : MonoBehaviour
{
	public bool needScale = true;

	[System.NonSerialized]
	public Transform cachedTransform;

	public virtual void Start()
	{
		if (needScale)
		{
			transform.localScale = Vector3.Scale(transform.localScale, new Vector3(Constant.ratioChanged, Constant.ratioChanged, 1));
		}
	}

	public virtual void Show()
	{
		gameObject.SetActive(true);
	}

	public virtual void Hide()
	{
		gameObject.SetActive(false);
	}
}
