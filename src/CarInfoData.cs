/// <summary>
/// The 16 cars by id, in the shop order GOOD_CAMARO..GOOD_SHELBY, four per class from C up to S
/// (so within a class the next id is the better car, and datas[15] is the best car). Arguments:
/// id, GID, name, class, max speed and acceleration at level 0, gain per upgrade level.
/// </summary>
public class CarInfoData
{
	public static CarInfo[] datas = new CarInfo[]
	{
		new CarInfo(0,  31001, "CAMARO",    ClassInfoData.CLASS_C, 180, 40, 4, 2),
		new CarInfo(1,  31002, "TESLA",     ClassInfoData.CLASS_C, 188, 42, 4, 2),
		new CarInfo(2,  31003, "PSCH911",   ClassInfoData.CLASS_C, 196, 44, 4, 2),
		new CarInfo(3,  31004, "AUDIR8",    ClassInfoData.CLASS_C, 204, 46, 4, 2),
		new CarInfo(4,  31005, "ASTNV8",    ClassInfoData.CLASS_B, 215, 50, 5, 2),
		new CarInfo(5,  31006, "MSRT",      ClassInfoData.CLASS_B, 223, 52, 5, 2),
		new CarInfo(6,  31007, "BENZSLS",   ClassInfoData.CLASS_B, 231, 54, 5, 2),
		new CarInfo(7,  31008, "FERRARILA", ClassInfoData.CLASS_B, 239, 56, 5, 2),
		new CarInfo(8,  31009, "LAMBO750",  ClassInfoData.CLASS_A, 250, 60, 6, 3),
		new CarInfo(9,  31010, "MCLARENP1", ClassInfoData.CLASS_A, 258, 62, 6, 3),
		new CarInfo(10, 31011, "LAMBOVEN",  ClassInfoData.CLASS_A, 266, 64, 6, 3),
		new CarInfo(11, 31012, "PAGANI",    ClassInfoData.CLASS_A, 274, 66, 6, 3),
		new CarInfo(12, 31013, "KONEI",     ClassInfoData.CLASS_S, 285, 70, 7, 3),
		new CarInfo(13, 31014, "BUGATTI",   ClassInfoData.CLASS_S, 295, 73, 7, 3),
		new CarInfo(14, 31015, "LYKAN",     ClassInfoData.CLASS_S, 305, 76, 7, 3),
		new CarInfo(15, 31016, "SHELBY",    ClassInfoData.CLASS_S, 320, 80, 7, 3),
	};
}
