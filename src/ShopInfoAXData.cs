using UnityEngine;

/// <summary>
/// Fixed shop catalogue. Each GOOD_ constant is the position of its entry in datas, so a constant
/// can be used directly as an array index.
/// </summary>
public class ShopInfoAXData {

	/// <summary>
	/// The GOOD_ values run 0 to 75 with no gaps or duplicates, and each one equals the first
	/// argument of the ShopInfo at that position in datas. Renumbering a constant without moving
	/// its row breaks lookups by constant.
	/// </summary>
	public const int GOOD_COIN_1 = 0;           // 1万彩虹幣
	public const int GOOD_COIN_2 = 1;           // 10万彩虹幣
	public const int GOOD_COIN_3 = 2;           // 30万彩虹幣
	public const int GOOD_N2O_1 = 3;            // 200進化氧氣
	public const int GOOD_N2O_2 = 4;            // 800進化氧氣
	public const int GOOD_N2O_3 = 5;            // 1800進化氧氣
	/// <summary>
	/// Car constants from 6 to 21 have a try-out twin from 22 to 37 in the same order, so each
	/// try-out id is 16 more than its bought car. For example, GOOD_TESLA 7 pairs with
	/// GOOD_TRY_TESLA 23.
	/// </summary>
	public const int GOOD_CAMARO = 6;           // 雪佛蘭 Camaro
	public const int GOOD_TESLA = 7;            // 特斯拉 Roadster
	public const int GOOD_PSCH911 = 8;          // 保時捷 911 GT3
	public const int GOOD_AUDIR8 = 9;           // 奧迪 R8 quattro
	public const int GOOD_ASTNV8 = 10;          // 阿斯頓 Vanquish
	public const int GOOD_MSRT = 11;            // 瑪莎拉蒂 Grandtutismo
	public const int GOOD_BENZSLS = 12;         // 賓士 SLS AMG
	public const int GOOD_FERRARILA = 13;       // 法拉利 La Ferrari
	public const int GOOD_LAMBO750 = 14;        // 藍寶堅尼 LP750
	public const int GOOD_MCLARENP1 = 15;       // 邁拉倫 P1
	public const int GOOD_LAMBOVEN = 16;        // 藍寶堅尼 Veneno
	public const int GOOD_PAGANI = 17;          // 帕拉尼 Pagani Zonda
	public const int GOOD_KONEI = 18;           // 柯尼塞格 Trevita
	public const int GOOD_BUGATTI = 19;         // 保加堤 Veyron
	public const int GOOD_LYKAN = 20;           // 萊肯 Hypersport
	public const int GOOD_SHELBY = 21;          // 雪貝爾 Shelby 1000 SR
	public const int GOOD_TRY_CAMARO = 22;      // 雪佛蘭 Camaro (試用)
	public const int GOOD_TRY_TESLA = 23;       // 特斯拉 Roadster (試用)
	public const int GOOD_TRY_PSCH911 = 24;     // 保時捷 911 GT3 (試用)
	public const int GOOD_TRY_AUDIR8 = 25;      // 奧迪 R8 quattro (試用)
	public const int GOOD_TRY_ASTNV8 = 26;      // 阿斯頓 Vanquish (試用)
	public const int GOOD_TRY_MSRT = 27;        // 瑪莎拉蒂 Grandtutismo (試用)
	public const int GOOD_TRY_BENZSLS = 28;     // 賓士 SLS AMG (試用)
	public const int GOOD_TRY_FERRARILA = 29;   // 法拉利 La Ferrari (試用)
	public const int GOOD_TRY_LAMBO750 = 30;    // 藍寶堅尼 LP750 (試用)
	public const int GOOD_TRY_MCLARENP1 = 31;   // 邁拉倫 P1 (試用)
	public const int GOOD_TRY_LAMBOVEN = 32;    // 藍寶堅尼 Veneno (試用)
	public const int GOOD_TRY_PAGANI = 33;      // 帕拉尼 Pagani Zonda (試用)
	public const int GOOD_TRY_KONEI = 34;       // 柯尼塞格 Trevita (試用)
	public const int GOOD_TRY_BUGATTI = 35;     // 保加堤 Veyron (試用)
	public const int GOOD_TRY_LYKAN = 36;       // 萊肯 Hypersport (試用)
	public const int GOOD_TRY_SHELBY = 37;      // 雪貝爾 Shelby 1000 SR (試用)
	/// <summary>
	/// Costume constants from 38 to 46 are their own block, separate from the GOOD_PNT_ block at 47
	/// to 52, even where the display names match.
	/// </summary>
	public const int GOOD_RUD_0 = 38;           // 小丸子黃緞帶
	public const int GOOD_URD_S13 = 39;         // 小夜夜兔
	public const int GOOD_URD_S45 = 40;         // 甲鬥大將
	public const int GOOD_URD_A13 = 41;         // 防毒面具
	public const int GOOD_URD_A45 = 42;         // 龜殼自行車
	public const int GOOD_URD_B13 = 43;         // 歡樂魔術師
	public const int GOOD_URD_B45 = 44;         // 蜜蜂裝
	public const int GOOD_URD_C13 = 45;         // 健康寶寶
	public const int GOOD_URD_C45 = 46;         // 香蕉盟主
	public const int GOOD_PNT_0 = 47;           // 小丸子 黃緞帶
	public const int GOOD_PNT_1 = 48;           // 小小兔 小夜夜兔
	public const int GOOD_PNT_2 = 49;           // 甲鬥大將
	public const int GOOD_PNT_3 = 50;           // 防毒面具
	public const int GOOD_PNT_4 = 51;           // 龜殼自行車
	public const int GOOD_PNT_ALL = 52;         // 裝扮全套
	/// <summary>
	/// GOOD_CPT_EXAM belongs to the card block, so the cards cover 53 to 62.
	/// </summary>
	public const int GOOD_CPT_1 = 53;           // 黑桃 A
	public const int GOOD_CPT_2 = 54;           // 紅心 A
	public const int GOOD_CPT_3 = 55;           // 紅鑽 A
	public const int GOOD_CPT_4 = 56;           // 梅花 A
	public const int GOOD_CPT_5 = 57;           // 方塊 A
	public const int GOOD_CPT_6 = 58;           // 黑桃 K
	public const int GOOD_CPT_7 = 59;           // 紅心 K
	public const int GOOD_CPT_8 = 60;           // 紅鑽 K
	public const int GOOD_CPT_9 = 61;           // 梅花 K
	public const int GOOD_CPT_EXAM = 62;        // 考驗牌
	/// <summary>
	/// GOOD_TKT_FREE closes the ticket block at 63 to 72. Its row reuses one text key in three
	/// argument slots, which the other ticket rows do not.
	/// </summary>
	public const int GOOD_TKT_RANK1 = 63;       // 暗夜街頭，第十一名
	public const int GOOD_TKT_RANK2 = 64;       // 暗夜街頭，第十名
	public const int GOOD_TKT_RANK3 = 65;       // 暗夜街頭，第九名
	public const int GOOD_TKT_RANK4 = 66;       // 暗夜街頭，第八名
	public const int GOOD_TKT_RANK5 = 67;       // 暗夜街頭，第七名
	public const int GOOD_TKT_RANK6 = 68;       // 暗夜街頭，第六名
	public const int GOOD_TKT_RANK7 = 69;       // 暗夜街頭，第五名
	public const int GOOD_TKT_RANK8 = 70;       // 暗夜街頭，第四名
	public const int GOOD_TKT_RANK9 = 71;       // 暗夜街頭，第三名
	public const int GOOD_TKT_FREE = 72;       	// 暗夜街頭，免費 1 個月進入券
	/// <summary>
	/// The gift bundles are the only rows with non-null values in the slots after the eleventh
	/// argument.
	/// </summary>
	public const int GOOD_GIFT_1 = 73;          // 新手禮包
	public const int GOOD_GIFT_2 = 74;          // 超值禮包
	/// <summary>
	/// GOOD_COIN_4 comes after the gifts instead of next to the other coin packs. Appending it left
	/// every earlier index, and every stored reference to one, unchanged.
	/// </summary>
	public const int GOOD_COIN_4 = 75;			// 50萬彩虹幣

	/// <summary>
	/// Array length and count of ids. It must stay one more than the highest GOOD_ value, so it is
	/// 76 for GOOD_COIN_4 at 75. When adding a good, raise this value, add the constant and append
	/// the row together.
	/// </summary>
	public const int _ID_MAX = 76;


	/// <summary>
	/// The array is sized by _ID_MAX, so C# refuses to compile unless there are exactly 76
	/// initializers. An extra or missing row shows up at build time, but a reordered row does not.
	/// readonly fixes only the array reference, so elements can still be replaced at runtime. Some
	/// rows pass GOOD_ constants as ordinary integer arguments; for example, row 3 passes
	/// GOOD_ASTNV8, which is 10, and row 16 passes the same constant. Renumbering those constants
	/// therefore silently changes the data in those rows too.
	/// </summary>
	public static readonly ShopInfo[] datas = new ShopInfo[_ID_MAX] {
		// [17][道具][固定][儲值卡]: 1萬彩虹幣.
		new ShopInfo(  0, 40001,  435, "SHOP_COIN", "All", 1, 0,    400, null, 1,    40000,  null, null, null, null,  436, null,     437, 438),
		// [18][道具][固定][儲值卡]: 10萬彩虹幣.
		new ShopInfo(  1, 40002,  435, "SHOP_COIN", "All", 1, 0,   1600, 8.0f, 1,   200000,  null, null, null, null,  436, null,     437, 438),
		// [19][道具][固定][儲值卡]: 30萬彩虹幣.
		new ShopInfo(  2, 40003,  435, "SHOP_COIN", "All", 1, 0,   3000, 6.0f, 1,   500000,  null, null, null, null,  436, null,     437, 438),
		// [29][道具][固定][進化氧氣]: 200進化氧氣.
		new ShopInfo(  3, 40004,  439, "SHOP_N2O" , "All", 1, 0,    200, null, 3,  GOOD_ASTNV8, null, null, null, null,  440, null,     441, 442),
		// [30][道具][固定][進化氧氣]: 800進化氧氣.
		new ShopInfo(  4, 40005,  439, "SHOP_N2O" , "All", 1, 0,    800, 8.0f, 3,  GOOD_PNT_3,  null, null, null, null,  440, null,     441, 442),
		// [31][道具][固定][進化氧氣]: 1800進化氧氣.
		new ShopInfo(  5, 40006,  439, "SHOP_N2O" , "All", 1, 0,   1800, 6.0f, 3,   150,        null, null, null, null,  440, null,     441, 442),
		// [3][車輛][購買][永久]: 雪佛蘭 Camaro.
		new ShopInfo(  6, 40007,  443, "SHOP_CAR" , "All", 0, 1,      0, null, 2,     0,        null, null, null, null,  444, null,     445, 446),
		// [4][車輛][購買][永久]: 特斯拉 Roadster.
		new ShopInfo(  7, 40008,  443, "SHOP_CAR" , "All", 0, 1,  28000, null, 2,      1,        null, null, null, null,  444, null,     445, 446),
		// [5][車輛][購買][永久]: 保時捷 911 GT3.
		new ShopInfo(  8, 40009,  443, "SHOP_CAR" , "All", 0, 0,    800, null, 2,      2,        null, null, null, null,  444, null,     445, 446),
		// [6][車輛][購買][永久]: 奧迪 R8 quattro.
		new ShopInfo(  9, 40010,  443, "SHOP_CAR" , "All", 0, 1, 128000, null, 2,      3,        null, null, null, null,  444, null,     445, 446),
		// [7][車輛][購買][永久]: 阿斯頓 Vanquish.
		new ShopInfo( 10, 40012,  443, "SHOP_CAR" , "All", 0, 0,   1200, null, 2,      4,        null, null, null, null,  444, null,     445, 446),
		// [8][車輛][購買][永久]: 瑪莎拉蒂 Grandtutismo.
		new ShopInfo( 11, 40011,  443, "SHOP_CAR" , "All", 0, 0,   1400, null, 2,      5,        null, null, null, null,  444, null,     445, 446),
		// [9][車輛][購買][永久]: 賓士 SLS AMG.
		new ShopInfo( 12, 40013,  443, "SHOP_CAR" , "All", 0, 1, 198000, null, 2,      6,        null, null, null, null,  444, null,     445, 446),
		// [10][車輛][購買][永久]: 法拉利 La Ferrari
		new ShopInfo( 13, 40017,  443, "SHOP_CAR" , "All", 0, 0,   1800, null, 2,      7,        null, null, null, null,  444, null,     445, 446),
		// [11][車輛][購買][永久]: 藍寶堅尼 LP750
		new ShopInfo( 14, 40014,  443, "SHOP_CAR" , "All", 0, 0,   2000, null, 2,      8,        null, null, null, null,  444, null,     445, 446),
		// [12][車輛][購買][永久]: 邁拉倫 P1
		new ShopInfo( 15, 40015,  443, "SHOP_CAR" , "All", 0, 0,   2200, null, 2,      9,        null, null, null, null,  444, null,     445, 446),
		// [13][車輛][購買][永久]: 藍寶堅尼 Veneno
		new ShopInfo( 16, 40016,  443, "SHOP_CAR" , "All", 0, 0,   2400, null, 2,  GOOD_ASTNV8,  null, null, null, null,  444, null,     445, 446),
		// [14][車輛][購買][永久]: 帕拉尼 Pagani Zonda
		new ShopInfo( 17, 40018,  443, "SHOP_CAR" , "All", 0, 0,   2800, null, 2,  GOOD_MSRT,    null, null, null, null,  444, null,     445, 446),
		// [15][車輛][購買][永久]: 柯尼塞格 Trevita
		new ShopInfo( 18, 40019,  443, "SHOP_CAR" , "All", 0, 0,   3000, null, 2,  GOOD_BENZSLS,  null, null, null, null,  444, null,     445, 446),
		// [16][車輛][購買][永久]: 保加堤 Veyron
		new ShopInfo( 19, 40020,  443, "SHOP_CAR" , "All", 0, 0,   3800, null, 2,  GOOD_FERRARILA, null, null, null, null,  444, null,     445, 446),
		// [20][車輛][購買][永久]: 萊肯 Hypersport
		new ShopInfo( 20, 40021,  443, "SHOP_CAR" , "All", 0, 0,   4800, null, 2,  GOOD_LAMBO750, null, null, null, null,  444, null,     445, 446),
		// [21][車輛][購買][永久]: 雪貝爾 Shelby 1000 SR
		new ShopInfo( 21, 40022,  443, "SHOP_CAR" , "All", 0, 0,   5800, null, 2,  GOOD_MCLARENP1, null, null, null, null,  444, null,     445, 446),
		// [32][車輛][試用][永久]: 雪佛蘭 Camaro
		new ShopInfo( 22, 40023,  447, "SHOP_TRYCAR","All", 1, 1,      0, null, 2,      0,        null, null, null, null,  448, null,     449, 450),
		// [33][車輛][試用][永久]: 特斯拉 Roadster
		new ShopInfo( 23, 40024,  447, "SHOP_TRYCAR","All", 1, 1,   4000, null, 2,      1,        null, null, null, null,  448, null,     449, 450),
		// [34][車輛][試用][永久]: 保時捷 911 GT3
		new ShopInfo( 24, 40025,  447, "SHOP_TRYCAR","All", 1, 1,   6000, null, 2,      2,        null, null, null, null,  448, null,     449, 450),
		// [35][車輛][試用][永久]: 奧迪 R8 quattro
		new ShopInfo( 25, 40026,  447, "SHOP_TRYCAR","All", 1, 1,   8000, null, 2,      3,        null, null, null, null,  448, null,     449, 450),
		// [36][車輛][試用][永久]: 阿斯頓 Vanquish
		new ShopInfo( 26, 40028,  447, "SHOP_TRYCAR","All", 1, 1,   8000, null, 2,      4,        null, null, null, null,  448, null,     449, 450),
		// [37][車輛][試用][永久]: 瑪莎拉蒂 Grandtutismo
		new ShopInfo( 27, 40027,  447, "SHOP_TRYCAR","All", 1, 1,   8000, null, 2,      5,        null, null, null, null,  448, null,     449, 450),
		// [38][車輛][試用][永久]: 賓士 SLS AMG
		new ShopInfo( 28, 40029,  447, "SHOP_TRYCAR","All", 1, 1,  18000, null, 2,      6,        null, null, null, null,  448, null,     449, 450),
		// [44][車輛][試用][永久]: 法拉利 La Ferrari
		new ShopInfo( 29, 40033,  447, "SHOP_TRYCAR","All", 1, 1,  18000, null, 2,      7,        null, null, null, null,  448, null,     449, 450),
		// [40][車輛][試用][永久]: 藍寶堅尼 LP750
		new ShopInfo( 30, 40030,  447, "SHOP_TRYCAR","All", 1, 1,  18000, null, 2,      8,        null, null, null, null,  448, null,     449, 450),
		// [41][車輛][試用][永久]: 邁拉倫 P1
		new ShopInfo( 31, 40031,  447, "SHOP_TRYCAR","All", 1, 1,  18000, null, 2,      9,        null, null, null, null,  448, null,     449, 450),
		// [42][車輛][試用][永久]: 藍寶堅尼 Veneno
		new ShopInfo( 32, 40032,  447, "SHOP_TRYCAR","All", 1, 1,  18000, null, 2,  GOOD_ASTNV8,  null, null, null, null,  448, null,     449, 450),
		// [43][車輛][試用][永久]: 帕拉尼 Pagani Zonda
		new ShopInfo( 33, 40034,  447, "SHOP_TRYCAR","All", 1, 1,  28000, null, 2,  GOOD_MSRT,    null, null, null, null,  448, null,     449, 450),
		// [39][車輛][試用][永久]: 柯尼塞格
		new ShopInfo( 34, 40035,  447, "SHOP_TRYCAR","All", 1, 1,  28000, null, 2,  GOOD_BENZSLS,  null, null, null, null,  448, null,     449, 450),
		// [45][車輛][試用][永久]: 保加堤 Veyron
		new ShopInfo( 35, 40036,  447, "SHOP_TRYCAR","All", 1, 1,  28000, null, 2,  GOOD_FERRARILA,null, null, null, null,  448, null,     449, 450),
		// [46][車輛][試用][永久]: 萊肯 Hypersport
		new ShopInfo( 36, 40037,  447, "SHOP_TRYCAR","All", 1, 1,  28000, null, 2,  GOOD_LAMBO750, null, null, null, null,  448, null,     449, 450),
		// [47][車輛][試用][永久]: 雪貝爾 Shelby 1000 SR
		new ShopInfo( 37, 40038,  447, "SHOP_TRYCAR","All", 1, 1,  28000, null, 2,  GOOD_MCLARENP1,null, null, null, null,  448, null,     449, 450),
		// [1][變裝][購買][永久]: 小丸子 黃緞帶
		new ShopInfo( 38, 40039,  452, "SHOP_URD",   "All", 1, 1,      0, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [2][變裝][購買][永久]: 小小兔 小夜夜兔
		new ShopInfo( 39, 40040,  452, "SHOP_URD",   "All", 1, 1,   5000, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [20][變裝][購買][永久]: 甲鬥大將
		new ShopInfo( 40, 40041,  452, "SHOP_URD",   "All", 1, 1,  10000, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [21][變裝][購買][永久]: 防毒面具
		new ShopInfo( 41, 40042,  452, "SHOP_URD",   "All", 1, 1,   3000, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [22][變裝][購買][永久]: 龜殼自行車
		new ShopInfo( 42, 40043,  452, "SHOP_URD",   "All", 1, 1,   5000, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [23][變裝][購買][永久]: 歡樂魔術師
		new ShopInfo( 43, 40044,  452, "SHOP_URD",   "All", 1, 1,   1000, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [24][變裝][購買][永久]: 蜜蜂裝
		new ShopInfo( 44, 40045,  452, "SHOP_URD",   "All", 1, 1,   2000, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [25][變裝][購買][永久]: 健康寶寶
		new ShopInfo( 45, 40046,  452, "SHOP_URD",   "All", 1, 1,    500, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [26][變裝][購買][永久]: 香蕉盟主
		new ShopInfo( 46, 40047,  452, "SHOP_URD",   "All", 1, 1,   1000, null, 5,   1,           null, null, null, null,  453, null,     454, 455),
		// [77][漂亮寶貝][購買][永久]: 玫瑰少女.
		new ShopInfo( 47, 40048,  464, "SHOP_PNT",   "All", 1, 1,      0, null, 4,   1,           null, null, null, null,  465, null,     466, 467),
		// [78][漂亮寶貝][購買][永久]: 小丸子 黃緞帶.
		new ShopInfo( 48, 40049,  464, "SHOP_PNT",   "All", 1, 1,  18000, null, 4,   1,           null, null, null, null,  465, null,     466, 467),
		// [79][漂亮寶貝][購買][永久]: 小小兔 小夜夜兔.
		new ShopInfo( 49, 40050,  464, "SHOP_PNT",   "All", 1, 0,    200, null, 4,   1,           null, null, null, null,  465, null,     466, 467),
		// [80][漂亮寶貝][購買][永久]: 甲鬥大將.
		new ShopInfo( 50, 40051,  464, "SHOP_PNT",   "All", 1, 0,    600, null, 4,   1,           null, null, null, null,  465, null,     466, 467),
		// [81][漂亮寶貝][購買][永久]: 防毒面具.
		new ShopInfo( 51, 40052,  464, "SHOP_PNT",   "All", 1, 0,    800, null, 4,   1,           null, null, null, null,  465, null,     466, 467),
		// [82][漂亮寶貝][購買][永久]: 套裝組合.
		new ShopInfo( 52, 40053,  468, "SHOP_PNT",   "All", 1, 0,   1800, null, 4,   1,           null, null, null, null,  469, null,     470, 471),
		// [48][卡牌][購買][永久]: 黑桃 A
		new ShopInfo( 53, 40054,  472, "SHOP_CPT",   "All", 0, 1,      0, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [49][卡牌][購買][永久]: 紅心 A
		new ShopInfo( 54, 40055,  472, "SHOP_CPT",   "All", 0, 1,   8000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [50][卡牌][購買][永久]: 紅鑽 A
		new ShopInfo( 55, 40056,  472, "SHOP_CPT",   "All", 0, 1,   8000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [51][卡牌][購買][永久]: 梅花 A
		new ShopInfo( 56, 40057,  472, "SHOP_CPT",   "All", 0, 1,  18000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [52][卡牌][購買][永久]: 方塊 A
		new ShopInfo( 57, 40058,  472, "SHOP_CPT",   "All", 0, 1,  18000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [53][卡牌][購買][永久]: 黑桃 K
		new ShopInfo( 58, 40059,  472, "SHOP_CPT",   "All", 0, 1,  28000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [54][卡牌][購買][永久]: 紅心 K
		new ShopInfo( 59, 40060,  472, "SHOP_CPT",   "All", 0, 1,  28000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [55][卡牌][購買][永久]: 紅鑽 K
		new ShopInfo( 60, 40061,  472, "SHOP_CPT",   "All", 0, 1,  38000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [56][卡牌][購買][永久]: 梅花 K
		new ShopInfo( 61, 40062,  472, "SHOP_CPT",   "All", 0, 1,  38000, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [57][卡牌][購買][永久]: 考驗牌
		new ShopInfo( 62, 40063,  472, "SHOP_CPT",   "All", 0, 1,      0, null, 6,   1,           null, null, null, null,  473, null,     474, 475),
		// [58][其它][購買][暗夜街頭]: 暗夜第十一名
		new ShopInfo( 63, 40064,  476, "SHOP_TKT",   "All", 1, 1,   2800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [73][其它][購買][暗夜街頭]: 暗夜第十名
		new ShopInfo( 64, 40065,  476, "SHOP_TKT",   "All", 1, 1,   2800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [74][其它][購買][暗夜街頭]: 暗夜第九名
		new ShopInfo( 65, 40066,  476, "SHOP_TKT",   "All", 1, 1,   3800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [75][其它][購買][暗夜街頭]: 暗夜第八名
		new ShopInfo( 66, 40067,  476, "SHOP_TKT",   "All", 1, 1,   3800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [76][其它][購買][暗夜街頭]: 暗夜第七名
		new ShopInfo( 67, 40068,  476, "SHOP_TKT",   "All", 1, 1,   4800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [77][其它][購買][暗夜街頭]: 暗夜第六名
		new ShopInfo( 68, 40069,  476, "SHOP_TKT",   "All", 1, 1,   4800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [78][其它][購買][暗夜街頭]: 暗夜第五名
		new ShopInfo( 69, 40070,  476, "SHOP_TKT",   "All", 1, 1,   4800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [79][其它][購買][暗夜街頭]: 暗夜第四名
		new ShopInfo( 70, 40071,  476, "SHOP_TKT",   "All", 1, 1,   4800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [80][其它][購買][暗夜街頭]: 暗夜第三名
		new ShopInfo( 71, 40072,  476, "SHOP_TKT",   "All", 1, 1,   4800, null, 7,   1,           null, null, null, null,  477, null,     478, 479),
		// [15][其它][購買][暗夜街頭]: 暗夜街頭，免費 1 個月進入券
		new ShopInfo( 72, 40073,  480, "SHOP_TKT",   "All", 1, 1,      0, null, 7,   1,           null, null, null, null,  480, null,     480, 501),
		// [10][禮包][購買][固定]: 新手禮包
		new ShopInfo( 73, 40074,  492, "SHOP_GIFT",  "All", 0, 0,    800, 4.0f, 1, 100000,        3,  GOOD_PNT_3,   null, null,  494, null,     480, 501),
		// [44][禮包][購買][限時 + 限量]: 超值禮包
		new ShopInfo( 74, 40075,  493, "SHOP_GIFT",  "All", 1, 0,    900, 5f, 1, 100000,          3,  GOOD_URD_S45, null, null,  495, null,     480, 501),
		// [19][道具][固定][儲值卡]: 50萬彩虹幣.
		new ShopInfo( 75, 40076,  435, "SHOP_HIDE" , "All", 1, 0,   3000, 6.0f, 1,   500000,  null, null, null, null,  436, null,     437, 438),
	};
}
