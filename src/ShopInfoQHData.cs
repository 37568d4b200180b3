/*
 * Builds a fixed catalog of 76 shop entries in a static array, one ShopInfo constructor call per
 * entry with literal values, and gives every slot an integer constant. Each constant's value is
 * the array index of its entry and also that entry's first constructor argument, so callers reach
 * a row with datas[GOOD_X]. The static constructor fills the whole array before datas is first
 * read. Rows come in runs that share a category string and a set of third and trailing integer
 * arguments.
 */
using security_agent;

public class ShopInfoQHData
{
	/// <summary>
	/// Indexed by the GOOD_ constants, 0 through 75. readonly stops the field from being reassigned
	/// after the static constructor, but any caller can still replace array elements.
	/// </summary>
	public static readonly ShopInfo[] datas;

	/// <summary>
	/// Constant values run from 0 to 75 with no gaps and in array order. A new entry needs a new
	/// constant, a row at that index, a larger array and a raised _ID_MAX.
	/// </summary>
	public const int GOOD_COIN_1 = 0;

	public const int GOOD_COIN_2 = 1;

	public const int GOOD_COIN_3 = 2;

	public const int GOOD_N2O_1 = 3;

	public const int GOOD_N2O_2 = 4;

	public const int GOOD_N2O_3 = 5;

	/// <summary>
	/// Car constants 6 through 21 and the try constants 22 through 37 follow the same name order,
	/// so each GOOD_TRY_ value is its matching constant plus 16.
	/// </summary>
	public const int GOOD_CAMARO = 6;

	public const int GOOD_TESLA = 7;

	public const int GOOD_PSCH911 = 8;

	public const int GOOD_AUDIR8 = 9;

	public const int GOOD_ASTNV8 = 10;

	public const int GOOD_MSRT = 11;

	public const int GOOD_BENZSLS = 12;

	public const int GOOD_FERRARILA = 13;

	public const int GOOD_LAMBO750 = 14;

	public const int GOOD_MCLARENP1 = 15;

	public const int GOOD_LAMBOVEN = 16;

	public const int GOOD_PAGANI = 17;

	public const int GOOD_KONEI = 18;

	public const int GOOD_BUGATTI = 19;

	public const int GOOD_LYKAN = 20;

	public const int GOOD_SHELBY = 21;

	public const int GOOD_TRY_CAMARO = 22;

	public const int GOOD_TRY_TESLA = 23;

	public const int GOOD_TRY_PSCH911 = 24;

	public const int GOOD_TRY_AUDIR8 = 25;

	public const int GOOD_TRY_ASTNV8 = 26;

	public const int GOOD_TRY_MSRT = 27;

	public const int GOOD_TRY_BENZSLS = 28;

	public const int GOOD_TRY_FERRARILA = 29;

	public const int GOOD_TRY_LAMBO750 = 30;

	public const int GOOD_TRY_MCLARENP1 = 31;

	public const int GOOD_TRY_LAMBOVEN = 32;

	public const int GOOD_TRY_PAGANI = 33;

	public const int GOOD_TRY_KONEI = 34;

	public const int GOOD_TRY_BUGATTI = 35;

	public const int GOOD_TRY_LYKAN = 36;

	public const int GOOD_TRY_SHELBY = 37;

	/// <summary>
	/// GOOD_RUD_0 has a different prefix from the eight URD constants after it, yet its row at
	/// index 38 carries the same category string "SHOP_URD" as theirs.
	/// </summary>
	public const int GOOD_RUD_0 = 38;

	public const int GOOD_URD_S13 = 39;

	public const int GOOD_URD_S45 = 40;

	public const int GOOD_URD_A13 = 41;

	public const int GOOD_URD_A45 = 42;

	public const int GOOD_URD_B13 = 43;

	public const int GOOD_URD_B45 = 44;

	public const int GOOD_URD_C13 = 45;

	public const int GOOD_URD_C45 = 46;

	public const int GOOD_PNT_0 = 47;

	public const int GOOD_PNT_1 = 48;

	public const int GOOD_PNT_2 = 49;

	public const int GOOD_PNT_3 = 50;

	public const int GOOD_PNT_4 = 51;

	public const int GOOD_PNT_ALL = 52;

	public const int GOOD_CPT_1 = 53;

	public const int GOOD_CPT_2 = 54;

	public const int GOOD_CPT_3 = 55;

	public const int GOOD_CPT_4 = 56;

	public const int GOOD_CPT_5 = 57;

	public const int GOOD_CPT_6 = 58;

	public const int GOOD_CPT_7 = 59;

	public const int GOOD_CPT_8 = 60;

	public const int GOOD_CPT_9 = 61;

	public const int GOOD_CPT_EXAM = 62;

	public const int GOOD_TKT_RANK1 = 63;

	public const int GOOD_TKT_RANK2 = 64;

	public const int GOOD_TKT_RANK3 = 65;

	public const int GOOD_TKT_RANK4 = 66;

	public const int GOOD_TKT_RANK5 = 67;

	public const int GOOD_TKT_RANK6 = 68;

	public const int GOOD_TKT_RANK7 = 69;

	public const int GOOD_TKT_RANK8 = 70;

	public const int GOOD_TKT_RANK9 = 71;

	public const int GOOD_TKT_FREE = 72;

	public const int GOOD_GIFT_1 = 73;

	public const int GOOD_GIFT_2 = 74;

	/// <summary>
	/// Named as a coin entry but placed last, at 75, after the gift entries. Its row uses the
	/// category "SHOP_HIDE" while sharing the coin rows' third and trailing integers.
	/// </summary>
	public const int GOOD_COIN_4 = 75;

	/// <summary>
	/// Equals the entry count and is one past the highest index. The static constructor sizes the
	/// array with the literal 76 rather than this constant, so both must change together.
	/// </summary>
	public const int _ID_MAX = 76;

	/// <summary>
	/// Runs once, before the first access to datas. It builds the array in a local and assigns the
	/// field only at the end.
	/// </summary>
	static ShopInfoQHData()
	{
		ShopInfo[] array = new ShopInfo[76];
		// Argument positions as used across all rows: the first equals the index, the second is a
		// distinct number starting at 40001, the fourth is a category string and the fifth is
		// "All". Arguments fourteen, fifteen and seventeen are null in every row.
		array[0] = new ShopInfo(0, 40001, 435, "SHOP_COIN", "All", 1, 0, 400, null, 1, 40000, null, null, null, null, 436, null, 437, 438);
		// The ninth argument is a float only in rows 1, 2, 4, 5, 73, 74 and 75, and null
		// elsewhere. In the three coin rows the eleventh argument grows 40000, 200000, 500000 as
		// the eighth grows 400, 1600, 3000.
		array[1] = new ShopInfo(1, 40002, 435, "SHOP_COIN", "All", 1, 0, 1600, 8f, 1, 200000, null, null, null, null, 436, null, 437, 438);
		array[2] = new ShopInfo(2, 40003, 435, "SHOP_COIN", "All", 1, 0, 3000, 6f, 1, 500000, null, null, null, null, 436, null, 437, 438);
		// N2O rows change the tenth argument from 1 to 3 and use their own third and trailing
		// integers: 439, then 440, 441 and 442.
		array[3] = new ShopInfo(3, 40004, 439, "SHOP_N2O", "All", 1, 0, 200, null, 3, 10, null, null, null, null, 440, null, 441, 442);
		array[4] = new ShopInfo(4, 40005, 439, "SHOP_N2O", "All", 1, 0, 800, 8f, 3, 50, null, null, null, null, 440, null, 441, 442);
		array[5] = new ShopInfo(5, 40006, 439, "SHOP_N2O", "All", 1, 0, 1800, 6f, 3, 150, null, null, null, null, 440, null, 441, 442);
		// In car rows the tenth argument is 2 and the eleventh counts 0 to 15 in index order. Rows
		// whose seventh argument is 0 carry eighth values from 800 to 3000. Rows with 1 carry
		// 28000 and up, except this first row, which has 0.
		array[6] = new ShopInfo(6, 40007, 443, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 444, null, 445, 446);
		array[7] = new ShopInfo(7, 40008, 443, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 444, null, 445, 446);
		array[8] = new ShopInfo(8, 40009, 443, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 444, null, 445, 446);
		array[9] = new ShopInfo(9, 40010, 443, "SHOP_CAR", "All", 0, 1, 170000, null, 2, 3, null, null, null, null, 444, null, 445, 446);
		// Here the second argument is out of index order: index 10 holds 40012 and index 11 holds
		// 40011. It therefore cannot be computed from the index.
		array[10] = new ShopInfo(10, 40012, 443, "SHOP_CAR", "All", 0, 1, 190000, null, 2, 4, null, null, null, null, 444, null, 445, 446);
		array[11] = new ShopInfo(11, 40011, 443, "SHOP_CAR", "All", 0, 0, 1400, null, 2, 5, null, null, null, null, 444, null, 445, 446);
		array[12] = new ShopInfo(12, 40013, 443, "SHOP_CAR", "All", 0, 1, 270000, null, 2, 6, null, null, null, null, 444, null, 445, 446);
		// Index 13 holds 40017, and indexes 14 to 16 take 40014 to 40016, so the second argument
		// is shifted relative to the index through this run.
		array[13] = new ShopInfo(13, 40017, 443, "SHOP_CAR", "All", 0, 0, 1800, null, 2, 7, null, null, null, null, 444, null, 445, 446);
		array[14] = new ShopInfo(14, 40014, 443, "SHOP_CAR", "All", 0, 0, 2000, null, 2, 8, null, null, null, null, 444, null, 445, 446);
		array[15] = new ShopInfo(15, 40015, 443, "SHOP_CAR", "All", 0, 1, 370000, null, 2, 9, null, null, null, null, 444, null, 445, 446);
		array[16] = new ShopInfo(16, 40016, 443, "SHOP_CAR", "All", 0, 0, 2500, null, 2, 10, null, null, null, null, 444, null, 445, 446);
		array[17] = new ShopInfo(17, 40018, 443, "SHOP_CAR", "All", 0, 1, 470000, null, 2, 11, null, null, null, null, 444, null, 445, 446);
		array[18] = new ShopInfo(18, 40019, 443, "SHOP_CAR", "All", 0, 0, 3000, null, 2, 12, null, null, null, null, 444, null, 445, 446);
		array[19] = new ShopInfo(19, 40020, 443, "SHOP_CAR", "All", 0, 1, 580000, null, 2, 13, null, null, null, null, 444, null, 445, 446);
		array[20] = new ShopInfo(20, 40021, 443, "SHOP_CAR", "All", 0, 1, 780000, null, 2, 14, null, null, null, null, 444, null, 445, 446);
		array[21] = new ShopInfo(21, 40022, 443, "SHOP_CAR", "All", 0, 1, 980000, null, 2, 15, null, null, null, null, 444, null, 445, 446);
		// Try rows reuse the car rows' eleventh values 0 to 15, so row 22 + k and row 6 + k share
		// that value. The sixth and seventh arguments are 1 in every try row.
		array[22] = new ShopInfo(22, 40023, 447, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 448, null, 449, 450);
		array[23] = new ShopInfo(23, 40024, 447, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 448, null, 449, 450);
		array[24] = new ShopInfo(24, 40025, 447, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 448, null, 449, 450);
		array[25] = new ShopInfo(25, 40026, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 448, null, 449, 450);
		// The second argument is swapped again: index 26 holds 40028 and index 27 holds 40027.
		// Further down, index 29 holds 40033.
		array[26] = new ShopInfo(26, 40028, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 448, null, 449, 450);
		array[27] = new ShopInfo(27, 40027, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 448, null, 449, 450);
		array[28] = new ShopInfo(28, 40029, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 448, null, 449, 450);
		array[29] = new ShopInfo(29, 40033, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 448, null, 449, 450);
		array[30] = new ShopInfo(30, 40030, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 448, null, 449, 450);
		array[31] = new ShopInfo(31, 40031, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 448, null, 449, 450);
		array[32] = new ShopInfo(32, 40032, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 10, null, null, null, null, 448, null, 449, 450);
		array[33] = new ShopInfo(33, 40034, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 11, null, null, null, null, 448, null, 449, 450);
		array[34] = new ShopInfo(34, 40035, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 12, null, null, null, null, 448, null, 449, 450);
		array[35] = new ShopInfo(35, 40036, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 13, null, null, null, null, 448, null, 449, 450);
		array[36] = new ShopInfo(36, 40037, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 14, null, null, null, null, 448, null, 449, 450);
		array[37] = new ShopInfo(37, 40038, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 15, null, null, null, null, 448, null, 449, 450);
		// URD rows all pass 5 and 1 as the tenth and eleventh arguments. Only the eighth value
		// differs between them, and index 38 has 0.
		array[38] = new ShopInfo(38, 40039, 452, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[39] = new ShopInfo(39, 40040, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[40] = new ShopInfo(40, 40041, 452, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[41] = new ShopInfo(41, 40042, 452, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[42] = new ShopInfo(42, 40043, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[43] = new ShopInfo(43, 40044, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[44] = new ShopInfo(44, 40045, 452, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[45] = new ShopInfo(45, 40046, 452, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		array[46] = new ShopInfo(46, 40047, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
		// PNT rows pass 4 as the tenth argument. Indexes 47 and 48 have seventh argument 1, and
		// the rest have 0.
		array[47] = new ShopInfo(47, 40048, 464, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 465, null, 466, 467);
		array[48] = new ShopInfo(48, 40049, 464, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 465, null, 466, 467);
		array[49] = new ShopInfo(49, 40050, 464, "SHOP_PNT", "All", 1, 0, 200, null, 4, 1, null, null, null, null, 465, null, 466, 467);
		array[50] = new ShopInfo(50, 40051, 464, "SHOP_PNT", "All", 1, 0, 600, null, 4, 1, null, null, null, null, 465, null, 466, 467);
		array[51] = new ShopInfo(51, 40052, 464, "SHOP_PNT", "All", 1, 0, 800, null, 4, 1, null, null, null, null, 465, null, 466, 467);
		// Shares the category string "SHOP_PNT" with the rows above but has its own third and
		// trailing integers: 468, then 469 to 471.
		array[52] = new ShopInfo(52, 40053, 468, "SHOP_PNT", "All", 1, 0, 1800, null, 4, 1, null, null, null, null, 469, null, 470, 471);
		// CPT rows pass 0 as the sixth argument and 6 as the tenth. The first and last, at 53 and
		// 62, have eighth argument 0. The others rise in pairs from 8000 to 38000.
		array[53] = new ShopInfo(53, 40054, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[54] = new ShopInfo(54, 40055, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[55] = new ShopInfo(55, 40056, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[56] = new ShopInfo(56, 40057, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[57] = new ShopInfo(57, 40058, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[58] = new ShopInfo(58, 40059, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[59] = new ShopInfo(59, 40060, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[60] = new ShopInfo(60, 40061, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[61] = new ShopInfo(61, 40062, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		array[62] = new ShopInfo(62, 40063, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475);
		// TKT rows pass 7 as the tenth argument, with eighth values of 3800, 4800 or 5800 in pairs
		// and runs.
		array[63] = new ShopInfo(63, 40064, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[64] = new ShopInfo(64, 40065, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[65] = new ShopInfo(65, 40066, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[66] = new ShopInfo(66, 40067, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[67] = new ShopInfo(67, 40068, 476, "SHOP_TKT", "All", 1, 1, 5800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[68] = new ShopInfo(68, 40069, 476, "SHOP_TKT", "All", 1, 1, 5800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[69] = new ShopInfo(69, 40070, 476, "SHOP_TKT", "All", 1, 1, 5800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[70] = new ShopInfo(70, 40071, 476, "SHOP_TKT", "All", 1, 1, 5800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		array[71] = new ShopInfo(71, 40072, 476, "SHOP_TKT", "All", 1, 1, 5800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
		// The last TKT row differs from its group: 480 instead of 476 as the third argument, 0 as
		// the eighth, and trailing integers 480, 480 and 501, which the gift rows below also use.
		array[72] = new ShopInfo(72, 40073, 480, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 480, null, 480, 501);
		// Gift rows are the only ones with non-null twelfth and thirteenth arguments: 3 and 75
		// here, 3 and 25 in the next row. Each also has its own third and sixteenth values, 492
		// and 494 here, 493 and 495 next.
		array[73] = new ShopInfo(73, 40074, 492, "SHOP_GIFT", "All", 0, 0, 1800, 4f, 1, 300000, 3, 75, null, null, 494, null, 480, 501);
		array[74] = new ShopInfo(74, 40075, 493, "SHOP_GIFT", "All", 1, 0, 800, 4f, 1, 150000, 3, 25, null, null, 495, null, 480, 501);
		// Matches the coin rows' third and trailing integers and their tenth argument of 1. Its
		// eighth value is 3000, as at index 2, but its eleventh is 600000 and its ninth is 5f.
		array[75] = new ShopInfo(75, 40076, 435, "SHOP_HIDE", "All", 1, 0, 3000, 5f, 1, 600000, null, null, null, null, 436, null, 437, 438);
		// The field is assigned only after every slot from 0 to 75 has been set, so no element of
		// datas is left null.
		datas = array;
	}
}
