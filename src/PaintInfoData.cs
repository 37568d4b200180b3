/// <summary>
/// Static table of every paint, grouped as 16 rows of 7. The first constructor argument of each
/// entry equals one COLOR_ constant, so ids run 0 to 111 with no gaps.
/// </summary>
public class PaintInfoData
{
    /// <summary>
    /// The ids follow row * 7 + column in datas, so an id finds its entry as datas[id / 7][id % 7].
    /// For example COLOR_LAMBOVEN_3 = 65 gives 65 / 7 = 9 and 65 % 7 = 2, which is row 9, third
    /// entry, and that entry has id 65. Adding or removing a constant in the middle moves every
    /// later id and breaks this rule.
    /// </summary>
    public const int COLOR_CAMARO_1 = 0;

    public const int COLOR_CAMARO_2 = 1;

    public const int COLOR_CAMARO_3 = 2;

    public const int COLOR_CAMARO_4 = 3;

    public const int COLOR_CAMARO_5 = 4;

    public const int COLOR_CAMARO_6 = 5;

    public const int COLOR_CAMARO_7 = 6;

    /// <summary>
    /// Each block of seven constants starts at a multiple of 7 (here 7 = 1 * 7). That keeps the
    /// block in line with the matching row of datas.
    /// </summary>
    public const int COLOR_TESLA_1 = 7;

    public const int COLOR_TESLA_2 = 8;

    public const int COLOR_TESLA_3 = 9;

    public const int COLOR_TESLA_4 = 10;

    public const int COLOR_TESLA_5 = 11;

    public const int COLOR_TESLA_6 = 12;

    public const int COLOR_TESLA_7 = 13;

    /// <summary>
    /// Block start 14 = 2 * 7, matching row 2 of datas.
    /// </summary>
    public const int COLOR_PSCH911_1 = 14;

    public const int COLOR_PSCH911_2 = 15;

    public const int COLOR_PSCH911_3 = 16;

    public const int COLOR_PSCH911_4 = 17;

    public const int COLOR_PSCH911_5 = 18;

    public const int COLOR_PSCH911_6 = 19;

    public const int COLOR_PSCH911_7 = 20;

    /// <summary>
    /// Block start 21 = 3 * 7, matching row 3 of datas.
    /// </summary>
    public const int COLOR_AUDIR8_1 = 21;

    public const int COLOR_AUDIR8_2 = 22;

    public const int COLOR_AUDIR8_3 = 23;

    public const int COLOR_AUDIR8_4 = 24;

    public const int COLOR_AUDIR8_5 = 25;

    public const int COLOR_AUDIR8_6 = 26;

    public const int COLOR_AUDIR8_7 = 27;

    /// <summary>
    /// Block start 28 = 4 * 7. Row 4 of datas passes 5 as its third argument, not 4, so that
    /// argument cannot be taken as the row index.
    /// </summary>
    public const int COLOR_MSRT_1 = 28;

    public const int COLOR_MSRT_2 = 29;

    public const int COLOR_MSRT_3 = 30;

    public const int COLOR_MSRT_4 = 31;

    public const int COLOR_MSRT_5 = 32;

    public const int COLOR_MSRT_6 = 33;

    public const int COLOR_MSRT_7 = 34;

    /// <summary>
    /// Block start 35 = 5 * 7. Row 5 of datas passes 4 as its third argument.
    /// </summary>
    public const int COLOR_ASTNV8_1 = 35;

    public const int COLOR_ASTNV8_2 = 36;

    public const int COLOR_ASTNV8_3 = 37;

    public const int COLOR_ASTNV8_4 = 38;

    public const int COLOR_ASTNV8_5 = 39;

    public const int COLOR_ASTNV8_6 = 40;

    public const int COLOR_ASTNV8_7 = 41;

    public const int COLOR_BENZSLS_1 = 42;

    public const int COLOR_BENZSLS_2 = 43;

    public const int COLOR_BENZSLS_3 = 44;

    public const int COLOR_BENZSLS_4 = 45;

    public const int COLOR_BENZSLS_5 = 46;

    public const int COLOR_BENZSLS_6 = 47;

    public const int COLOR_BENZSLS_7 = 48;

    /// <summary>
    /// Block start 49 = 7 * 7. Rows 7 to 10 of datas pass 8, 9, 10 and 7 as their third argument,
    /// so look rows up by id and not by that value.
    /// </summary>
    public const int COLOR_LAMBO750_1 = 49;

    public const int COLOR_LAMBO750_2 = 50;

    public const int COLOR_LAMBO750_3 = 51;

    public const int COLOR_LAMBO750_4 = 52;

    public const int COLOR_LAMBO750_5 = 53;

    public const int COLOR_LAMBO750_6 = 54;

    public const int COLOR_LAMBO750_7 = 55;

    public const int COLOR_MCLARENP1_1 = 56;

    public const int COLOR_MCLARENP1_2 = 57;

    public const int COLOR_MCLARENP1_3 = 58;

    public const int COLOR_MCLARENP1_4 = 59;

    public const int COLOR_MCLARENP1_5 = 60;

    public const int COLOR_MCLARENP1_6 = 61;

    public const int COLOR_MCLARENP1_7 = 62;

    public const int COLOR_LAMBOVEN_1 = 63;

    public const int COLOR_LAMBOVEN_2 = 64;

    public const int COLOR_LAMBOVEN_3 = 65;

    public const int COLOR_LAMBOVEN_4 = 66;

    public const int COLOR_LAMBOVEN_5 = 67;

    public const int COLOR_LAMBOVEN_6 = 68;

    public const int COLOR_LAMBOVEN_7 = 69;

    public const int COLOR_FERRARILA_1 = 70;

    public const int COLOR_FERRARILA_2 = 71;

    public const int COLOR_FERRARILA_3 = 72;

    public const int COLOR_FERRARILA_4 = 73;

    public const int COLOR_FERRARILA_5 = 74;

    public const int COLOR_FERRARILA_6 = 75;

    public const int COLOR_FERRARILA_7 = 76;

    /// <summary>
    /// Block start 77 = 11 * 7. From this row on, the third argument equals the row index again.
    /// </summary>
    public const int COLOR_PAGANI_1 = 77;

    public const int COLOR_PAGANI_2 = 78;

    public const int COLOR_PAGANI_3 = 79;

    public const int COLOR_PAGANI_4 = 80;

    public const int COLOR_PAGANI_5 = 81;

    public const int COLOR_PAGANI_6 = 82;

    public const int COLOR_PAGANI_7 = 83;

    public const int COLOR_KONEI_1 = 84;

    public const int COLOR_KONEI_2 = 85;

    public const int COLOR_KONEI_3 = 86;

    public const int COLOR_KONEI_4 = 87;

    public const int COLOR_KONEI_5 = 88;

    public const int COLOR_KONEI_6 = 89;

    public const int COLOR_KONEI_7 = 90;

    public const int COLOR_BUGATTI_1 = 91;

    public const int COLOR_BUGATTI_2 = 92;

    public const int COLOR_BUGATTI_3 = 93;

    public const int COLOR_BUGATTI_4 = 94;

    public const int COLOR_BUGATTI_5 = 95;

    public const int COLOR_BUGATTI_6 = 96;

    public const int COLOR_BUGATTI_7 = 97;

    public const int COLOR_LYKAN_1 = 98;

    public const int COLOR_LYKAN_2 = 99;

    public const int COLOR_LYKAN_3 = 100;

    public const int COLOR_LYKAN_4 = 101;

    public const int COLOR_LYKAN_5 = 102;

    public const int COLOR_LYKAN_6 = 103;

    public const int COLOR_LYKAN_7 = 104;

    /// <summary>
    /// Last block starts at 105 = 15 * 7 and ends at 111, the highest valid id.
    /// </summary>
    public const int COLOR_SHELBY_1 = 105;

    public const int COLOR_SHELBY_2 = 106;

    public const int COLOR_SHELBY_3 = 107;

    public const int COLOR_SHELBY_4 = 108;

    public const int COLOR_SHELBY_5 = 109;

    public const int COLOR_SHELBY_6 = 110;

    public const int COLOR_SHELBY_7 = 111;

    /// <summary>
    /// Equals 16 * 7, the number of entries in datas and one past the last id. A valid id satisfies
    /// 0 &lt;= id &lt; _ID_MAX. Add a model by appending seven constants after COLOR_SHELBY_7 and
    /// moving this up by 7.
    /// </summary>
    public const int _ID_MAX = 112;

    /// <summary>
    /// The outer size of 16 and each inner size of 7 must match the COLOR_ blocks and _ID_MAX. The
    /// first argument of each entry must equal its position as row * 7 + column. The second
    /// argument is always 34000 + id + 1, so 34001 to 34112; keep it in step when adding entries.
    /// The fourth argument always goes with the same nine numbers after it, for example 524 is
    /// always followed by 166, 0, 0, 255, 0, 0, 255, 0, 0. A paint reused across models therefore
    /// repeats the whole group, and changing one copy leaves the others unchanged. Within a row,
    /// every entry shares the same six numbers after the first "PIC-NA". The last argument follows
    /// 47, 48, 49, 49, 50, 50, 51 by column in every row. datas is readonly only at the reference,
    /// so its elements can still be overwritten at runtime.
    /// </summary>
    public static readonly PaintInfo[][] datas = new PaintInfo[16][]
    {
        new PaintInfo[7]
        {
            new PaintInfo(0, 34001, 0, 529, 253, 200, 102, 253, 200, 102, 255, 185, 29, "PIC-NA", 4, 14, 23, 153, 154, 156, "PIC-NA", 47),
            new PaintInfo(1, 34002, 0, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 4, 14, 23, 153, 154, 156, "PIC-NA", 48),
            new PaintInfo(2, 34003, 0, 540, 230, 235, 241, 230, 235, 241, 230, 235, 241, "PIC-NA", 4, 14, 23, 153, 154, 156, "PIC-NA", 49),
            new PaintInfo(3, 34004, 0, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 4, 14, 23, 153, 154, 156, "PIC-NA", 49),
            new PaintInfo(4, 34005, 0, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 4, 14, 23, 153, 154, 156, "PIC-NA", 50),
            new PaintInfo(5, 34006, 0, 535, 25, 134, 179, 8, 101, 139, 3, 172, 201, "PIC-NA", 4, 14, 23, 153, 154, 156, "PIC-NA", 50),
            new PaintInfo(6, 34007, 0, 542, 33, 35, 44, 48, 53, 70, 30, 30, 30, "PIC-NA", 4, 14, 23, 153, 154, 156, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(7, 34008, 1, 543, 223, 210, 183, 247, 216, 151, 159, 155, 202, "PIC-NA", 49, 53, 65, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(8, 34009, 1, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 49, 53, 65, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(9, 34010, 1, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 49, 53, 65, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(10, 34011, 1, 534, 24, 61, 152, 0, 73, byte.MaxValue, 26, 21, 55, "PIC-NA", 49, 53, 65, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(11, 34012, 1, 539, 207, 222, 244, 207, 222, 244, 157, 164, 174, "PIC-NA", 49, 53, 65, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(12, 34013, 1, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 49, 53, 65, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(13, 34014, 1, 542, 33, 35, 44, 48, 53, 70, 30, 30, 30, "PIC-NA", 49, 53, 65, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(14, 34015, 2, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(15, 34016, 2, 533, 67, 128, 215, 0, 67, 234, 80, 150, 249, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(16, 34017, 2, 540, 230, 235, 241, 230, 235, 241, 230, 235, 241, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(17, 34018, 2, 530, byte.MaxValue, 230, 0, byte.MaxValue, 230, 0, 192, 156, 29, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(18, 34019, 2, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(19, 34020, 2, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(20, 34021, 2, 532, 39, 57, 50, 78, 114, 100, 18, 74, 74, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(21, 34022, 3, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 105, 105, 105, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(22, 34023, 3, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 105, 105, 105, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(23, 34024, 3, 539, 207, 222, 244, 207, 222, 244, 157, 164, 174, "PIC-NA", 105, 105, 105, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(24, 34025, 3, 534, 24, 61, 152, 0, 73, byte.MaxValue, 26, 21, 55, "PIC-NA", 105, 105, 105, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(25, 34026, 3, 542, 33, 35, 44, 48, 53, 70, 30, 30, 30, "PIC-NA", 105, 105, 105, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(26, 34027, 3, 530, byte.MaxValue, 230, 0, byte.MaxValue, 230, 0, 192, 156, 29, "PIC-NA", 105, 105, 105, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(27, 34028, 3, 538, 189, 39, 178, 38, 63, 164, byte.MaxValue, 0, 155, "PIC-NA", 105, 105, 105, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(28, 34029, 5, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 66, 75, 84, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(29, 34030, 5, 534, 24, 61, 152, 0, 73, byte.MaxValue, 26, 21, 55, "PIC-NA", 66, 75, 84, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(30, 34031, 5, 529, 253, 200, 102, 253, 200, 102, byte.MaxValue, 185, 29, "PIC-NA", 66, 75, 84, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(31, 34032, 5, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 66, 75, 84, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(32, 34033, 5, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 66, 75, 84, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(33, 34034, 5, 544, 198, 175, 133, 194, 175, 145, 118, 98, 65, "PIC-NA", 66, 75, 84, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(34, 34035, 5, 535, 25, 134, 179, 8, 101, 139, 3, 172, 201, "PIC-NA", 66, 75, 84, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(35, 34036, 4, 530, byte.MaxValue, 230, 0, byte.MaxValue, 230, 0, 192, 156, 29, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(36, 34037, 4, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(37, 34038, 4, 534, 24, 61, 152, 0, 73, byte.MaxValue, 26, 21, 55, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(38, 34039, 4, 540, 230, 235, 241, 230, 235, 241, 230, 235, 241, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(39, 34040, 4, 542, 33, 35, 44, 48, 53, 70, 30, 30, 30, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(40, 34041, 4, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(41, 34042, 4, 543, 223, 210, 183, 247, 216, 151, 159, 155, 202, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(42, 34043, 6, 540, 230, 235, 241, 230, 235, 241, 230, 235, 241, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(43, 34044, 6, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(44, 34045, 6, 530, byte.MaxValue, 230, 0, byte.MaxValue, 230, 0, 192, 156, 29, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(45, 34046, 6, 538, 189, 39, 178, 38, 63, 164, byte.MaxValue, 0, 155, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(46, 34047, 6, 535, 25, 134, 179, 8, 101, 139, 3, 172, 201, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(47, 34048, 6, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(48, 34049, 6, 544, 198, 175, 133, 194, 175, 145, 118, 98, 65, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(49, 34050, 8, 529, 253, 200, 102, 253, 200, 102, byte.MaxValue, 185, 29, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(50, 34051, 8, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(51, 34052, 8, 533, 67, 128, 215, 0, 67, 234, 80, 150, 249, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(52, 34053, 8, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(53, 34054, 8, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(54, 34055, 8, 539, 207, 222, 244, 207, 222, 244, 157, 164, 174, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(55, 34056, 8, 527, 199, 84, 183, 221, 25, 194, byte.MaxValue, 139, 239, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(56, 34057, 9, 530, byte.MaxValue, 230, 0, byte.MaxValue, 230, 0, 192, 156, 29, "PIC-NA", 0, 0, 0, 82, 75, 70, "PIC-NA", 47),
            new PaintInfo(57, 34058, 9, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 0, 0, 0, 82, 75, 70, "PIC-NA", 48),
            new PaintInfo(58, 34059, 9, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 0, 0, 0, 82, 75, 70, "PIC-NA", 49),
            new PaintInfo(59, 34060, 9, 540, 230, 235, 241, 230, 235, 241, 230, 235, 241, "PIC-NA", 0, 0, 0, 82, 75, 70, "PIC-NA", 49),
            new PaintInfo(60, 34061, 9, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 0, 0, 0, 82, 75, 70, "PIC-NA", 50),
            new PaintInfo(61, 34062, 9, 535, 25, 134, 179, 8, 101, 139, 3, 172, 201, "PIC-NA", 0, 0, 0, 82, 75, 70, "PIC-NA", 50),
            new PaintInfo(62, 34063, 9, 544, 198, 175, 133, 194, 175, 145, 118, 98, 65, "PIC-NA", 0, 0, 0, 82, 75, 70, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(63, 34064, 10, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 0, 0, 0, 26, 27, 34, "PIC-NA", 47),
            new PaintInfo(64, 34065, 10, 540, 230, 235, 241, 230, 235, 241, 230, 235, 241, "PIC-NA", 0, 0, 0, 26, 27, 34, "PIC-NA", 48),
            new PaintInfo(65, 34066, 10, 529, 253, 200, 102, 253, 200, 102, byte.MaxValue, 185, 29, "PIC-NA", 0, 0, 0, 26, 27, 34, "PIC-NA", 49),
            new PaintInfo(66, 34067, 10, 533, 67, 128, 215, 0, 67, 234, 80, 150, 249, "PIC-NA", 0, 0, 0, 26, 27, 34, "PIC-NA", 49),
            new PaintInfo(67, 34068, 10, 538, 189, 39, 178, 38, 63, 164, byte.MaxValue, 0, 155, "PIC-NA", 0, 0, 0, 26, 27, 34, "PIC-NA", 50),
            new PaintInfo(68, 34069, 10, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 0, 0, 0, 26, 27, 34, "PIC-NA", 50),
            new PaintInfo(69, 34070, 10, 536, 31, 105, 102, 66, 0, byte.MaxValue, 10, 175, 78, "PIC-NA", 0, 0, 0, 26, 27, 34, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(70, 34071, 7, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 57, 68, 88, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(71, 34072, 7, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 57, 68, 88, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(72, 34073, 7, 529, 253, 200, 102, 253, 200, 102, byte.MaxValue, 185, 29, "PIC-NA", 57, 68, 88, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(73, 34074, 7, 534, 24, 61, 152, 0, 73, byte.MaxValue, 26, 21, 55, "PIC-NA", 57, 68, 88, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(74, 34075, 7, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 57, 68, 88, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(75, 34076, 7, 542, 33, 35, 44, 48, 53, 70, 30, 30, 30, "PIC-NA", 57, 68, 88, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(76, 34077, 7, 545, 245, 211, 199, 213, 143, 196, 200, 188, 158, "PIC-NA", 57, 68, 88, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(77, 34078, 11, 543, 223, 210, 183, 247, 216, 151, 159, 155, 202, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(78, 34079, 11, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(79, 34080, 11, 541, 125, 125, 136, 135, 135, 137, 85, 88, 101, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(80, 34081, 11, 529, 253, 200, 102, 253, 200, 102, byte.MaxValue, 185, 29, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(81, 34082, 11, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(82, 34083, 11, 535, 25, 134, 179, 8, 101, 139, 3, 172, 201, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(83, 34084, 11, 544, 198, 175, 133, 194, 175, 145, 118, 98, 65, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(84, 34085, 12, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 110, 110, 126, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(85, 34086, 12, 528, byte.MaxValue, 97, 57, 200, 100, 21, byte.MaxValue, 9, 0, "PIC-NA", 110, 110, 126, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(86, 34087, 12, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 110, 110, 126, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(87, 34088, 12, 529, 253, 200, 102, 253, 200, 102, byte.MaxValue, 185, 29, "PIC-NA", 110, 110, 126, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(88, 34089, 12, 539, 207, 222, 244, 207, 222, 244, 157, 164, 174, "PIC-NA", 110, 110, 126, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(89, 34090, 12, 537, 19, 59, 98, 24, 143, 167, 0, 85, 201, "PIC-NA", 110, 110, 126, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(90, 34091, 12, 545, 245, 211, 199, 213, 143, 196, 200, 188, 158, "PIC-NA", 110, 110, 126, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(91, 34092, 13, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(92, 34093, 13, 535, 25, 134, 179, 8, 101, 139, 3, 172, 201, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(93, 34094, 13, 538, 189, 39, 178, 38, 63, 164, byte.MaxValue, 0, 155, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(94, 34095, 13, 539, 207, 222, 244, 207, 222, 244, 157, 164, 174, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(95, 34096, 13, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(96, 34097, 13, 545, 245, 211, 199, 213, 143, 196, 200, 188, 158, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(97, 34098, 13, 544, 198, 175, 133, 194, 175, 145, 118, 98, 65, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(98, 34099, 14, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 25, 25, 25, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(99, 34100, 14, 539, 207, 222, 244, 207, 222, 244, 157, 164, 174, "PIC-NA", 25, 25, 25, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(100, 34101, 14, 533, 67, 128, 215, 0, 67, 234, 80, 150, 249, "PIC-NA", 25, 25, 25, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(101, 34102, 14, 529, 253, 200, 102, 253, 200, 102, byte.MaxValue, 185, 29, "PIC-NA", 25, 25, 25, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(102, 34103, 14, 531, 50, 205, 50, 0, 202, 0, 50, byte.MaxValue, 0, "PIC-NA", 25, 25, 25, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(103, 34104, 14, 542, 33, 35, 44, 48, 53, 70, 30, 30, 30, "PIC-NA", 25, 25, 25, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(104, 34105, 14, 545, 245, 211, 199, 213, 143, 196, 200, 188, 158, "PIC-NA", 25, 25, 25, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        },
        new PaintInfo[7]
        {
            new PaintInfo(105, 34106, 15, 540, 230, 235, 241, 230, 235, 241, 230, 235, 241, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 47),
            new PaintInfo(106, 34107, 15, 536, 31, 105, 102, 66, 0, byte.MaxValue, 10, 175, 78, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 48),
            new PaintInfo(107, 34108, 15, 527, 199, 84, 183, 221, 25, 194, byte.MaxValue, 139, 239, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(108, 34109, 15, 524, 166, 0, 0, byte.MaxValue, 0, 0, byte.MaxValue, 0, 0, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 49),
            new PaintInfo(109, 34110, 15, 543, 223, 210, 183, 247, 216, 151, 159, 155, 202, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(110, 34111, 15, 544, 198, 175, 133, 194, 175, 145, 118, 98, 65, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 50),
            new PaintInfo(111, 34112, 15, 545, 245, 211, 199, 213, 143, 196, 200, 188, 158, "PIC-NA", 87, 85, 108, byte.MaxValue, byte.MaxValue, byte.MaxValue, "PIC-NA", 51)
        }
    };
}
