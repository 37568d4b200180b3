using UnityEngine;

/// <summary>
/// Page indicator: one dot per page, the current one lit.
/// </summary>
public class ItemIndexWidget : MonoBehaviour
{
	private const string SPRITE_DOT_ON = "dot_on";
	private const string SPRITE_DOT_OFF = "dot_off";

	private UISprite[] mDots;

	/// <summary>count dots spacing apart, centred, at height y.</summary>
	public void Init(int count, int spacing, int y)
	{
		mDots = new UISprite[count];
		for (int i = 0; i < count; i++)
		{
			GameObject dot = new GameObject("dot" + i);
			dot.transform.parent = transform;
			dot.transform.localPosition = new Vector3((i - (count - 1) / 2f) * spacing, y, 0);
			mDots[i] = dot.AddComponent<UISprite>();
			mDots[i].spriteName = SPRITE_DOT_OFF;
		}
	}

	public void SetIndex(int index)
	{
		for (int i = 0; i < mDots.Length; i++)
		{
			mDots[i].spriteName = i == index ? SPRITE_DOT_ON : SPRITE_DOT_OFF;
		}
	}
}
