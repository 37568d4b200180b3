/// <summary>
/// Builds a fixed table of 76 shop entries, one ShopInfo per integer id, and exposes it through the
/// static datas array. The GOOD_ constants name each id and double as the array index, running 0
/// through 75 with _ID_MAX one past the last, so datas[GOOD_X] yields that good's entry. A static
/// constructor fills every slot exactly once before code first reads datas, and each row passes its
/// own id as the first argument. Rows fall into groups tagged by a string argument (SHOP_COIN,
/// SHOP_N2O, SHOP_CAR, SHOP_TRYCAR, SHOP_URD, SHOP_PNT, SHOP_CPT, SHOP_TKT, SHOP_GIFT, SHOP_HIDE),
/// and rows in one group share most of their numeric arguments.
/// </summary>
public class ShopInfoIOSData {
    /// <summary>
    /// Ids are consecutive from 0 and are used directly as indexes into datas, so any new id must
    /// be unique, below _ID_MAX and given its own row in the static constructor.
    /// </summary>
    public const int GOOD_COIN_1 = 0;
    public const int GOOD_COIN_2 = 1;
    public const int GOOD_COIN_3 = 2;
    public const int GOOD_N2O_1 = 3;
    public const int GOOD_N2O_2 = 4;
    public const int GOOD_N2O_3 = 5;
    /// <summary>
    /// Car ids 6 to 21. Their rows pass 0 to 15 as the eleventh constructor argument in this same
    /// order, so the car at id 6 + n passes n.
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
    /// <summary>
    /// Try-car ids 22 to 37 list the same cars in the same order as ids 6 to 21, offset by 16. Each
    /// try row passes the same eleventh argument as its car row: GOOD_TRY_TESLA (23) and GOOD_TESLA
    /// (7) both pass 1.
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
    /// Ids 38 to 46 form the SHOP_URD group. Apart from the id and the second argument, their rows
    /// differ only in the eighth argument, which ranges from 0 to 10000.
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
    /// <summary>
    /// Ids 47 to 52 form the SHOP_PNT group. GOOD_PNT_ALL takes a different set of shared numbers
    /// from the other five rows.
    /// </summary>
    public const int GOOD_PNT_0 = 47;
    public const int GOOD_PNT_1 = 48;
    public const int GOOD_PNT_2 = 49;
    public const int GOOD_PNT_3 = 50;
    public const int GOOD_PNT_4 = 51;
    public const int GOOD_PNT_ALL = 52;
    /// <summary>
    /// Ids 53 to 62 form the SHOP_CPT group. All ten rows pass 0, 1 as the sixth and seventh
    /// arguments and 6, 1 as the tenth and eleventh.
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
    public const int GOOD_CPT_EXAM = 62;
    /// <summary>
    /// Ids 63 to 72 form the SHOP_TKT group. The eighth argument climbs 2800, 2800, 3800, 3800,
    /// then 4800 for ranks 5 to 9, and GOOD_TKT_FREE passes 0.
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
    public const int GOOD_TKT_FREE = 72;
    /// <summary>
    /// The two gift rows are the only ones that pass non-null twelfth and thirteenth arguments.
    /// </summary>
    public const int GOOD_GIFT_1 = 73;
    public const int GOOD_GIFT_2 = 74;
    /// <summary>
    /// Last id. It sits after the gift ids rather than beside ids 0 to 2, so _ID_MAX must stay
    /// exactly one above it.
    /// </summary>
    public const int GOOD_COIN_4 = 75;
    /// <summary>
    /// Sizes datas, so it is not itself a valid index: datas[_ID_MAX] throws
    /// IndexOutOfRangeException.
    /// </summary>
    public const int _ID_MAX = 76;
    /// <summary>
    /// readonly fixes only the array reference, which the static constructor sets once. The
    /// elements can still be reassigned, and because the array is shared, every reader sees such a
    /// change.
    /// </summary>
    public static readonly ShopInfo[] datas;
    /// <summary>
    /// The runtime runs this once, before datas is first accessed. Reading a const such as
    /// GOOD_COIN_1 on its own does not trigger it, because const values are compiled into the
    /// calling code.
    /// </summary>
    static ShopInfoIOSData() {
        // Any slot not assigned below would remain null.
        datas = new ShopInfo[_ID_MAX];
        // Rows 0 to 9 index with literals rather than constants, so they line up only while
        // GOOD_COIN_1 through GOOD_AUDIR8 keep the values 0 to 9. The coin rows pass 600, 1200 and
        // 3000 as the eighth argument, null, 8 and 6 as the ninth, and 60000, 150000 and 500000 as
        // the eleventh.
        datas[0] = new ShopInfo(0, 40001, 435, "SHOP_COIN", "All", 1, 0, 600, null, 1, 60000, null, null, null, null, 436, null, 437, 438);
        datas[1] = new ShopInfo(1, 40002, 435, "SHOP_COIN", "All", 1, 0, 1200, 8, 1, 150000, null, null, null, null, 436, null, 437, 438);
        datas[2] = new ShopInfo(2, 40003, 435, "SHOP_COIN", "All", 1, 0, 3000, 6, 1, 500000, null, null, null, null, 436, null, 437, 438);
        // GOOD_TRY_LAMBO750 reaches ShopInfo as the plain integer 30, and GOOD_COIN_4 on the next
        // row as 75. The N2O rows therefore pass 30, 75 and 150 as their eleventh argument, and
        // renumbering either constant would change these rows as well.
        datas[3] = new ShopInfo(3, 40004, 439, "SHOP_N2O", "All", 1, 0, 600, null, 3, GOOD_TRY_LAMBO750, null, null, null, null, 440, null, 441, 442);
        datas[4] = new ShopInfo(4, 40005, 439, "SHOP_N2O", "All", 1, 0, 1200, 8, 3, GOOD_COIN_4, null, null, null, null, 440, null, 441, 442);
        datas[5] = new ShopInfo(5, 40006, 439, "SHOP_N2O", "All", 1, 0, 1800, 6, 3, 150, null, null, null, null, 440, null, 441, 442);
        // The second argument does not follow the id order. GOOD_ASTNV8 (10) has 40012 while
        // GOOD_MSRT (11) has 40011, and GOOD_FERRARILA has 40017 ahead of 40014 to 40016, so look
        // that value up rather than computing it from the id. In every car row, a seventh argument
        // of 1 comes with an eighth of 0 or at least 28000, and 0 comes with 800 to 7800.
        datas[6] = new ShopInfo(6, 40007, 443, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 444, null, 445, 446);
        datas[7] = new ShopInfo(7, 40008, 443, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 444, null, 445, 446);
        datas[8] = new ShopInfo(8, 40009, 443, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 444, null, 445, 446);
        datas[9] = new ShopInfo(9, 40010, 443, "SHOP_CAR", "All", 0, 1, 128000, null, 2, 3, null, null, null, null, 444, null, 445, 446);
        // GOOD_ASTNV8 is the first row indexed through its constant; the rows from here to the end
        // of the table all use constants.
        datas[GOOD_ASTNV8] = new ShopInfo(GOOD_ASTNV8, 40012, 443, "SHOP_CAR", "All", 0, 0, 1200, null, 2, 4, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_MSRT] = new ShopInfo(GOOD_MSRT, 40011, 443, "SHOP_CAR", "All", 0, 1, 178000, null, 2, 5, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_BENZSLS] = new ShopInfo(GOOD_BENZSLS, 40013, 443, "SHOP_CAR", "All", 0, 1, 198000, null, 2, 6, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_FERRARILA] = new ShopInfo(GOOD_FERRARILA, 40017, 443, "SHOP_CAR", "All", 0, 0, 1800, null, 2, 7, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_LAMBO750] = new ShopInfo(GOOD_LAMBO750, 40014, 443, "SHOP_CAR", "All", 0, 1, 278000, null, 2, 8, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_MCLARENP1] = new ShopInfo(GOOD_MCLARENP1, 40015, 443, "SHOP_CAR", "All", 0, 1, 298000, null, 2, 9, null, null, null, null, 444, null, 445, 446);
        // From this row on, GOOD_ASTNV8 through GOOD_MCLARENP1 appear as eleventh-argument values
        // 10 to 15, not as ids of the rows they name. GOOD_LAMBOVEN, for example, passes
        // GOOD_ASTNV8, which is 10.
        datas[GOOD_LAMBOVEN] = new ShopInfo(GOOD_LAMBOVEN, 40016, 443, "SHOP_CAR", "All", 0, 0, 2500, null, 2, GOOD_ASTNV8, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_PAGANI] = new ShopInfo(GOOD_PAGANI, 40018, 443, "SHOP_CAR", "All", 0, 0, 2800, null, 2, GOOD_MSRT, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_KONEI] = new ShopInfo(GOOD_KONEI, 40019, 443, "SHOP_CAR", "All", 0, 0, 3000, null, 2, GOOD_BENZSLS, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_BUGATTI] = new ShopInfo(GOOD_BUGATTI, 40020, 443, "SHOP_CAR", "All", 0, 1, 580000, null, 2, GOOD_FERRARILA, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_LYKAN] = new ShopInfo(GOOD_LYKAN, 40021, 443, "SHOP_CAR", "All", 0, 0, 6800, null, 2, GOOD_LAMBO750, null, null, null, null, 444, null, 445, 446);
        datas[GOOD_SHELBY] = new ShopInfo(GOOD_SHELBY, 40022, 443, "SHOP_CAR", "All", 0, 0, 7800, null, 2, GOOD_MCLARENP1, null, null, null, null, 444, null, 445, 446);
        // The second argument is out of order here too: 40028 for ASTNV8, 40027 for MSRT and 40033
        // for FERRARILA. The eighth argument runs 0, 4000, 6000, then 8000 three times, 18000 five
        // times and 28000 five times.
        datas[GOOD_TRY_CAMARO] = new ShopInfo(GOOD_TRY_CAMARO, 40023, 447, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_TESLA] = new ShopInfo(GOOD_TRY_TESLA, 40024, 447, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_PSCH911] = new ShopInfo(GOOD_TRY_PSCH911, 40025, 447, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_AUDIR8] = new ShopInfo(GOOD_TRY_AUDIR8, 40026, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_ASTNV8] = new ShopInfo(GOOD_TRY_ASTNV8, 40028, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_MSRT] = new ShopInfo(GOOD_TRY_MSRT, 40027, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_BENZSLS] = new ShopInfo(GOOD_TRY_BENZSLS, 40029, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_FERRARILA] = new ShopInfo(GOOD_TRY_FERRARILA, 40033, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_LAMBO750] = new ShopInfo(GOOD_TRY_LAMBO750, 40030, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_MCLARENP1] = new ShopInfo(GOOD_TRY_MCLARENP1, 40031, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_LAMBOVEN] = new ShopInfo(GOOD_TRY_LAMBOVEN, 40032, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, GOOD_ASTNV8, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_PAGANI] = new ShopInfo(GOOD_TRY_PAGANI, 40034, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MSRT, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_KONEI] = new ShopInfo(GOOD_TRY_KONEI, 40035, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_BENZSLS, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_BUGATTI] = new ShopInfo(GOOD_TRY_BUGATTI, 40036, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_FERRARILA, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_LYKAN] = new ShopInfo(GOOD_TRY_LYKAN, 40037, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_LAMBO750, null, null, null, null, 448, null, 449, 450);
        datas[GOOD_TRY_SHELBY] = new ShopInfo(GOOD_TRY_SHELBY, 40038, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, GOOD_MCLARENP1, null, null, null, null, 448, null, 449, 450);
        // GOOD_RUD_0 passes 0 as its eighth argument, unlike the other eight URD rows.
        datas[GOOD_RUD_0] = new ShopInfo(GOOD_RUD_0, 40039, 452, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_S13] = new ShopInfo(GOOD_URD_S13, 40040, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_S45] = new ShopInfo(GOOD_URD_S45, 40041, 452, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_A13] = new ShopInfo(GOOD_URD_A13, 40042, 452, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_A45] = new ShopInfo(GOOD_URD_A45, 40043, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_B13] = new ShopInfo(GOOD_URD_B13, 40044, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_B45] = new ShopInfo(GOOD_URD_B45, 40045, 452, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_C13] = new ShopInfo(GOOD_URD_C13, 40046, 452, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        datas[GOOD_URD_C45] = new ShopInfo(GOOD_URD_C45, 40047, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455);
        // GOOD_PNT_0 passes 0 as the eighth argument. Rows 48 to 51 rise from 18000 to 98000.
        datas[GOOD_PNT_0] = new ShopInfo(GOOD_PNT_0, 40048, 464, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 465, null, 466, 467);
        datas[GOOD_PNT_1] = new ShopInfo(GOOD_PNT_1, 40049, 464, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 465, null, 466, 467);
        datas[GOOD_PNT_2] = new ShopInfo(GOOD_PNT_2, 40050, 464, "SHOP_PNT", "All", 1, 1, 38000, null, 4, 1, null, null, null, null, 465, null, 466, 467);
        datas[GOOD_PNT_3] = new ShopInfo(GOOD_PNT_3, 40051, 464, "SHOP_PNT", "All", 1, 1, 78000, null, 4, 1, null, null, null, null, 465, null, 466, 467);
        datas[GOOD_PNT_4] = new ShopInfo(GOOD_PNT_4, 40052, 464, "SHOP_PNT", "All", 1, 1, 98000, null, 4, 1, null, null, null, null, 465, null, 466, 467);
        // Differs from the other PNT rows: it uses 468 to 471 in place of 464 to 467 and passes 0
        // as the seventh argument where they pass 1.
        datas[GOOD_PNT_ALL] = new ShopInfo(GOOD_PNT_ALL, 40053, 468, "SHOP_PNT", "All", 1, 0, 1800, null, 4, 1, null, null, null, null, 469, null, 470, 471);
        // GOOD_CPT_1 passes 0 as the eighth argument. Later rows rise in pairs, 8000, 18000, 28000
        // and 38000.
        datas[GOOD_CPT_1] = new ShopInfo(GOOD_CPT_1, 40054, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_2] = new ShopInfo(GOOD_CPT_2, 40055, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_3] = new ShopInfo(GOOD_CPT_3, 40056, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_4] = new ShopInfo(GOOD_CPT_4, 40057, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_5] = new ShopInfo(GOOD_CPT_5, 40058, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_6] = new ShopInfo(GOOD_CPT_6, 40059, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_7] = new ShopInfo(GOOD_CPT_7, 40060, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_8] = new ShopInfo(GOOD_CPT_8, 40061, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        datas[GOOD_CPT_9] = new ShopInfo(GOOD_CPT_9, 40062, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        // Passes 0 as the eighth argument, the same as GOOD_CPT_1, and otherwise repeats the
        // shared CPT values.
        datas[GOOD_CPT_EXAM] = new ShopInfo(GOOD_CPT_EXAM, 40063, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475);
        // The nine rank rows share every argument except the id, the second argument and the
        // eighth.
        datas[GOOD_TKT_RANK1] = new ShopInfo(GOOD_TKT_RANK1, 40064, 476, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK2] = new ShopInfo(GOOD_TKT_RANK2, 40065, 476, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK3] = new ShopInfo(GOOD_TKT_RANK3, 40066, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK4] = new ShopInfo(GOOD_TKT_RANK4, 40067, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK5] = new ShopInfo(GOOD_TKT_RANK5, 40068, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK6] = new ShopInfo(GOOD_TKT_RANK6, 40069, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK7] = new ShopInfo(GOOD_TKT_RANK7, 40070, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK8] = new ShopInfo(GOOD_TKT_RANK8, 40071, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        datas[GOOD_TKT_RANK9] = new ShopInfo(GOOD_TKT_RANK9, 40072, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479);
        // Uses 480 as the third, sixteenth and eighteenth arguments and 501 as the nineteenth. The
        // two gift rows below repeat the 480 and 501 pair in the last two positions.
        datas[GOOD_TKT_FREE] = new ShopInfo(GOOD_TKT_FREE, 40073, 480, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 480, null, 480, 501);
        // The thirteenth arguments are plain integers: GOOD_PNT_3 passes 50 here and GOOD_URD_S45
        // passes 40 on the next row. Renumbering those ids would change what the gift rows
        // receive.
        datas[GOOD_GIFT_1] = new ShopInfo(GOOD_GIFT_1, 40074, 492, "SHOP_GIFT", "All", 0, 0, 800, 4, 1, 100000, 3, GOOD_PNT_3, null, null, 494, null, 480, 501);
        datas[GOOD_GIFT_2] = new ShopInfo(GOOD_GIFT_2, 40075, 493, "SHOP_GIFT", "All", 1, 0, 900, 5, 1, 100000, 3, GOOD_URD_S45, null, null, 495, null, 480, 501);
        // Matches the GOOD_COIN_3 row in every argument except the id, the second argument (40076)
        // and the string tag, which is SHOP_HIDE.
        datas[GOOD_COIN_4] = new ShopInfo(GOOD_COIN_4, 40076, 435, "SHOP_HIDE", "All", 1, 0, 3000, 6, 1, 500000, null, null, null, null, 436, null, 437, 438);
    }
}
