/// <summary>
/// Price currency types; the array index is the value of the shop tables' price column.
/// </summary>
public class TypeInfoData
{
	public const int TYPE_RMB = 0;
	public const int TYPE_COIN = 1;
	public const int _ID_MAX = 2;

	public static readonly TypeInfo[] datas =
	{
		new TypeInfo(TYPE_RMB,  23001, 556),	// "RMB"
		new TypeInfo(TYPE_COIN, 23002, 9),		// "coins"
	};
}
