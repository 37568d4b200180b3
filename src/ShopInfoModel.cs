/// <summary>
/// Holds a static, empty map from strings to ShopInfo arrays.
/// </summary>
public class ShopInfoModel{
	static System.Collections.Generic.Dictionary<string, ShopInfo[]> shopInfoDictionary = new System.Collections.Generic.Dictionary<string, ShopInfo[]>();
}
