 

 
/// <summary>
/// Mutable record of one racer's setup: level, position, car, name id, head image name, four
/// performance floats and a crash value. Each of these can be changed through its property. The
/// constructor stores the values it receives, but it does not set CarInfo, which stays null until
/// assigned through its property. PlayerInfoData holds a jagged table whose only row is an empty
/// array, so datas[0].Length is 0 and any other outer index throws IndexOutOfRangeException.
/// </summary>
public class PlayerInfo
{
	private int levelId;
	private int position;
	private int carId;
	private int nameId;
	private string imgHead;
	private float intelligent;//0-100 
	private float maxSpeed;
	private float accele;
	private float control;
	private int crash;
	private int carPaintId;
	private CarInfo carInfo;

	public PlayerInfo (int levelId, int position, int carId, int nameId, string imgHead, float intelligent, float maxSpeed, float accele, float control, int crash, int? carPaintId)
	{
		this.levelId = levelId;
		this.position = position;
		this.carId = carId;
		this.nameId = nameId;
		this.imgHead = imgHead;
		this.intelligent = intelligent;
		this.maxSpeed = maxSpeed;
		this.accele = accele;
		this.control = control;
		this.crash = crash;
	}
	
	public void UpdateCarPaint ()
	{
	}
	public CarInfo CarInfo{
		get{ return carInfo; }
		set{ carInfo = value; }
	}
	
	#region Get Set Method for Public Fileld
	public int LevelId
	{
	    get
	    {
	        return levelId;
	    }
	    set
	    {
	        levelId = value;
	    }
	}

	public int Position {
	    get
	    {
	        return position;
	    }
	    set
	    {
	        position = value;
	    }
	}

	public int CarId {
	    get
	    {
	        return carId;
	    }
	    set
	    {
	        carId = value;
	    }
	}

	public int NameId {
	    get
	    {
	        return nameId;
	    }
	    set
	    {
	        nameId = value;
	    }
	}

	public string ImgHead {
	    get
	    {
	        return imgHead;
	    }
	    set
	    {
	        imgHead = value;
	    }
	}

	public float Intelligent {
	    get
	    {
	        return intelligent;
	    }
	    set
	    {
	        intelligent = value;
	    }
	}

	public float MaxSpeed {
	    get
	    {
	        return maxSpeed;
	    }

	    set
	    {
	        maxSpeed = value;
	    }
	}

	public float Accele {
	    get
	    {
	        return accele;
	    }

	    set
	    {
	        accele = value;
	    }
	}

	public float Control {
	    get
	    {
	        return control;
	    }

	    set
	    {
	        control = value;
	    }
	}

	public int Crash {
	    get
	    {
	        return crash;
	    }

	    set
	    {
	        crash = value;
	    }
	}
	#endregion
}

public class PlayerInfoData {
	public static readonly PlayerInfo[][] datas = {
		new PlayerInfo[0]
	};
}
