// Stands in for the carrier SDK (RIA) that RIA channels ask for a WiFi passport.
using UnityEngine;

public class RIA
{
	public static RIA instance = new RIA();

	public void RequestWIFIPassport(object onSuccess, object onFail)
	{
		Debug.Log("RIA: WiFi passport requested");
	}
}
