/// <summary>
/// Facade over the billing SDK. Pay ways are bits: 1 MM (this channel's own), 64 Qihoo 360,
/// 256 Alipay, 512 WeChat, 1024 the O!N e-coupon (ShopInfoMIData's table), 1073741824 iOS. The active plugin decides which shop
/// table ShopInfoManager uses and which pay way purchases go through.
/// </summary>
public class Payment
{
	public const int ALI_PAY = 256;
	// The only third-party pay way with a shop table of its own, so the settings switch can
	// change tables at once (NewSettingView, ShopInfoManager.PreparePayChannel).
	public const int PAY_O_NET_ECOPAY = 1024;

	// This channel's own pay way (MM) and its id in the channel list.
	private const int CHANNEL_PAY_WAY = 1;
	private const string WM_CHANNEL_ID = "100001";

	/// <summary>The third-party pay way offered besides the channel's own one, 0 when none.</summary>
	public static int current3rdPayID = PAY_O_NET_ECOPAY;

	private static int mCurrentPayWay = CHANNEL_PAY_WAY;
	public static int CurrentPayWay { get{ return mCurrentPayWay; } }

	/// <summary>True when the player can choose between the channel's pay way and a third-party one.</summary>
	public static bool NeedChangePayWay()
	{
		return current3rdPayID != 0 && current3rdPayID != CHANNEL_PAY_WAY;
	}

	/// <summary>Whether the third-party pay way's app is installed on the device.</summary>
	public static bool Is3rdApplicationExists()
	{
		return Billing.IsAppInstalled(current3rdPayID);
	}

	public static void SetActivePlugin(int payWay)
	{
		mCurrentPayWay = payWay;
	}

	public static bool IsRIAChannel()
	{
		return false;
	}

	/// <summary>Whether the active shop table sells this entry for real money.</summary>
	public static bool HasRMBPayPoint(int shopInfoId)
	{
		return ShopInfoData.datas[shopInfoId].PharseType.Id == TypeInfoData.TYPE_RMB;
	}

	public static string GetWMChannelID()
	{
		return WM_CHANNEL_ID;
	}

	/// <summary>
	/// Asks the billing SDK to charge info.Currency RMB cents for the goods through the active pay
	/// way; onResult gets whether it was paid.
	/// </summary>
	public static void Pay(BuyInfo info, System.Action<bool> onResult)
	{
		Billing.Pay(mCurrentPayWay, info.GID, info.Currency, onResult);
	}
}
