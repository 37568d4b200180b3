/// <summary>
/// One car in a race, the hero's or an opponent's: the car and the names the result screen shows.
/// </summary>
public class RaceVehicle
{
	public CarInfo carInfo;
	public bool isHero;
	public string namePlayer;

	public RaceVehicle(CarInfo carInfo, string namePlayer, bool isHero)
	{
		this.carInfo = carInfo;
		this.namePlayer = namePlayer;
		this.isHero = isHero;
	}

	public int carId { get { return carInfo.Id; } }
	public int carGid { get { return carInfo.GID; } }
	public string carName { get { return carInfo.CarName; } }
}
