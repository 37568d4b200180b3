using UnityEngine;

/// <summary>
/// The garage's 3D showroom. The 3D renderer is not rebuilt: this plain stand-in keeps which paint
/// the car shows, and its camera presets (carShow).
/// </summary>
public class CarShowWidget : MonoBehaviour
{
	public CarShow carShow;

	private PaintInfo mPaintInfo;

	public PaintInfo PaintInfo									{ get{ return mPaintInfo; } }

	/// <summary>
	/// Shows the car wearing its selected paint.
	/// </summary>
	public void ShowCar(CarInfo info)
	{
		mPaintInfo = info.GetCurrentSelectedPaint();
	}

	public void UpdateCarPaint(PaintInfo info)
	{
		mPaintInfo = info;
	}
}
