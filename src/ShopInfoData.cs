/// <summary>
/// Defines a fixed catalogue of 76 shop rows as a public static array of ShopInfo objects, with one
/// integer constant naming each slot. Each constant is both the array index and the first
/// constructor argument of the row in that slot, so datas[GOOD_COIN_2] returns the row built with
/// GOOD_COIN_2. Rows sit in contiguous blocks that share a label string, a third argument and three
/// trailing numbers. The car block and the trial block line up one to one by position. The array is
/// built during type initialization and is then shared, mutable state for every caller.
/// </summary>
public class ShopInfoData {
    /// <summary>
    /// Slots 0 to 2 are the "SHOP_COIN" rows. All three share 435 as the third argument and end
    /// with 436, null, 437, 438. The ninth argument is null for slot 0, then 8.0f and 6.0f. The
    /// eleventh argument rises from 40000 to 200000 to 500000 as the eighth rises from 400 to 1600
    /// to 3000.
    /// </summary>
    public const int GOOD_COIN_1 = 0;
    public const int GOOD_COIN_2 = 1;
    public const int GOOD_COIN_3 = 2;
    /// <summary>
    /// Slots 3 to 5 are the "SHOP_N2O" rows, with 439 as the third argument and 440, 442 in the
    /// tail. They repeat the coin rows' ninth-argument pattern of null, 8.0f and 6.0f, but carry 3
    /// rather than 1 as the tenth argument, with 10, 50 and 150 as the eleventh.
    /// </summary>
    public const int GOOD_N2O_1 = 3;
    public const int GOOD_N2O_2 = 4;
    public const int GOOD_N2O_3 = 5;
    /// <summary>
    /// Slots 6 to 21 are sixteen "SHOP_CAR" rows that all carry 2 as the tenth argument. Their
    /// eleventh argument runs 0 to 15 in slot order, so it equals the slot minus 6: slot 9 carries
    /// 3. The second argument is not in slot order here: slot 10 carries 40012, slot 11 carries
    /// 40011 and slot 13 carries 40017. Code that maps that value back to a slot has to look it up
    /// rather than subtract 40001.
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
    /// Slots 22 to 37 are the "SHOP_TRYCAR" rows, in the same order as the car block. Each trial
    /// slot is its car slot plus 16 and carries the same eleventh argument: slot 24 and slot 8 both
    /// carry 2. Reordering either block on its own breaks this pairing. The second argument swaps
    /// here as well, with 40028 at slot 26, 40027 at slot 27 and 40033 at slot 29.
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
    /// Slot 38 is spelled GOOD_RUD_0, unlike its neighbours, yet its row uses the "SHOP_URD" label
    /// and the same 452 and 453 to 455 values as slots 39 to 46. Its eighth argument is 0.
    /// </summary>
    public const int GOOD_RUD_0 = 38;
    /// <summary>
    /// Slots 39 to 46 form four pairs, S, A, B and C, each with a 13 and a 45 suffix. All of them
    /// have 5 as the tenth argument and 1 as the eleventh. Within each pair the eighth argument
    /// rises: 5000 and 10000, 3000 and 5000, 1000 and 2000, 500 and 1000.
    /// </summary>
    public const int GOOD_URD_S13 = 39;
    public const int GOOD_URD_S45 = 40;
    public const int GOOD_URD_A13 = 41;
    public const int GOOD_URD_A45 = 42;
    public const int GOOD_URD_B13 = 43;
    public const int GOOD_URD_B45 = 44;
    public const int GOOD_URD_C13 = 45;
    public const int GOOD_URD_C45 = 46;
    /// <summary>
    /// Slots 47 to 51 are "SHOP_PNT" rows with 464 as the third argument and 465 to 467 in the
    /// tail. The seventh argument is 1 for slots 47 and 48 and 0 for slots 49 to 51.
    /// </summary>
    public const int GOOD_PNT_0 = 47;
    public const int GOOD_PNT_1 = 48;
    public const int GOOD_PNT_2 = 49;
    public const int GOOD_PNT_3 = 50;
    public const int GOOD_PNT_4 = 51;
    /// <summary>
    /// Slot 52 shares the "SHOP_PNT" label but uses 468 and 469 to 471 instead. Grouping rows by
    /// label therefore gives a different set from grouping them by third argument.
    /// </summary>
    public const int GOOD_PNT_ALL = 52;
    /// <summary>
    /// Slots 53 to 61 are "SHOP_CPT" rows with 0 as the sixth argument, 1 as the seventh and 6 as
    /// the tenth. After slot 53's 0, the eighth argument rises in pairs: 8000, 8000, 18000, 18000,
    /// 28000, 28000, 38000, 38000.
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
    /// Slot 62 stays in the same block and, like slot 53, carries 0 as the eighth argument.
    /// </summary>
    public const int GOOD_CPT_EXAM = 62;
    /// <summary>
    /// Slots 63 to 71 are "SHOP_TKT" rows with 7 as the tenth argument. The eighth argument is 2800
    /// for the first two rows, 3800 for the next two and 4800 for the last five.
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
    /// Slot 72 keeps the "SHOP_TKT" label but puts 480 in the third, sixteenth and eighteenth
    /// positions and ends with 501. That is the same 480, 501 tail the gift rows use.
    /// </summary>
    public const int GOOD_TKT_FREE = 72;
    /// <summary>
    /// Slots 73 and 74 are the only rows with non-null twelfth and thirteenth arguments: 3 and 100,
    /// then 3 and 40. Each has its own third argument (492, 493) and sixteenth (494, 495), while
    /// the tenth argument is 1, as in the coin rows.
    /// </summary>
    public const int GOOD_GIFT_1 = 73;
    public const int GOOD_GIFT_2 = 74;
    /// <summary>
    /// Slot 75 comes after the gifts but reuses the coin rows' 435 and 436 to 438 values under the
    /// label "SHOP_HIDE". Appending it at the end left every earlier index unchanged. Because these
    /// are const, their values are compiled into the code that uses them, so renumbering means
    /// rebuilding every assembly that refers to them.
    /// </summary>
    public const int GOOD_COIN_4 = 75;
    /// <summary>
    /// Sets the array length, so the valid indices are 0 to 75. C# requires an array initializer
    /// with an explicit size to list exactly that many elements. Adding a constant therefore means
    /// raising this value and adding a row at the matching position, or the build fails.
    /// </summary>
    public const int _ID_MAX = 76;
    /// <summary>
    /// The initializer fills positions in the order the rows are written, and nothing checks a
    /// row's first argument against its position, so rows must stay in constant order. The field is
    /// neither readonly nor copied on access: assigning to datas or to one of its elements changes
    /// what every reader sees. An index outside 0 to 75 throws IndexOutOfRangeException.
    /// </summary>
    public static ShopInfo[] datas = new ShopInfo[_ID_MAX] {
        new ShopInfo(GOOD_COIN_1, 40001, 435, "SHOP_COIN", "All", 1, 0, 400, null, 1, 40000, null, null, null, null, 436, null, 437, 438),
        new ShopInfo(GOOD_COIN_2, 40002, 435, "SHOP_COIN", "All", 1, 0, 1600, 8.0f, 1, 200000, null, null, null, null, 436, null, 437, 438),
        new ShopInfo(GOOD_COIN_3, 40003, 435, "SHOP_COIN", "All", 1, 0, 3000, 6.0f, 1, 500000, null, null, null, null, 436, null, 437, 438),
        new ShopInfo(GOOD_N2O_1, 40004, 439, "SHOP_N2O", "All", 1, 0, 200, null, 3, 10, null, null, null, null, 440, null, 441, 442),
        new ShopInfo(GOOD_N2O_2, 40005, 439, "SHOP_N2O", "All", 1, 0, 800, 8.0f, 3, 50, null, null, null, null, 440, null, 441, 442),
        new ShopInfo(GOOD_N2O_3, 40006, 439, "SHOP_N2O", "All", 1, 0, 1800, 6.0f, 3, 150, null, null, null, null, 440, null, 441, 442),
        new ShopInfo(GOOD_CAMARO, 40007, 443, "SHOP_CAR", "All", 0, 1, 0, null, 2, 0, null, null, null, null, 444, null, 445, 446),            // CAMARO
        new ShopInfo(GOOD_TESLA, 40008, 443, "SHOP_CAR", "All", 0, 1, 28000, null, 2, 1, null, null, null, null, 444, null, 445, 446),         // TESLA
        new ShopInfo(GOOD_PSCH911, 40009, 443, "SHOP_CAR", "All", 0, 0, 800, null, 2, 2, null, null, null, null, 444, null, 445, 446),         // PSCH911
        new ShopInfo(GOOD_AUDIR8, 40010, 443, "SHOP_CAR", "All", 0, 1, 170000, null, 2, 3, null, null, null, null, 444, null, 445, 446),       // AUDIR8
        new ShopInfo(GOOD_ASTNV8, 40012, 443, "SHOP_CAR", "All", 0, 0, 1200, null, 2, 4, null, null, null, null, 444, null, 445, 446),         // ASTNV8
        new ShopInfo(GOOD_MSRT, 40011, 443, "SHOP_CAR", "All", 0, 0, 1400, null, 2, 5, null, null, null, null, 444, null, 445, 446),           // MSRT
        new ShopInfo(GOOD_BENZSLS, 40013, 443, "SHOP_CAR", "All", 0, 1, 270000, null, 2, 6, null, null, null, null, 444, null, 445, 446),      // BENZSLS
        new ShopInfo(GOOD_FERRARILA, 40017, 443, "SHOP_CAR", "All", 0, 0, 1800, null, 2, 7, null, null, null, null, 444, null, 445, 446),      // FERRARILA
        new ShopInfo(GOOD_LAMBO750, 40014, 443, "SHOP_CAR", "All", 0, 0, 2000, null, 2, 8, null, null, null, null, 444, null, 445, 446),       // LAMBO750
        new ShopInfo(GOOD_MCLARENP1, 40015, 443, "SHOP_CAR", "All", 0, 0, 2200, null, 2, 9, null, null, null, null, 444, null, 445, 446),      // MCLARENP1
        new ShopInfo(GOOD_LAMBOVEN, 40016, 443, "SHOP_CAR", "All", 0, 0, 2400, null, 2, 10, null, null, null, null, 444, null, 445, 446),      // LAMBOVEN
        new ShopInfo(GOOD_PAGANI, 40018, 443, "SHOP_CAR", "All", 0, 0, 2800, null, 2, 11, null, null, null, null, 444, null, 445, 446),        // PAGANI
        new ShopInfo(GOOD_KONEI, 40019, 443, "SHOP_CAR", "All", 0, 0, 3000, null, 2, 12, null, null, null, null, 444, null, 445, 446),         // KONEI
        new ShopInfo(GOOD_BUGATTI, 40020, 443, "SHOP_CAR", "All", 0, 1, 580000, null, 2, 13, null, null, null, null, 444, null, 445, 446),     // BUGATTI
        new ShopInfo(GOOD_LYKAN, 40021, 443, "SHOP_CAR", "All", 0, 1, 780000, null, 2, 14, null, null, null, null, 444, null, 445, 446),       // LYKAN
        new ShopInfo(GOOD_SHELBY, 40022, 443, "SHOP_CAR", "All", 0, 1, 980000, null, 2, 15, null, null, null, null, 444, null, 445, 446),      // SHELBY
        new ShopInfo(GOOD_TRY_CAMARO, 40023, 447, "SHOP_TRYCAR", "All", 1, 1, 0, null, 2, 0, null, null, null, null, 448, null, 449, 450),         // TRY_CAMARO
        new ShopInfo(GOOD_TRY_TESLA, 40024, 447, "SHOP_TRYCAR", "All", 1, 1, 4000, null, 2, 1, null, null, null, null, 448, null, 449, 450),       // TRY_TESLA
        new ShopInfo(GOOD_TRY_PSCH911, 40025, 447, "SHOP_TRYCAR", "All", 1, 1, 6000, null, 2, 2, null, null, null, null, 448, null, 449, 450),     // TRY_PSCH911
        new ShopInfo(GOOD_TRY_AUDIR8, 40026, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 3, null, null, null, null, 448, null, 449, 450),      // TRY_AUDIR8
        new ShopInfo(GOOD_TRY_ASTNV8, 40028, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 4, null, null, null, null, 448, null, 449, 450),      // TRY_ASTNV8
        new ShopInfo(GOOD_TRY_MSRT, 40027, 447, "SHOP_TRYCAR", "All", 1, 1, 8000, null, 2, 5, null, null, null, null, 448, null, 449, 450),        // TRY_MSRT
        new ShopInfo(GOOD_TRY_BENZSLS, 40029, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 6, null, null, null, null, 448, null, 449, 450),    // TRY_BENZSLS
        new ShopInfo(GOOD_TRY_FERRARILA, 40033, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 7, null, null, null, null, 448, null, 449, 450),  // TRY_FERRARILA
        new ShopInfo(GOOD_TRY_LAMBO750, 40030, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 8, null, null, null, null, 448, null, 449, 450),   // TRY_LAMBO750
        new ShopInfo(GOOD_TRY_MCLARENP1, 40031, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 9, null, null, null, null, 448, null, 449, 450),  // TRY_MCLARENP1
        new ShopInfo(GOOD_TRY_LAMBOVEN, 40032, 447, "SHOP_TRYCAR", "All", 1, 1, 18000, null, 2, 10, null, null, null, null, 448, null, 449, 450),  // TRY_LAMBOVEN
        new ShopInfo(GOOD_TRY_PAGANI, 40034, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 11, null, null, null, null, 448, null, 449, 450),    // TRY_PAGANI
        new ShopInfo(GOOD_TRY_KONEI, 40035, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 12, null, null, null, null, 448, null, 449, 450),     // TRY_KONEI
        new ShopInfo(GOOD_TRY_BUGATTI, 40036, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 13, null, null, null, null, 448, null, 449, 450),   // TRY_BUGATTI
        new ShopInfo(GOOD_TRY_LYKAN, 40037, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 14, null, null, null, null, 448, null, 449, 450),     // TRY_LYKAN
        new ShopInfo(GOOD_TRY_SHELBY, 40038, 447, "SHOP_TRYCAR", "All", 1, 1, 28000, null, 2, 15, null, null, null, null, 448, null, 449, 450),    // TRY_SHELBY
        new ShopInfo(GOOD_RUD_0, 40039, 452, "SHOP_URD", "All", 1, 1, 0, null, 5, 1, null, null, null, null, 453, null, 454, 455),         // URD_00
        new ShopInfo(GOOD_URD_S13, 40040, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455),    // URD_S13
        new ShopInfo(GOOD_URD_S45, 40041, 452, "SHOP_URD", "All", 1, 1, 10000, null, 5, 1, null, null, null, null, 453, null, 454, 455),   // URD_S45
        new ShopInfo(GOOD_URD_A13, 40042, 452, "SHOP_URD", "All", 1, 1, 3000, null, 5, 1, null, null, null, null, 453, null, 454, 455),    // URD_A13
        new ShopInfo(GOOD_URD_A45, 40043, 452, "SHOP_URD", "All", 1, 1, 5000, null, 5, 1, null, null, null, null, 453, null, 454, 455),    // URD_A45
        new ShopInfo(GOOD_URD_B13, 40044, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455),    // URD_B13
        new ShopInfo(GOOD_URD_B45, 40045, 452, "SHOP_URD", "All", 1, 1, 2000, null, 5, 1, null, null, null, null, 453, null, 454, 455),    // URD_B45
        new ShopInfo(GOOD_URD_C13, 40046, 452, "SHOP_URD", "All", 1, 1, 500, null, 5, 1, null, null, null, null, 453, null, 454, 455),     // URD_C13
        new ShopInfo(GOOD_URD_C45, 40047, 452, "SHOP_URD", "All", 1, 1, 1000, null, 5, 1, null, null, null, null, 453, null, 454, 455),    // URD_C45
        new ShopInfo(GOOD_PNT_0, 40048, 464, "SHOP_PNT", "All", 1, 1, 0, null, 4, 1, null, null, null, null, 465, null, 466, 467),         // PNT_0
        new ShopInfo(GOOD_PNT_1, 40049, 464, "SHOP_PNT", "All", 1, 1, 18000, null, 4, 1, null, null, null, null, 465, null, 466, 467),     // PNT_1
        new ShopInfo(GOOD_PNT_2, 40050, 464, "SHOP_PNT", "All", 1, 0, 200, null, 4, 1, null, null, null, null, 465, null, 466, 467),       // PNT_2
        new ShopInfo(GOOD_PNT_3, 40051, 464, "SHOP_PNT", "All", 1, 0, 600, null, 4, 1, null, null, null, null, 465, null, 466, 467),       // PNT_3
        new ShopInfo(GOOD_PNT_4, 40052, 464, "SHOP_PNT", "All", 1, 0, 800, null, 4, 1, null, null, null, null, 465, null, 466, 467),       // PNT_4
        new ShopInfo(GOOD_PNT_ALL, 40053, 468, "SHOP_PNT", "All", 1, 0, 1800, null, 4, 1, null, null, null, null, 469, null, 470, 471),    // PNT_ALL
        new ShopInfo(GOOD_CPT_1, 40054, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475),         // CPT_01
        new ShopInfo(GOOD_CPT_2, 40055, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475),      // CPT_02
        new ShopInfo(GOOD_CPT_3, 40056, 472, "SHOP_CPT", "All", 0, 1, 8000, null, 6, 1, null, null, null, null, 473, null, 474, 475),      // CPT_03
        new ShopInfo(GOOD_CPT_4, 40057, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475),     // CPT_04
        new ShopInfo(GOOD_CPT_5, 40058, 472, "SHOP_CPT", "All", 0, 1, 18000, null, 6, 1, null, null, null, null, 473, null, 474, 475),     // CPT_05
        new ShopInfo(GOOD_CPT_6, 40059, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475),     // CPT_06
        new ShopInfo(GOOD_CPT_7, 40060, 472, "SHOP_CPT", "All", 0, 1, 28000, null, 6, 1, null, null, null, null, 473, null, 474, 475),     // CPT_07
        new ShopInfo(GOOD_CPT_8, 40061, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475),     // CPT_08
        new ShopInfo(GOOD_CPT_9, 40062, 472, "SHOP_CPT", "All", 0, 1, 38000, null, 6, 1, null, null, null, null, 473, null, 474, 475),     // CPT_09
        new ShopInfo(GOOD_CPT_EXAM, 40063, 472, "SHOP_CPT", "All", 0, 1, 0, null, 6, 1, null, null, null, null, 473, null, 474, 475),      // CPT_EXAM
        new ShopInfo(GOOD_TKT_RANK1, 40064, 476, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK1
        new ShopInfo(GOOD_TKT_RANK2, 40065, 476, "SHOP_TKT", "All", 1, 1, 2800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK2
        new ShopInfo(GOOD_TKT_RANK3, 40066, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK3
        new ShopInfo(GOOD_TKT_RANK4, 40067, 476, "SHOP_TKT", "All", 1, 1, 3800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK4
        new ShopInfo(GOOD_TKT_RANK5, 40068, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK5
        new ShopInfo(GOOD_TKT_RANK6, 40069, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK6
        new ShopInfo(GOOD_TKT_RANK7, 40070, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK7
        new ShopInfo(GOOD_TKT_RANK8, 40071, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK8
        new ShopInfo(GOOD_TKT_RANK9, 40072, 476, "SHOP_TKT", "All", 1, 1, 4800, null, 7, 1, null, null, null, null, 477, null, 478, 479),  // TKT_RANK9
        new ShopInfo(GOOD_TKT_FREE, 40073, 480, "SHOP_TKT", "All", 1, 1, 0, null, 7, 1, null, null, null, null, 480, null, 480, 501),      // TKT_FREE
        new ShopInfo(GOOD_GIFT_1, 40074, 492, "SHOP_GIFT", "All", 0, 0, 1800, 4.5f, 1, 200000, 3, 100, null, null, 494, null, 480, 501),
        new ShopInfo(GOOD_GIFT_2, 40075, 493, "SHOP_GIFT", "All", 1, 0, 900, 5.0f, 1, 100000, 3, 40, null, null, 495, null, 480, 501),
        new ShopInfo(GOOD_COIN_4, 40076, 435, "SHOP_HIDE", "All", 1, 0, 900, 6.0f, 1, 150000, null, null, null, null, 436, null, 437, 438),
    };
}
