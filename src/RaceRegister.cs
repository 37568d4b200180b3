/// <summary>
/// One racer's result at the finish: the vehicle, each lap and the total.
/// </summary>
public class RaceRegister
{
	/// <summary>
	/// One lap: time in seconds (0 or below while the lap was not finished), N2O fired and
	/// road-side crashes in it.
	/// </summary>
	public class LapInfo
	{
		public float time;
		public int n2oFireCount;
		public int crashRoadSideCount;
	}

	public RaceVehicle vehicle;
	/// <summary>Seconds; below 0 when the racer did not finish every lap.</summary>
	public float totalTime = -1;
	public bool isFinishedLaps;
	public LapInfo[] laps;

	public RaceRegister(RaceVehicle vehicle, int circles)
	{
		this.vehicle = vehicle;
		laps = new LapInfo[circles];
		for (int i = 0; i < circles; ++i)
		{
			laps[i] = new LapInfo();
		}
	}

	/// <summary>
	/// Laps finished in a row from the start.
	/// </summary>
	public int FinishedLapCount
	{
		get
		{
			int count = 0;
			while (count < laps.Length && laps[count].time > 0)
			{
				count++;
			}
			return count;
		}
	}

	/// <summary>
	/// Time of the finished laps; with every lap finished it is the total.
	/// </summary>
	public float FinishedLapTime
	{
		get
		{
			float time = 0;
			int count = FinishedLapCount;
			for (int i = 0; i < count; ++i)
			{
				time += laps[i].time;
			}
			return time;
		}
	}

	/// <summary>
	/// Sets isFinishedLaps and totalTime from the laps.
	/// </summary>
	public void Close()
	{
		isFinishedLaps = (FinishedLapCount == laps.Length);
		totalTime = (isFinishedLaps ? FinishedLapTime : -1);
	}

	public int TotalN2OFireCount
	{
		get
		{
			int count = 0;
			foreach (LapInfo lap in laps)
			{
				count += lap.n2oFireCount;
			}
			return count;
		}
	}

	public int TotalCrashRoadCount
	{
		get
		{
			int count = 0;
			foreach (LapInfo lap in laps)
			{
				count += lap.crashRoadSideCount;
			}
			return count;
		}
	}
}
