/// <summary>
/// Holds the fixed catalogue of shop goods as one static array of ShopInfo rows, with an int
/// constant naming the array index of each row. The constants run from 0 to 74 without gaps, and
/// each row's first constructor argument repeats its own position, so datas[GOOD_X] returns the row
/// for GOOD_X. _ID_MAX equals the row count, 75, and can serve as an exclusive upper bound for
/// those indexes. Several constants are also passed into rows as ordinary integer arguments, so
/// changing a constant's value changes those rows' data as well as the lookup. The field is
/// readonly, but as with any array its slots can still be reassigned.
/// </summary>
public class ShopInfoCTData
{
    /// <summary>
    /// Indexes 0 to 2 are the rows tagged "SHOP_COIN"; across them the eighth argument rises 400,
    /// 600, 900 and the eleventh 40000, 75000, 150000, while index 0 leaves the ninth argument null
    /// where indexes 1 and 2 pass 8f and 6f.
    /// </summary>
    public const int GOOD_COIN_1 = 0;
    public const int GOOD_COIN_2 = 1;
    public const int GOOD_COIN_3 = 2;
    /// <summary>
    /// Indexes 3 to 5 are the "SHOP_N2O" rows, whose eleventh argument is written with other
    /// constants: GOOD_ASTNV8 (10), GOOD_PNT_3 (50) and _ID_MAX (75), so those rows take whatever
    /// values these constants hold.
    /// </summary>
    public const int GOOD_N2O_1 = 3;
    /// <summary>
    /// Row 8 is the only "SHOP_CAR" row with 0 as its seventh argument; the others pass 1, and its
    /// eighth argument, 800, is far below theirs.
    /// </summary>
    public const int GOOD_N2O_2 = 4;
    public const int GOOD_N2O_3 = 5;
    /// <summary>
    /// Indexes 6 to 21 are the "SHOP_CAR" rows, and their eleventh argument is always the index
    /// minus 6, counting 0 to 15; from index 16 on it is written as GOOD_ASTNV8 to GOOD_MCLARENP1,
    /// whose values 10 to 15 just continue that count, e.g. row 16 passes GOOD_ASTNV8, which is 10.
    /// </summary>
    public const int GOOD_CAMARO = 6;
    public const int GOOD_TESLA = 7;
    public const int GOOD_PSCH911 = 8;
    /// <summary>
    /// The second argument does not follow the index: rows 10 and 11 pass 40012 and 40011, and row
    /// 13 passes 40017 while rows 14 to 16 pass 40014 to 40016, so it cannot be computed from the
    /// index.
    /// </summary>
    public const int GOOD_AUDIR8 = 9;
    public const int GOOD_ASTNV8 = 10;
    public const int GOOD_MSRT = 11;
    public const int GOOD_BENZSLS = 12;
    public const int GOOD_FERRARILA = 13;
    public const int GOOD_LAMBO750 = 14;
    public const int GOOD_MCLARENP1 = 15;
    /// <summary>
    /// GOOD_LAMBOVEN to GOOD_SHELBY (16 to 21) name rows whose eleventh argument is written with
    /// GOOD_ASTNV8 to GOOD_MCLARENP1, not with the constant of the same index, so renumbering
    /// either group changes these rows.
    /// </summary>
    public const int GOOD_LAMBOVEN = 16;
    public const int GOOD_PAGANI = 17;
    /// <summary>
    /// Indexes 22 to 37 are the "SHOP_TRYCAR" rows, one per car row in the same order: try index n
    /// carries the same eleventh argument as car index n - 16, e.g. GOOD_TRY_LAMBOVEN (32) and
    /// GOOD_LAMBOVEN (16) both pass GOOD_ASTNV8.
    /// </summary>
    public const int GOOD_KONEI = 18;
    public const int GOOD_BUGATTI = 19;
    public const int GOOD_LYKAN = 20;
    public const int GOOD_SHELBY = 21;
    /// <summary>
    /// Rows 26 and 27 pass 40028 and 40027 as second argument, and row 29 passes 40033, the same
    /// out-of-order pattern as the matching car rows.
    /// </summary>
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
    /// Indexes 38 to 46 are the "SHOP_URD" rows; all of them pass 5 and 1 as tenth and eleventh
    /// arguments and differ only in index, second argument and eighth argument, so nothing but the
    /// index tells them apart.
    /// </summary>
    public const int GOOD_RUD_0 = 38;
    public const int GOOD_URD_S13 = 39;
    /// <summary>
    /// The value 40 of GOOD_URD_S45 is also written into row 74 as its thirteenth argument.
    /// </summary>
    public const int GOOD_URD_S45 = 40;
    public const int GOOD_URD_A13 = 41;
    public const int GOOD_URD_A45 = 42;
    public const int GOOD_URD_B13 = 43;
    public const int GOOD_URD_B45 = 44;
    public const int GOOD_URD_C13 = 45;
    public const int GOOD_URD_C45 = 46;
    /// <summary>
    /// Indexes 47 to 52 are the "SHOP_PNT" rows; rows 49 to 51 pass 0 as seventh argument where the
    /// others pass 1.
    /// </summary>
    public const int GOOD_PNT_0 = 47;
    public const int GOOD_PNT_1 = 48;
    public const int GOOD_PNT_2 = 49;
    /// <summary>
    /// The value 50 of GOOD_PNT_3 is also passed as the eleventh argument of row 4 and the
    /// thirteenth of row 73.
    /// </summary>
    public const int GOOD_PNT_3 = 50;
    public const int GOOD_PNT_4 = 51;
    /// <summary>
    /// GOOD_PNT_ALL (52) is the only "SHOP_PNT" row with 468 as third argument and 469, 470, 471
    /// where the others pass 465, 466, 467.
    /// </summary>
    public const int GOOD_PNT_ALL = 52;
    /// <summary>
    /// Indexes 53 to 62 are the "SHOP_CPT" rows, all passing 0 and 1 as sixth and seventh arguments
    /// and 6 and 1 as tenth and eleventh.
    /// </summary>
    public const int GOOD_CPT_1 = 53;
    public const int GOOD_CPT_2 = 54;
    public const int GOOD_CPT_3 = 55;
    public const int GOOD_CPT_4 = 56;
    public const int GOOD_CPT_5 = 57;
    public const int GOOD_CPT_6 = 58;
    public const int GOOD_CPT_7 = 59;
    public const int GOOD_CPT_8 = 60;
    public const int GOOD_CPT_9 = 61;
    /// <summary>
    /// GOOD_CPT_EXAM (62) passes 0 as eighth argument, like GOOD_CPT_1 at 53, while the rows
    /// between pass 8000 to 38000.
    /// </summary>
    public const int GOOD_CPT_EXAM = 62;
    /// <summary>
    /// Indexes 63 to 72 are the "SHOP_TKT" rows; from GOOD_TKT_RANK1 to GOOD_TKT_RANK9 the eighth
    /// argument never falls, running 2800, 2800, 3800, 3800, then 4800 for the last five.
    /// </summary>
    public const int GOOD_TKT_RANK1 = 63;
    public const int GOOD_TKT_RANK2 = 64;
    public const int GOOD_TKT_RANK3 = 65;
    public const int GOOD_TKT_RANK4 = 66;
    public const int GOOD_TKT_RANK5 = 67;
    public const int GOOD_TKT_RANK6 = 68;
    public const int GOOD_TKT_RANK7 = 69;
    public const int GOOD_TKT_RANK8 = 70;
    public const int GOOD_TKT_RANK9 = 71;
    /// <summary>
    /// GOOD_TKT_FREE (72) passes 0 as eighth argument and repeats 480 as its third, sixteenth and
    /// eighteenth arguments with 501 last, the same final pair the two gift rows use.
    /// </summary>
    public const int GOOD_TKT_FREE = 72;
    /// <summary>
    /// Indexes 73 and 74 are the "SHOP_GIFT" rows, the only rows that fill the twelfth and
    /// thirteenth arguments, each with 3 and a goods constant: GOOD_PNT_3 (50) and GOOD_URD_S45
    /// (40).
    /// </summary>
    public const int GOOD_GIFT_1 = 73;
    public const int GOOD_GIFT_2 = 74;
    /// <summary>
    /// _ID_MAX is one past the last index and equals datas.Length, 75, only while rows and
    /// constants stay in step; row 5 also passes it as an argument, so adding a good changes that
    /// row's value too.
    /// </summary>
    public const int _ID_MAX = 75;

    /// <summary>
    /// Row order is the lookup key: each row sits at the position named by its first argument and
    /// its constant, so inserting a row mid-array shifts every later index and moves it away from
    /// its constant and from any row that embeds one; the #region blocks only group lines and
    /// change nothing at runtime.
    /// </summary>
    public static readonly ShopInfo[] datas = new ShopInfo[]{
        #region コイン
        new ShopInfo(0, 40001, 435, "SHOP_COIN", "All", 1, 0, 400, null, 1, 40000, null, null, null, null, 436, null, 437, 438),
        new ShopInfo(1, 40002, 435, "SHOP_COIN", "All", 1, 0, 600, 8f, 1, 75000, null, null, null, null, 436, null, 437, 438),
        new ShopInfo(2, 40003, 435, "SHOP_COIN", "All", 1, 0, 900, 6f, 1, 150000, null, null, null, null, 436, null, 437, 438),
        #endregion コイン

        #region N2O
        new ShopInfo(3, 40004, 439, "SHOP_N2O", "All", 1, 0, 200, null, 3, GOOD_ASTNV8, null, null, null, null, 440, null, 441, 442),
        new ShopInfo(4, 40005, 439, "SHOP_N2O", "All", 1, 0, 800, 8f, 3, GOOD_PNT_3, null, null, null, null, 440, null, 441, 442),
        new ShopInfo(5, 40006, 439, "SHOP_N2O", "All", 1, 0, 900, 6f, 3, _ID_MAX, null, null, null, null, 440, null, 441, 442),
        #endregion N2O

        #region 自動車
        new ShopInfo(6, 40007, 443, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(7, 40008, 443, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(8, 40009, 443, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(9, 40010, 443, "SHOP_CAR", "All", 0, 1, 170000, null, 2, 3, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(10, 40012, 443, "SHOP_CAR", "All", 0, 1, 190000, null, 2, 4, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(11, 40011, 443, "SHOP_CAR", "All", 0, 1, 220000, null, 2, 5, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(12, 40013, 443, "SHOP_CAR", "All", 0, 1, 270000, null, 2, 6, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(13, 40017, 443, "SHOP_CAR", "All", 0, 1, 290000, null, 2, 7, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(14, 40014, 443, "SHOP_CAR", "All", 0, 1, 320000, null, 2, 8, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(15, 40015, 443, "SHOP_CAR", "All", 0, 1, 350000, null, 2, 9, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(16, 40016, 443, "SHOP_CAR", "All", 0, 1, 390000, null, 2, GOOD_ASTNV8, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(17, 40018, 443, "SHOP_CAR", "All", 0, 1, 470000, null, 2, GOOD_MSRT, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(18, 40019, 443, "SHOP_CAR", "All", 0, 1, 490000, null, 2, GOOD_BENZSLS, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(19, 40020, 443, "SHOP_CAR", "All", 0, 1, 580000, null, 2, GOOD_FERRARILA, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(20, 40021, 443, "SHOP_CAR", "All", 0, 1, 780000, null, 2, GOOD_LAMBO750, null, null, null, null, 444, null, 445, 446),
        new ShopInfo(21, 40022, 443, "SHOP_CAR", "All", 0, 1, 880000, null, 2, GOOD_MCLARENP1, null, null, null, null, 444, null, 445, 446),
        #endregion 自動車

        #region 試乗車
        new ShopInfo(22, 40023, 447, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(23, 40024, 447, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(24, 40025, 447, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(25, 40026, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(26, 40028, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(27, 40027, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(28, 40029, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(29, 40033, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(30, 40030, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(31, 40031, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(32, 40032, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, GOOD_ASTNV8, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(33, 40034, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MSRT, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(34, 40035, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_BENZSLS, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(35, 40036, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_FERRARILA, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(36, 40037, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_LAMBO750, null, null, null, null, 448, null, 449, 450),
        new ShopInfo(37, 40038, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MCLARENP1, null, null, null, null, 448, null, 449, 450),
        #endregion 試乗車

        #region URD
        new ShopInfo(38, 40039, 452, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(39, 40040, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(40, 40041, 452, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(41, 40042, 452, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(42, 40043, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(43, 40044, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(44, 40045, 452, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(45, 40046, 452, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        new ShopInfo(46, 40047, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455),
        #endregion URD

        #region PNT
        new ShopInfo(47, 40048, 464, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 465, null, 466, 467),
        new ShopInfo(48, 40049, 464, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 465, null, 466, 467),
        new ShopInfo(49, 40050, 464, "SHOP_PNT", "All", 1, 0, 200, null, 4, 1, null, null, null, null, 465, null, 466, 467),
        new ShopInfo(50, 40051, 464, "SHOP_PNT", "All", 1, 0, 600, null, 4, 1, null, null, null, null, 465, null, 466, 467),
        new ShopInfo(51, 40052, 464, "SHOP_PNT", "All", 1, 0, 800, null, 4, 1, null, null, null, null, 465, null, 466, 467),
        new ShopInfo(52, 40053, 468, "SHOP_PNT", "All", 1, 1, 280000, null, 4, 1, null, null, null, null, 469, null, 470, 471),
        #endregion PNT

        #region CPT
        new ShopInfo(53, 40054, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(54, 40055, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(55, 40056, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(56, 40057, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(57, 40058, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(58, 40059, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(59, 40060, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(60, 40061, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(61, 40062, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        new ShopInfo(62, 40063, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475),
        #endregion CPT

        #region チケット
        new ShopInfo(63, 40064, 476, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(64, 40065, 476, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(65, 40066, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(66, 40067, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(67, 40068, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(68, 40069, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(69, 40070, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(70, 40071, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(71, 40072, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),
        new ShopInfo(72, 40073, 480, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 480, null, 480, 501),
        #endregion チケット

        #region ギフト
        new ShopInfo(73, 40074, 492, "SHOP_GIFT", "All", 0, 0, 800, 4f, 1, 100000, 3, GOOD_PNT_3, null, null, 494, null, 480, 501),
        new ShopInfo(74, 40075, 493, "SHOP_GIFT", "All", 1, 0, 900, 5f, 1, 100000, 3, GOOD_URD_S45, null, null, 495, null, 480, 501),
        #endregion ギフト
    };
}
