using UnityEngine;

/// <summary>
/// Close animation of a dialog's main panel: Out() shrinks it to nothing over 0.2 s, the delay
/// the controllers wait before removing the dialog. With scaleAble off (the dialogs switch it off
/// while timeScale is below 1, when game time may not run) Out leaves the panel as it is.
/// </summary>
public class SwitchScaleWidget : MonoBehaviour
{
	public const float DURATION = 0.2f;

	public bool scaleAble = true;

	private Vector3 mScale;
	private float mTime = -1;

	public void Out()
	{
		if (!scaleAble)
			return;
		mScale = transform.localScale;
		mTime = 0;
	}

	void Update()
	{
		if (mTime < 0)
			return;
		mTime += Time.deltaTime;
		transform.localScale = mScale * (1 - Mathf.Clamp01(mTime / DURATION));
		if (mTime >= DURATION)
			mTime = -1;
	}
}
