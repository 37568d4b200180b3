using UnityEngine;

/// <summary>
/// The garage's 3D showroom. The 3D renderer is not rebuilt: this plain stand-in keeps which car
/// and which paint it shows, and its camera presets (carShow).
/// </summary>
public class CarShowWidget : MonoBehaviour
{
	public CarShow carShow;

	private CarInfo mCarInfo;
	private PaintInfo mPaintInfo;

	public CarInfo CarInfo										{ get{ return mCarInfo; } }
	public PaintInfo PaintInfo									{ get{ return mPaintInfo; } }

	/// <summary>
	/// Shows the car wearing its selected paint.
	/// </summary>
	public void ShowCar(CarInfo info)
	{
		mCarInfo = info;
		mPaintInfo = info.GetCurrentSelectedPaint();
	}

	public void UpdateCarPaint(PaintInfo info)
	{
		mPaintInfo = info;
	}
}
