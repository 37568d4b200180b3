public class Utils
{
	/// <summary>Race time as "m:ss.ff", e.g. 83.456 s gives "1:23.46".</summary>
	public static string ConvertTime2String(float seconds)
	{
		int hundredths = (int)System.Math.Round(seconds * 100f);
		return string.Format("{0}:{1:00}.{2:00}", hundredths / 6000, hundredths / 100 % 60, hundredths % 100);
	}
}
