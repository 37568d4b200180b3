// Stand-in for the NGUI library: tweens, played over game time from "from" to "to".
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear = 0,
		EaseIn = 1,
		EaseOut = 2,
		EaseInOut = 3
	}

	public Method method = Method.Linear;
	public float duration = 1;
	private float mFactor;
	private bool mForward = true;

	/// <summary>Back to the start, to play again.</summary>
	public void Reset()
	{
		mFactor = 0;
		mForward = true;
		enabled = true;
		OnUpdate(0);
	}

	public void PlayForward()
	{
		mForward = true;
		enabled = true;
	}

	void Update()
	{
		mFactor = Mathf.Clamp01(mFactor + (duration > 0 ? Time.deltaTime / duration : 1) * (mForward ? 1 : -1));
		// Here EaseIn and EaseOut are squares, where NGUI uses sine curves. EaseInOut falls
		// through to the linear factor here, where NGUI eases both ends.
		float f = method == Method.EaseOut ? 1 - (1 - mFactor) * (1 - mFactor) : method == Method.EaseIn ? mFactor * mFactor : mFactor;
		OnUpdate(f);
		if (mFactor >= 1 || mFactor <= 0 && !mForward)
			enabled = false;
	}

	protected abstract void OnUpdate(float factor);
}

public class TweenAlpha : UITweener
{
	public float from = 1;
	public float to = 1;
	public float alpha { get; private set; } = 1;

	protected override void OnUpdate(float factor) { alpha = Mathf.Lerp(from, to, factor); }
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor) { transform.localPosition = Vector3.Lerp(from, to, factor); }
}

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	protected override void OnUpdate(float factor)
	{
		UIWidget widget = GetComponent<UIWidget>();
		if (widget != null)
			widget.color = Color.Lerp(from, to, factor);
	}
}

/// <summary>Fades the volume of the AudioSource beside it.</summary>
public class TweenVolume : UITweener
{
	public float from = 0;
	public float to = 1;

	protected override void OnUpdate(float factor)
	{
		AudioSource source = GetComponent<AudioSource>();
		if (source != null)
			source.volume = Mathf.Lerp(from, to, factor);
	}
}
