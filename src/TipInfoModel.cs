using UnityEngine;

public class TipInfoModel
{
    /// <summary>
    /// Gets the random tip.
    /// </summary>
    /// <returns>The random tip.</returns>
	public static string GetRandomTip()
	{
        return string.Empty;
	}

}
