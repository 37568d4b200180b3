using UnityEngine;

/// <summary>
/// A short message shown over a panel (placed beside it, as the dialogs are) and destroyed after
/// two seconds.
/// </summary>
public class ToastWidget : MonoBehaviour
{
	public const float DURATION = 2f;

	/// <summary>Shows the message over the panel tagged PanelRoot.</summary>
	public static void Toast(string msg)
	{
		Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
	}

	public static void Toast(GameObject parentPanel, string msg)
	{
		GameObject toast = new GameObject("Toast");
		toast.transform.parent = parentPanel.transform.parent;
		toast.transform.localPosition = parentPanel.transform.localPosition;
		toast.transform.localScale = parentPanel.transform.localScale;
		toast.AddComponent<UILabel>().text = msg;
		toast.AddComponent<ToastWidget>();
	}

	void Awake()
	{
		Invoke("Close", DURATION);
	}

	void Close()
	{
		Destroy(gameObject);
	}
}
