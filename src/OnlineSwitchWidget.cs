using UnityEngine;

/// <summary>
/// Two-button switch of the record tabs (all cars / this car). The selected button is marked
/// (imgFG) and takes no click; what a click does is bound on each button (its UIButtonMessage).
/// </summary>
public class OnlineSwitchWidget : MonoBehaviour
{
	public LabelButtonWidget btnLeft;
	public LabelButtonWidget btnRight;

	void Awake()
	{
		btnLeft.SetLabel(612);
		UIEventListener.Get(btnLeft.gameObject).onClick += OnLeft;
		UIEventListener.Get(btnRight.gameObject).onClick += OnRight;
	}

	void OnLeft(GameObject go)
	{
		SetLeftButtonSelected(true);
	}

	void OnRight(GameObject go)
	{
		SetLeftButtonSelected(false);
	}

	public void SetLeftButtonSelected(bool selected)
	{
		btnLeft.imgFG.gameObject.SetActive(selected);
		btnLeft.collider.enabled = !selected;
		btnRight.imgFG.gameObject.SetActive(!selected);
		btnRight.collider.enabled = selected;
	}
}
