// Stand-in for the NGUI user-interface library (3.0.x, with the game's local changes:
// UICenterOnChild.closestObj and UIEventListener.IntDelegate). Called members only; nothing is
// drawn: the host prints the texts of active labels and the names of clickable objects.
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int depth;

	public GameObject cachedGameObject { get { return gameObject; } }
	public Transform cachedTransform { get { return transform; } }
}

public class UILabel : UIWidget
{
	public string text = "";

	/// <summary>The text as shown: NGUI colour codes such as [FFE400] and [-] are not printed.</summary>
	public string processedText { get { return Regex.Replace(text ?? "", @"\[([0-9A-Fa-f]{6}|-)\]", ""); } }
}

public class UISprite : UIWidget
{
	public string spriteName = "";
}

public class UITexture : UIWidget { }

public class UIPanel : MonoBehaviour
{
	public int depth;
	public Vector4 clipRange;

	public GameObject cachedGameObject { get { return gameObject; } }
}

/// <summary>A click is onClick(go); the host calls it on the object it names.</summary>
public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void IntDelegate(GameObject go, int type, bool confirm);

	public VoidDelegate onClick;

	public static UIEventListener Get(GameObject go)
	{
		return go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
	}
}

public class UIAnchor : MonoBehaviour
{
	public Vector2 pixelOffset;
}

public class UIAtlas : MonoBehaviour
{
	public Material spriteMaterial { get; set; } = new Material();
	public Texture texture { get { return spriteMaterial == null ? null : mTexture; } }
	private Texture mTexture = new Texture();
}

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();
}

/// <summary>The panel that a grid of pages scrolls in; MoveRelative shifts its content.</summary>
public class UIDraggablePanel : MonoBehaviour
{
	public delegate void OnDragFinished();

	public OnDragFinished onDragFinished;

	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null)
		{
			Vector4 clip = panel.clipRange;
			clip.x -= relative.x;
			clip.y -= relative.y;
			panel.clipRange = clip;
		}
	}
}

/// <summary>Centres the scrolling panel (this grid's parent) on closestObj when it is set, else on
/// the child nearest the centre, then calls onFinished.</summary>
public class UICenterOnChild : MonoBehaviour
{
	public SpringPanel.OnFinished onFinished;
	public Transform closestObj;

	public GameObject centeredObject { get; private set; }

	public void Recenter()
	{
		Transform panel = transform.parent;
		Transform target = closestObj;
		if (target == null)
		{
			float centre = -(panel.localPosition.x + transform.localPosition.x);
			float best = float.MaxValue;
			for (int i = 0; i < transform.childCount; i++)
			{
				Transform child = transform.GetChild(i);
				if (child.gameObject.activeSelf && Math.Abs(child.localPosition.x - centre) < best)
				{
					best = Math.Abs(child.localPosition.x - centre);
					target = child;
				}
			}
		}
		if (target == null)
			return;
		centeredObject = target.gameObject;
		Vector3 wanted = new Vector3(-(target.localPosition.x + transform.localPosition.x), panel.localPosition.y, panel.localPosition.z);
		UIDraggablePanel drag = panel.GetComponent<UIDraggablePanel>();
		if (drag != null)
			drag.MoveRelative(wanted - panel.localPosition);
		else
			panel.localPosition = wanted;
		if (onFinished != null)
			onFinished();
	}
}

public static class NGUITools
{
	public static float soundVolume { get; set; } = 1;

	/// <summary>Plays the clip at the sound volume; returns the playing source, or null when the
	/// volume is off.</summary>
	public static AudioSource PlaySound(AudioClip clip)
	{
		return PlaySound(clip, 1);
	}

	public static AudioSource PlaySound(AudioClip clip, float volume)
	{
		if (clip == null || soundVolume * volume <= 0.01f)
			return null;
		GameObject listener = GameObject.Find("NGUI Sound") ?? new GameObject("NGUI Sound");
		AudioSource source = listener.GetComponent<AudioSource>() ?? listener.AddComponent<AudioSource>();
		source.clip = clip;
		source.volume = soundVolume * volume;
		source.Play();
		return source;
	}
}
