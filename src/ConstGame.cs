/// <summary>
/// Values of the steering and camera settings.
/// </summary>
public class ConstGame
{
	// Steering: tilting the device, or the on-screen wheel.
	public const int G_CONTROL = 0;
	public const int WHEEL_CONTROL = 1;

	// Camera: cockpit, or chase camera.
	public const int FIRST_VIEW = 0;
	public const int THREE_VIEW = 1;
}
