using UnityEngine;

/// <summary>
/// Moves a panel between places: setting Pos slides it there from where it is. PosIn is where it
/// stood at first, PosOffset how far it moves out.
/// </summary>
public class SwitchWidget : MonoBehaviour
{
	public Vector3 posOffset;
	public float duration = 0.2f;

	private Vector3 mPosIn;
	private Vector3 mFrom;
	private Vector3 mTo;
	private float mElapsed = -1;

	void Awake()
	{
		mPosIn = transform.localPosition;
	}

	void Update()
	{
		if (mElapsed < 0)
		{
			return;
		}
		mElapsed += Time.deltaTime;
		float factor = Mathf.Clamp01(mElapsed / duration);
		transform.localPosition = Vector3.Lerp(mFrom, mTo, factor);
		if (factor >= 1)
		{
			mElapsed = -1;
		}
	}

	public Vector3 Pos
	{
		set
		{
			mFrom = transform.localPosition;
			mTo = value;
			mElapsed = 0;
		}
	}

	public Vector3 PosIn
	{
		get { return mPosIn; }
	}

	public Vector3 PosOffset
	{
		get { return posOffset; }
	}
}
