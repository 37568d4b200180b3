using UnityEngine;

/// <summary>
/// Two-state switch of the garage's upgrade/paint toggle: objOn shows while on (paints),
/// objOff while off (upgrades).
/// </summary>
public class SwitcherAnimationWidget : MonoBehaviour
{
	public GameObject objOn;
	public GameObject objOff;

	public void Init(bool on)
	{
		objOn.SetActive(on);
		objOff.SetActive(!on);
	}

	public void On()
	{
		Init(true);
	}

	public void Off()
	{
		Init(false);
	}
}
