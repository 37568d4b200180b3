/// <summary>
/// One car in a race, the hero's or an opponent's: the car and the names the result screen shows.
/// </summary>
public class RaceVehicle
{
	public CarInfo carInfo;
	public int carId;
	public int carGid;
	public bool isHero;
	public string namePlayer;
	public string carName;
}
