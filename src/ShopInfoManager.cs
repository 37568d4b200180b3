/// <summary>
/// Groups shop item records by shop type and swaps the record table to match the active payment
/// way. Init may correct the stored pay way, then calls PreparePayChannel. That method saves the
/// current ShopInfoData.datas, replaces it with the table for Payment.CurrentPayWay and rebuilds
/// the static dictionary. RestorePayChannel puts the saved table back and rebuilds. Lookups read
/// the dictionary by ShopType name strings.
/// </summary>
public class ShopInfoManager{
	public enum ShopType {
		SHOP_COIN =0,
		SHOP_N2O =1,
		SHOP_CAR =2,
		SHOP_URD =3,
		SHOP_PNT =4,
		SHOP_CPT =5,
		SHOP_TKT =6,
		SHOP_GIFT =7,
		SHOP_HIDE =8

	};

	public static int savedPayWay = 0;
	private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ShopInfo>> mShopInfoDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ShopInfo>>();
	private static ShopInfo[] saveShopInfo = null;

	public static void Init(){
        //判断支付方式是否异常需要修正
        if (Payment.NeedChangePayWay())
        {
            // On a first game, pay way becomes 1 only when a third-party app exists and its id is
            // not 1024; otherwise it becomes 0.
            if (GameSettings.IsFirstGame == 1)
            {
                if (Payment.Is3rdApplicationExists() && Payment.current3rdPayID != 1024)
                {
                    GameSettings.PayWay = 1;
                }
                else
                {
                    GameSettings.PayWay = 0;
                }
            }
            savedPayWay = Payment.CurrentPayWay;
            if (GameSettings.PayWay == 1)
                Payment.SetActivePlugin(Payment.current3rdPayID);
        }
        PreparePayChannel();
	}
	
	/// <summary>
	/// Expects at least 76 entries with each type's items contiguous, because a type reappearing
	/// later would make Dictionary.Add throw on the duplicate key.
	/// </summary>
	private static void PrepareShopInfoDictionary(){
		mShopInfoDictionary.Clear();
		int i = 0;
		// Grouping starts with SHOP_COIN as the key, so if entry 0 has another type, an empty list
		// is stored under SHOP_COIN.
		string curType = ShopType.SHOP_COIN.ToString();
		System.Collections.Generic.List<ShopInfo> tempShopInfoList = new System.Collections.Generic.List<ShopInfo>();
		for(;i<76;i++){
			if(curType != ShopInfoData.datas[i].ShopType){
				mShopInfoDictionary.Add(curType, tempShopInfoList);
				curType = ShopInfoData.datas[i].ShopType;
				tempShopInfoList = new System.Collections.Generic.List<ShopInfo>();
			}
			tempShopInfoList.Add(ShopInfoData.datas[i]);
			// Flushes the final group, which no type change follows.
			if(i == 75){
				mShopInfoDictionary.Add(curType, tempShopInfoList);
			}
		}
	}
	
	public static System.Collections.Generic.List<ShopInfo> GetShopInfoByShopType(string type){
		if(mShopInfoDictionary.ContainsKey(type)){
			return mShopInfoDictionary[type];
		}
		else{
			// An unknown type yields a fresh empty list rather than null.
			return new System.Collections.Generic.List<ShopInfo>();
		}
	}
	
	/// <summary>
	/// Returns the first item, in table order, whose amount covers the shortfall. For example, with
	/// amounts 100, 500, 1000 and a lack of 300, it returns the 500 item.
	/// </summary>
	public static ShopInfo GetSuitedShopInfo(string type, int lackCurrency){
		if(lackCurrency <= 0)
			return null;
		System.Collections.Generic.List<ShopInfo> shopInfos = GetShopInfoByShopType(type);
        ShopInfo lastOne = shopInfos.Count > 0 ? shopInfos[shopInfos.Count - 1] : null;
        for (int i = 0; i < shopInfos.Count; i++)
        {
            if (shopInfos[i].GoodAmountOrId >= lackCurrency)
            {
                return shopInfos[i];
            }
        }

        // When no coin item is large enough, the last coin item is offered. Other types get null.
        if (type == ShopType.SHOP_COIN.ToString())
            return lastOne;

        return null;
	}

    public static void RestorePayChannel()
    {
        // Does nothing until PreparePayChannel has saved a table.
        if (saveShopInfo != null)
        {
            ShopInfoData.datas = saveShopInfo;
            PrepareShopInfoDictionary();
        }
    }

    public static void PreparePayChannel()
    {
        // A second call saves the already swapped table. Unlisted pay ways keep the current table
        // but still rebuild the dictionary.
        saveShopInfo = ShopInfoData.datas;
        switch (Payment.CurrentPayWay)
        {
            case 1:
                ShopInfoData.datas = ShopInfoMMData.datas;
                break;
            case 64:
                ShopInfoData.datas = ShopInfoQHData.datas;
                break;
            case 1073741824:
                ShopInfoData.datas = ShopInfoIOSData.datas;
                break;
            // Pay ways 256 and 512 share one table, and each first runs its own UMengConstant
            // check.
            case 256:
                UMengConstant.CheckFirstIntoAlipay();
                ShopInfoData.datas = ShopInfoAXData.datas;
                break;
            case 512:
                UMengConstant.CheckFirstIntoWX();
                ShopInfoData.datas = ShopInfoAXData.datas;
                break;
            case 1024:
                ShopInfoData.datas = ShopInfoMIData.datas;
                break;

            default: break;
        }
        PrepareShopInfoDictionary();
    }
}
