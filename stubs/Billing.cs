// Stands in for the billing SDKs behind Payment (MM, Alipay, ...): no real money is ever taken.
using System;
using UnityEngine;

public static class Billing
{
	/// <summary>Answer given to every payment; false (unpaid) unless a test sets it.</summary>
	public static bool AnswerPaid = false;

	/// <summary>Whether a third-party pay app is installed on the device; false unless a test sets it.</summary>
	public static bool AppInstalled = false;

	public static bool IsAppInstalled(int payWay)
	{
		return AppInstalled;
	}

	/// <summary>Answers the request at once with AnswerPaid.</summary>
	public static void Pay(int payWay, int goodsId, int priceCents, Action<bool> onResult)
	{
		// The SDK's own payment screen, in a line.
		Console.WriteLine("[billing] pay way " + payWay + ", goods " + goodsId + ", " + priceCents + " cents: " + (AnswerPaid ? "paid" : "not paid"));
		onResult(AnswerPaid);
	}
}
