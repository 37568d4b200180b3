using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Cache of the car models loaded for a race (Resources "Car/" + car GID; null while no such
/// model exists), emptied by the loading screen before and after it.
/// </summary>
public class CarFacotry
{
	private static Dictionary<int, GameObject> mCars = new Dictionary<int, GameObject>();

	public static GameObject GetCar(int carGid)
	{
		GameObject car;
		if (!mCars.TryGetValue(carGid, out car))
		{
			car = Resources.Load("Car/" + carGid) as GameObject;
			mCars[carGid] = car;
		}
		return car;
	}

	public static void RelleaseAll()
	{
		mCars.Clear();
	}
}
