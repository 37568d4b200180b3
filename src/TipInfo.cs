/// <summary>
/// Holds one tip's id; TipInfoData.datas is a static table of TipInfo entries.
/// </summary>
public class TipInfo
{
	private int tipId;

	public TipInfo(int tipId)
	{
		this.tipId = tipId;
	}

    public int TipId
    {
        get { return tipId; }
        set { tipId = value; }
    }
}

public class TipInfoData
{
    public static readonly TipInfo[] datas = new TipInfo[]
		{
            
		};
}
