using UnityEngine;

/// <summary>
/// Base of the views: what a screen shows, with the delegates its controller fills.
/// </summary>
public abstract class AbstractView : MonoBehaviour
{
	public virtual void Hide(bool destroy)
	{
		gameObject.SetActive(false);
		if (destroy)
		{
			Destroy(gameObject);
		}
	}
}
