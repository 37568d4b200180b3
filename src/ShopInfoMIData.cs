/// <summary>
/// Defines a fixed shop catalog: a table of ShopInfo records, plus int constants that name
/// positions in that table. The constants run from 0 to 75 in blocks: coins, N2O, cars, trial cars,
/// URD, points, coin points, tickets, gifts and one hidden coin entry. Each constant's value equals
/// the index argument of the record stored at that position, so datas[GOOD_TESLA] returns the
/// record built with index 7. _ID_MAX is one past the last slot and sets the array length. There
/// are no methods; the table is built once when the class is first initialized, and nothing in this
/// class changes it afterwards.
/// </summary>
public class ShopInfoMIData
{
    /// <summary>
    /// コインA
    /// </summary>
    public const int GOOD_COIN_1 = 0;

    /// <summary>
    /// コインB
    /// </summary>
    public const int GOOD_COIN_2 = 1;

    /// <summary>
    /// コインC
    /// </summary>
    public const int GOOD_COIN_3 = 2;

    /// <summary>
    /// N2O×1
    /// </summary>
    public const int GOOD_N2O_1 = 3;

    /// <summary>
    /// N2O×3
    /// </summary>
    public const int GOOD_N2O_2 = 4;

    /// <summary>
    /// N2O×5
    /// </summary>
    public const int GOOD_N2O_3 = 5;

    /// <summary>
    /// カマロ
    /// </summary>
    public const int GOOD_CAMARO = 6;

    /// <summary>
    /// テスラ
    /// </summary>
    public const int GOOD_TESLA = 7;

    /// <summary>
    /// 911
    /// </summary>
    public const int GOOD_PSCH911 = 8;

    /// <summary>
    /// R8
    /// </summary>
    public const int GOOD_AUDIR8 = 9;

    /// <summary>
    /// Aston
    /// </summary>
    public const int GOOD_ASTNV8 = 10;

    /// <summary>
    /// Merdes
    /// </summary>
    public const int GOOD_MSRT = 11;

    /// <summary>
    /// ベンツSLS
    /// </summary>
    public const int GOOD_BENZSLS = 12;

    /// <summary>
    /// フェラーリ
    /// </summary>
    public const int GOOD_FERRARILA = 13;

    /// <summary>
    /// ランボルギーニ750
    /// </summary>
    public const int GOOD_LAMBO750 = 14;

    /// <summary>
    /// マクラーレン
    /// </summary>
    public const int GOOD_MCLARENP1 = 15;

    /// <summary>
    /// ランボルギーニVEN
    /// </summary>
    public const int GOOD_LAMBOVEN = 16;

    /// <summary>
    /// パガーニ
    /// </summary>
    public const int GOOD_PAGANI = 17;

    /// <summary>
    /// ケーニセグ一撃
    /// </summary>
    public const int GOOD_KONEI = 18;

    /// <summary>
    /// ブガッティ
    /// </summary>
    public const int GOOD_BUGATTI = 19;

    /// <summary>
    /// リカンHP
    /// </summary>
    public const int GOOD_LYKAN = 20;

    /// <summary>
    /// シェルビーコブラ
    /// </summary>
    public const int GOOD_SHELBY = 21;

    // TRY

    /// <summary>
    /// カマロお試し
    /// </summary>
    public const int GOOD_TRY_CAMARO = 22;

    /// <summary>
    /// テスラお試し
    /// </summary>
    public const int GOOD_TRY_TESLA = 23;

    /// <summary>
    /// 911
    /// </summary>
    public const int GOOD_TRY_PSCH911 = 24;

    /// <summary>
    /// R8
    /// </summary>
    public const int GOOD_TRY_AUDIR8 = 25;

    /// <summary>
    /// Aston
    /// </summary>
    public const int GOOD_TRY_ASTNV8 = 26;

    /// <summary>
    /// Merdes
    /// </summary>
    public const int GOOD_TRY_MSRT = 27;

    /// <summary>
    /// ベンツSLS
    /// </summary>
    public const int GOOD_TRY_BENZSLS = 28;

    /// <summary>
    /// フェラーリ
    /// </summary>
    public const int GOOD_TRY_FERRARILA = 29;

    /// <summary>
    /// ランボルギーニ750
    /// </summary>
    public const int GOOD_TRY_LAMBO750 = 30;

    /// <summary>
    /// マクラーレン
    /// </summary>
    public const int GOOD_TRY_MCLARENP1 = 31;

    /// <summary>
    /// ランボルギーニVEN
    /// </summary>
    public const int GOOD_TRY_LAMBOVEN = 32;

    /// <summary>
    /// パガーニ
    /// </summary>
    public const int GOOD_TRY_PAGANI = 33;

    /// <summary>
    /// ケーニセグ一撃
    /// </summary>
    public const int GOOD_TRY_KONEI = 34;

    /// <summary>
    /// ブガッティ
    /// </summary>
    public const int GOOD_TRY_BUGATTI = 35;

    /// <summary>
    /// リカンHP
    /// </summary>
    public const int GOOD_TRY_LYKAN = 36;

    /// <summary>
    /// シェルビーコブラ
    /// </summary>
    public const int GOOD_TRY_SHELBY = 37;

    // USR

    /// <summary>
    /// RUD-0
    /// </summary>
    public const int GOOD_RUD_0 = 38;

    /// <summary>
    /// U R/D-S 1/3
    /// </summary>
    public const int GOOD_URD_S13 = 39;

    /// <summary>
    /// U R/D-S 4/5
    /// </summary>
    public const int GOOD_URD_S45 = 40;

    /// <summary>
    /// U R/D-A 1/3
    /// </summary>
    public const int GOOD_URD_A13 = 41;

    /// <summary>
    /// U R/D-A 4/5
    /// </summary>
    public const int GOOD_URD_A45 = 42;

    /// <summary>
    /// U R/D-B 1/3
    /// </summary>
    public const int GOOD_URD_B13 = 43;

    /// <summary>
    /// U R/D-B 4/5
    /// </summary>
    public const int GOOD_URD_B45 = 44;

    /// <summary>
    /// U R/D-C 1/3
    /// </summary>
    public const int GOOD_URD_C13 = 45;

    /// <summary>
    /// U R/D-C 4/5
    /// </summary>
    public const int GOOD_URD_C45 = 46;

    // POINT

    /// <summary>
    /// 1000P
    /// </summary>
    public const int GOOD_PNT_0 = 47;

    /// <summary>
    /// 5000p
    /// </summary>
    public const int GOOD_PNT_1 = 48;

    /// <summary>
    /// 10000P
    /// </summary>
    public const int GOOD_PNT_2 = 49;

    /// <summary>
    /// 22000P
    /// </summary>
    public const int GOOD_PNT_3 = 50;

    /// <summary>
    /// 48000P
    /// </summary>
    public const int GOOD_PNT_4 = 51;

    /// <summary>
    /// 100000P
    /// </summary>
    public const int GOOD_PNT_ALL = 52;

    // COIN POINT

    public const int GOOD_CPT_1 = 53;

    /// <summary>
    /// Slot 54 in datas is the second coin-point record (id 40055, getCost 8000). Coin-point slots
    /// 53 to 62 all share contry "SHOP_CPT", key 472, type 0, price 1 and timeSaleType 6, and
    /// differ only in id and getCost. getCost rises in pairs: 0, 8000, 8000, 18000, 18000, 28000,
    /// 28000, 38000, 38000, then 0 for the exam slot. These are compile-time constants, so code in
    /// other assemblies keeps the old number after a change here until that code is rebuilt.
    /// </summary>
    public const int GOOD_CPT_2 = 54;

    /// <summary>
    /// Slot 55 (id 40056) has the same getCost of 8000 as slot 54, so cost alone cannot tell the
    /// two records apart. Select them by this constant or by id.
    /// </summary>
    public const int GOOD_CPT_3 = 55;

    /// <summary>
    /// Slot 56 (id 40057) is the first record at getCost 18000. Its fields other than id match slot
    /// 57.
    /// </summary>
    public const int GOOD_CPT_4 = 56;

    /// <summary>
    /// Slot 57 (id 40058) costs 18000, the same as slot 56. It closes the second cost pair of the
    /// coin-point block.
    /// </summary>
    public const int GOOD_CPT_5 = 57;

    /// <summary>
    /// Slot 58 (id 40059) opens the 28000 pair. Slot 59 has the same cost.
    /// </summary>
    public const int GOOD_CPT_6 = 58;

    /// <summary>
    /// Slot 59 (id 40060) costs 28000, the same as slot 58.
    /// </summary>
    public const int GOOD_CPT_7 = 59;

    /// <summary>
    /// Slot 60 (id 40061) opens the 38000 pair, the highest coin-point cost in the table.
    /// </summary>
    public const int GOOD_CPT_8 = 60;

    /// <summary>
    /// Slot 61 (id 40062) costs 38000, the same as slot 60. It is the last coin-point record with a
    /// nonzero cost.
    /// </summary>
    public const int GOOD_CPT_9 = 61;

    /// <summary>
    /// Slot 62 (id 40063) has getCost 0, like slot 53, and ends the coin-point block; the ticket
    /// block starts at 63. Inserting a slot before this point shifts every later constant and
    /// _ID_MAX, and the datas entries must shift to match.
    /// </summary>
    public const int GOOD_CPT_EXAM = 62;

    // TICKET

    /// <summary>
    /// T1
    /// </summary>
    public const int GOOD_TKT_RANK1 = 63;

    /// <summary>
    /// T2
    /// </summary>
    public const int GOOD_TKT_RANK2 = 64;

    /// <summary>
    /// T3
    /// </summary>
    public const int GOOD_TKT_RANK3 = 65;

    /// <summary>
    /// T4
    /// </summary>
    public const int GOOD_TKT_RANK4 = 66;

    /// <summary>
    /// T5
    /// </summary>
    public const int GOOD_TKT_RANK5 = 67;

    /// <summary>
    /// T6
    /// </summary>
    public const int GOOD_TKT_RANK6 = 68;

    /// <summary>
    /// T7
    /// </summary>
    public const int GOOD_TKT_RANK7 = 69;

    /// <summary>
    /// T8
    /// </summary>
    public const int GOOD_TKT_RANK8 = 70;

    /// <summary>
    /// T9
    /// </summary>
    public const int GOOD_TKT_RANK9 = 71;

    /// <summary>
    /// チケット無料
    /// </summary>
    public const int GOOD_TKT_FREE = 72;

    //ギフト

    /// <summary>
    /// ギフト1
    /// </summary>
    public const int GOOD_GIFT_1 = 73;

    /// <summary>
    /// ギフト2
    /// </summary>
    public const int GOOD_GIFT_2 = 74;

    /// <summary>
    /// HIDEコイン
    /// </summary>
    public const int GOOD_COIN_4 = 75;

    /// <summary>
    /// マックスID
    /// </summary>
    public const int _ID_MAX = 76;

    /// <summary>
    /// Built once with exactly _ID_MAX (76) entries. C# rejects a sized array whose initializer
    /// holds a different count, so adding an item needs a new constant, a larger _ID_MAX and an
    /// entry at the matching position. Look up records by position, not id: ids start at 40001 but
    /// do not follow position everywhere (slot 10 holds 40012, slot 11 holds 40011, slot 29 holds
    /// 40033). Only the gift entries 73 and 74 set payCoinA and payCoinB. Slot 75 repeats slot 2's
    /// cost, sale, month and key values under contry "SHOP_HIDE".
    /// </summary>
    public static readonly ShopInfo[] datas = new ShopInfo[ShopInfoMIData._ID_MAX]{
        // ============= ゲームコイン
        new ShopInfo(
            index:0,// 格納順
            id:40001,// SHOPID
            key:435// SHOPKEY
            ,contry:"SHOP_COIN"// 販売国（日本：JPN or ALL）
            ,item:"All"// 商品カテゴリー
            ,type:1,// 識別ID
            price:0,// 価格（日本のみ）
            getCost:600,// 必要ＰＯＩＮＴ
            timeSale:null// セール割合、不要な場合はnull
            ,timeSaleType:1// タイムセールのタイプ // 0.割引、１．倍率、２．交換トークン
            ,month:60000 // 何ヶ月以降にアイテムをロック解除するか null: 無条件 5. 5ヶ月後 12. 1年後               
            ,payCoinA:null// かかる金額（ゲームコイン）
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null// かかる金額（チケット）
            ,n2o:null // アイテム（バーガー治療薬）
            ,voiceKey:436 // ピックアップ(ボイスのキー)(2)
            ,imgKey:437 // ピックアップ（アイコンのキー）(2)
            ,header:438 // ヘッダ(2)
            ),

        new ShopInfo(
            index:1,
            id:40002,
            key:435
            ,contry:"SHOP_COIN"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:1200,
            timeSale:8f
            ,timeSaleType:1
            ,month:150000
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:436 // ピックアップ(ボイスのキー)(2)
            ,imgKey:437 // ピックアップ（アイコンのキー）(2)
            ,header:438 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:2,
            id:40003,
            key:435
            ,contry:"SHOP_COIN"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:3000,
            timeSale:6f
            ,timeSaleType:1
            ,month:500000
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:436 // ピックアップ(ボイスのキー)(2)
            ,imgKey:437 // ピックアップ（アイコンのキー）(2)
            ,header:438 // ヘッダ(2)
            ),
        
        // ============= うまかりおにぎり
        new ShopInfo(
            index:3,
            id:40004,
            key:439
            ,contry:"SHOP_N2O"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:600,
            timeSale:null
            ,timeSaleType:3
            ,month:30
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:440 // ピックアップ(ボイスのキー)(2)
            ,imgKey:441 // ピックアップ（アイコンのキー）(2)
            ,header:442 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:4,
            id:40005,
            key:439
            ,contry:"SHOP_N2O"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:1200,
            timeSale:8f
            ,timeSaleType:3
            ,month:75
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:440 // ピックアップ(ボイスのキー)(2)
            ,imgKey:441 // ピックアップ（アイコンのキー）(2)
            ,header:442 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:5,
            id:40006,
            key:439
            ,contry:"SHOP_N2O"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:1800,
            timeSale:6f
            ,timeSaleType:3
            ,month:150
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:440 // ピックアップ(ボイスのキー)(2)
            ,imgKey:441 // ピックアップ（アイコンのキー）(2)
            ,header:442 // ヘッダ(2)
            ),
        
        // ============= 車
        new ShopInfo(
            index:6,
            id:40007,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:0,
            timeSale:null
            ,timeSaleType:2
            ,month:0
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),

        new ShopInfo(
            index:7,
            id:40008,
            key:443 
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:2
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:8,
            id:40009,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:800,
            timeSale:null
            ,timeSaleType:2
            ,month:2
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:9,
            id:40010,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:180000,
            timeSale:null
            ,timeSaleType:2
            ,month:3
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:10,
            id:40012,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:1200,
            timeSale:null
            ,timeSaleType:2
            ,month:4
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),

        new ShopInfo(
            index:11,
            id:40011,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:1400,
            timeSale:null
            ,timeSaleType:2
            ,month:5
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:12,
            id:40013,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:280000,
            timeSale:null
            ,timeSaleType:2
            ,month:6
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:13,
            id:40017,
            key:443 
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:1800,
            timeSale:null
            ,timeSaleType:2
            ,month:7
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:14,
            id:40014,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:2000,
            timeSale:null
            ,timeSaleType:2
            ,month:8
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:15,
            id:40015,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:2200,
            timeSale:null
            ,timeSaleType:2
            ,month:9
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:16,
            id:40016,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:2400,
            timeSale:null
            ,timeSaleType:2
            ,month:10
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:17,
            id:40018,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:480000,
            timeSale:null
            ,timeSaleType:2
            ,month:11
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:18,
            id:40019,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:3000,
            timeSale:null
            ,timeSaleType:2
            ,month:12
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:19,
            id:40020,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:680000,
            timeSale:null
            ,timeSaleType:2
            ,month:13
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:20,
            id:40021,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:4800,
            timeSale:null
            ,timeSaleType:2
            ,month:14
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:21,
            id:40022,
            key:443
            ,contry:"SHOP_CAR"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:5800,
            timeSale:null
            ,timeSaleType:2
            ,month:15
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:444 // ピックアップ(ボイスのキー)(2)
            ,imgKey:445 // ピックアップ（アイコンのキー）(2)
            ,header:446 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:22,
            id:40023,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:0,
            timeSale:null
            ,timeSaleType:2
            ,month:0
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),

        new ShopInfo(
            index:23,
            id:40024,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:4000,
            timeSale:null
            ,timeSaleType:2
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:24,
            id:40025,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:6000,
            timeSale:null
            ,timeSaleType:2
            ,month:2
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:25,
            id:40026,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:8000,
            timeSale:null
            ,timeSaleType:2
            ,month:3
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:26,
            id:40028,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:8000,
            timeSale:null
            ,timeSaleType:2
            ,month:4
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),

        new ShopInfo(
            index:27,
            id:40027,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:8000,
            timeSale:null
            ,timeSaleType:2
            ,month:5
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:28,
            id:40029,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:2
            ,month:6
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:29,
            id:40033,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:2
            ,month:7
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:30,
            id:40030,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:2
            ,month:8
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:31,
            id:40031,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:2
            ,month:9
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),

        new ShopInfo(
            index:32,
            id:40032,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:2
            ,month:10
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),

        new ShopInfo(
            index:33,
            id:40034,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:2
            ,month:11
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:34,
            id:40035,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:2
            ,month:12
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:35,
            id:40036,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:2
            ,month:13
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:36,
            id:40037,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:2
            ,month:14
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),

        new ShopInfo(
            index:37,
            id:40038,
            key:447
            ,contry:"SHOP_TRYCAR"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:2
            ,month:15
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:448 // ピックアップ(ボイスのキー)(2)
            ,imgKey:449 // ピックアップ（アイコンのキー）(2)
            ,header:450 // ヘッダ(2)
            ),

        new ShopInfo(
            index:38,
            id:40039,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:0,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),

        new ShopInfo(
            index:39,
            id:40040,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:5000,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)

            ),
        
        new ShopInfo(
            index:40,
            id:40041,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:10000,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),

        new ShopInfo(
            index:41,
            id:40042,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:3000,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),

        new ShopInfo(
            index:42,
            id:40043,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:5000,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),

        new ShopInfo(
            index:43,
            id:40044,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:1000,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:44,
            id:40045,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:2000,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),

        new ShopInfo(
            index:45,
            id:40046,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:500,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),

        new ShopInfo(
            index:46,
            id:40047,
            key:452
            ,contry:"SHOP_URD"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:1000,
            timeSale:null
            ,timeSaleType:5
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:453 // ピックアップ(ボイスのキー)(2)
            ,imgKey:454 // ピックアップ（アイコンのキー）(2)
            ,header:455 // ヘッダ(2)
            ),

        // ============= ポイント
        new ShopInfo(
            index:47,
            id:40048,
            key:464
            ,contry:"SHOP_PNT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:0,
            timeSale:null
            ,timeSaleType:4
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:465 // ピックアップ(ボイスのキー)(2)
            ,imgKey:466 // ピックアップ（アイコンのキー）(2)
            ,header:467 // ヘッダ(2)
            ),

        new ShopInfo(
            index:48,
            id:40049,
            key:464
            ,contry:"SHOP_PNT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:4
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:465 // ピックアップ(ボイスのキー)(2)
            ,imgKey:466 // ピックアップ（アイコンのキー）(2)
            ,header:467 // ヘッダ(2)
            ),

        new ShopInfo(
            index:49,
            id:40050,
            key:464
            ,contry:"SHOP_PNT"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:200,
            timeSale:null
            ,timeSaleType:4
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:465 // ピックアップ(ボイスのキー)(2)
            ,imgKey:466 // ピックアップ（アイコンのキー）(2)
            ,header:467 // ヘッダ(2)
            ),

        new ShopInfo(
            index:50,
            id:40051,
            key:464
            ,contry:"SHOP_PNT"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:600,
            timeSale:null
            ,timeSaleType:4
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:465 // ピックアップ(ボイスのキー)(2)
            ,imgKey:466 // ピックアップ（アイコンのキー）(2)
            ,header:467 // ヘッダ(2)
            ),

        new ShopInfo(
            index:51,
            id:40052,
            key:464
            ,contry:"SHOP_PNT"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:800,
            timeSale:null
            ,timeSaleType:4
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:465 // ピックアップ(ボイスのキー)(2)
            ,imgKey:466 // ピックアップ（アイコンのキー）(2)
            ,header:467 // ヘッダ(2)
            ),

        new ShopInfo(
            index:52,
            id:40053,
            key:468
            ,contry:"SHOP_PNT"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:1800,
            timeSale:null
            ,timeSaleType:4
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:469 // ピックアップ(ボイスのキー)(2)
            ,imgKey:470 // ピックアップ（アイコンのキー）(2)
            ,header:471 // ヘッダ(2)
            ),

        // ============= コインポイント

        new ShopInfo(
            index:53,
            id:40054,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:0,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),

        new ShopInfo(
            index:54,
            id:40055,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:8000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:55,
            id:40056,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:8000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),

        new ShopInfo(
            index:56,
            id:40057,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:57,
            id:40058,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:18000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:58,
            id:40059,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:59,
            id:40060,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:28000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),

        new ShopInfo(
            index:60,
            id:40061,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:38000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),

        new ShopInfo(
            index:61,
            id:40062,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:38000,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),

        new ShopInfo(
            index:62,
            id:40063,
            key:472
            ,contry:"SHOP_CPT"
            ,item:"All"
            ,type:0,
            price:1,
            getCost:0,
            timeSale:null
            ,timeSaleType:6
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:473 // ピックアップ(ボイスのキー)(2)
            ,imgKey:474 // ピックアップ（アイコンのキー）(2)
            ,header:475 // ヘッダ(2)
            ),

        // チケット購入
        new ShopInfo(
            index:63,
            id:40064,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:2800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),
         
        new ShopInfo(
            index:64,
            id:40065,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:2800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),
    
        new ShopInfo(
            index:65,
            id:40066,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:3800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:66,
            id:40067,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:3800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:67,
            id:40068,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:4800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),

        new ShopInfo(
            index:68,
            id:40069,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:4800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),

        new ShopInfo(
            index:69,
            id:40070,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:4800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:70,
            id:40071,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:4800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),
        
        new ShopInfo(
            index:71,
            id:40072,
            key:476
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:4800,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:477 // ピックアップ(ボイスのキー)(2)
            ,imgKey:478 // ピックアップ（アイコンのキー）(2)
            ,header:479 // ヘッダ(2)
            ),

        new ShopInfo(
            index:72,
            id:40073,
            key:480
            ,contry:"SHOP_TKT"
            ,item:"All"
            ,type:1,
            price:1,
            getCost:0,
            timeSale:null
            ,timeSaleType:7
            ,month:1
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:480 // ピックアップ(ボイスのキー)(2)
            ,imgKey:480 // ピックアップ（アイコンのキー）(2)
            ,header:501 // ヘッダ(2)
            ),

        // ギフト
        new ShopInfo(
            index:73,
            id:40074,
            key:492
            ,contry:"SHOP_GIFT"
            ,item:"All"
            ,type:0,
            price:0,
            getCost:1800,
            timeSale:4.5f
            ,timeSaleType:1
            ,month:100000
            ,payCoinA:3
            ,payCoinB:150
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:494 // ピックアップ(ボイスのキー)(2)
            ,imgKey:480 // ピックアップ（アイコンのキー）(2)
            ,header:501 // ヘッダ(2)
            ),

        new ShopInfo(
            index:74,
            id:40075,
            key:493
            ,contry:"SHOP_GIFT"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:900,
            timeSale:5f
            ,timeSaleType:1
            ,month:100000
            ,payCoinA:3
            ,payCoinB:50
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:495 // ピックアップ(ボイスのキー)(2)
            ,imgKey:480 // ピックアップ（アイコンのキー）(2)
            ,header:501 // ヘッダ(2)
            ),

        //==================================//
        // HIDEコイン
        new ShopInfo(
            index:75,
            id:40076,
            key:435
            ,contry:"SHOP_HIDE"
            ,item:"All"
            ,type:1,
            price:0,
            getCost:3000,
            timeSale:6f
            ,timeSaleType:1
            ,month:500000
            ,payCoinA:null
            ,payCoinB:null
            ,payCoinC:null
            ,payTicket:null
            ,n2o:null
            ,voiceKey:436 // ピックアップ(ボイスのキー)(2)
            ,imgKey:437 // ピックアップ（アイコンのキー）(2)
            ,header:438 // ヘッダ(2)
            ),
    };
}
