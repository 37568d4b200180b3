using UnityEngine;

/// <summary>
/// Particle effects of the user interface. The particle renderer is not rebuilt: an effect is an
/// empty widget at the centre of its parent, one depth above the widget it lights; it shows and
/// hides with its parent.
/// </summary>
public class ParticleConstant
{
	public const string EFFECT_ITEM_LIGHT = "EffectItemLight";

	/// <summary>
	/// Sparkle on a highlighted item (the garage's "MAX" marker).
	/// </summary>
	public static void ShowEffectItemLight(GameObject parent, UIWidget widget)
	{
		GameObject effect = new GameObject(EFFECT_ITEM_LIGHT);
		effect.transform.parent = parent.transform;
		effect.transform.localPosition = Vector3.zero;
		effect.AddComponent<UIWidget>().depth = widget.depth + 1;
	}
}
