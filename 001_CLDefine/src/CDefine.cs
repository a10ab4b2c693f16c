/*
 * Holds the shared numeric codes, name strings, lookup tables and small conversion helpers that
 * the rest of the program uses to identify message groups, commands, devices, libraries, database
 * tables and columns, countries, languages, models and schema elements. Most codes are a group
 * number times 10000 plus a running index, so the group can be read back from any code by integer
 * division. Several nested classes pair each code with a name string and offer static GetCode and
 * GetName methods that convert between the two; the ones backed by a dictionary fill it in a
 * static constructor that runs before the first method call. CVersion is the only type here with
 * instance state; everything else is const or static and shared process-wide. Because most values
 * are const, assemblies that read them embed the numbers at build time and must be rebuilt after a
 * change.
 */
using System;
using System.Collections.Generic;

namespace CLDefine {
    /// <summary>
    /// Outer container for every definition below; nested classes are reached as CDefine.X.
    /// CCountry's methods read the static Country list without qualification because they are
    /// nested inside this class.
    /// </summary>
    public class CDefine {
        /// <summary>
        /// A Byte-typed zero, so it can be stored or compared against byte data without a cast.
        /// </summary>
        public const System.Byte DATA_FIRST = 0x00;

        /// <summary>
        /// Both network ID constants are Int16, so any ID compared against them must fit in -32768
        /// to 32767. The local ID is 0 and the unknown ID is 10000, so the two cannot be confused
        /// with each other.
        /// </summary>
        public const System.Int16 NETWORK_ID_LOCAL = 0;
        public const System.Int16 NETWORK_ID_UNKOWN = 10000;


        /// <summary>
        /// Multiplier between a group number and the codes in that group: a code is group × 10000 +
        /// index. For example, GRP_RETURN 981 gives CReturn.SUCCESS 9810001, and 16010003 / 10000 =
        /// 1601 recovers GRP_INTERFACE. The product exceeds the Int16 range, but C# widens Int16
        /// operands to int before multiplying.
        /// </summary>
        public const System.Int16 OFFSET_GROUP = 10000;
        /// <summary>
        /// Prefix of the positive CReturn status codes: 981 × 10000 + 1 = 9810001 (SUCCESS) up to
        /// 9810005 (EXIST_FILE).
        /// </summary>
        public const System.Int16 GRP_RETURN = 981;
        /// <summary>
        /// Negative prefix of the CReturn error codes: -981 × 10000 + 1 = -9809999 (ERR_FAIL), + 2
        /// gives ERR_NOT_EXIST and + 3 gives ERR_EMPTY_DATA. Every error code is therefore
        /// negative, and a sign test separates errors from the positive statuses.
        /// </summary>
        public const System.Int16 GRP_RETURN_ERR = -981;
        /// <summary>
        /// Prefix of CComm's transport codes. CODE_LOCAL is 1101 × 10000 + 0 = 11010000, so this
        /// group's index starts at 0 rather than 1.
        /// </summary>
        public const System.Int16 GRP_TYPE_COMM = 1101;
        /// <summary>
        /// Prefix of the CData class codes, which start at 12010001. CData.GetName adds the base
        /// 1201 × 10000 = 12010000 to short indexes.
        /// </summary>
        public const System.Int16 GRP_TYPE_DATA = 1201;
        /// <summary>
        /// Prefix of the CCommand CODE_ data commands, 13030001 to 13030027.
        /// </summary>
        public const System.Int16 GRP_CMD_DATA = 1303;
        /// <summary>
        /// Prefix of the CCommand SUB_ sub-commands. Index 0 is SUB_NOTHING (13530000), and the
        /// real sub-commands start at 13530001.
        /// </summary>
        public const System.Int16 GRP_CMD_DATA_SUB = 1353;
        /// <summary>
        /// Prefix of the CCommand COMM_ network commands (13040001 to 13040008). They are declared
        /// in the same class as the data commands but form their own group.
        /// </summary>
        public const System.Int16 GRP_CMD_COMM = 1304;
        /// <summary>
        /// Prefix of the CDevice codes, 14010001 to 14010021.
        /// </summary>
        public const System.Int16 GRP_TYPE_DEVICE = 1401;
        /// <summary>
        /// Prefix of the CInterface codes, 16010001 to 16010013.
        /// </summary>
        public const System.Int16 GRP_INTERFACE = 1601;
        /// <summary>
        /// Prefix of the CLibrary codes, 17010001 to 17010009.
        /// </summary>
        public const System.Int16 GRP_TYPE_LIB = 1701;
        /// <summary>
        /// Prefix of the CEditType codes. CEditType.GetName adds 1703 × 10000 = 17030000 to a bare
        /// index, so 2 becomes 17030002.
        /// </summary>
        public const System.Int16 GRP_TYPE_EDIT = 1703;
        /// <summary>
        /// Prefix of the model codes that CModel's static constructor assigns, 17040001 to
        /// 17040011.
        /// </summary>
        public const System.Int16 GRP_MODEL = 1704;
        public const System.Int16 GRP_TYPE_SCHEMA = 1705;
        /// <summary>
        /// Prefix of the CElement codes. 1706 × 10000 = 17060000 is the base that CElement.GetName
        /// adds to short indexes.
        /// </summary>
        public const System.Int16 GRP_TYPE_ELEMENT = 1706;
        public const System.Int16 GRP_CAPTION_ERR = 931;
        public const System.Int16 GRP_CAPTION_SALE = 951;
        public const System.Int16 GRP_CAPTION_APP = 952;
        /// <summary>
        /// Prefix of the Country list codes: 971 × 10000 = 9710000 plus a three-digit number, e.g.
        /// 9710410 for the entry named KOR. CCountry and CVersion add or subtract this base.
        /// </summary>
        public const System.Int16 GRP_COUNTRY = 971;
        /// <summary>
        /// Prefix of the CLanguage codes: 972 × 10000 = 9720000 plus a number, e.g. 9720949 for
        /// CODE_KOREA.
        /// </summary>
        public const System.Int16 GRP_LANGUAGE = 972;
        /// <summary>
        /// Prefix of the CElement.CForm codes (3010001 to 3010015). With a three-digit group these
        /// codes have seven digits, unlike the eight-digit codes of the four-digit groups.
        /// </summary>
        public const System.Int16 GRP_FORM = 301;
        /// <summary>
        /// Prefix of the one code in CElement.CForm.CMenuRoot: 302 × 10000 + 301 = 3020301.
        /// </summary>
        public const System.Int16 GRP_FORM_REGION = 302;
        /// <summary>
        /// Prefix of the database codes: CDatabase uses 9000 × 10000 + n (90000001 to 90000005).
        /// Table and column codes continue from 90010000 upward in blocks of 10000 per table.
        /// </summary>
        public const System.Int16 GRP_DATABAES = 9000;


        #region X1 Format
        /// <summary>
        /// Members start at 1, so a zero-initialised AckData field holds no named member. Casting
        /// an int outside 1 to 5 also produces an unnamed value without any error.
        /// </summary>
        public enum AckData
        {
            Success = 1,                                //수신 성공
            Fail = 2,                                   //수신 실패
            UnknownData = 3,                            //알수 없는 데이터
            Retry = 4,                                  //재 전송 요청
            RetryOver = 5,                              //재 전송 요청
        };

        /// <summary>
        /// Same names and values as AckData, so the two convert by casting through int:
        /// (DlcAckData)(int)AckData.Retry gives DlcAckData.Retry, value 4.
        /// </summary>
        public enum DlcAckData
        {
            Success = 1,                                //수신 성공
            Fail = 2,                                   //수신 실패
            UnknownData = 3,                            //알수 없는 데이터
            Retry = 4,                                  //재 전송 요청
            RetryOver = 5,                              //재 전송 요청
        };

        /// <summary>
        /// Common is 0, so default(DlcCommMode) and any field that is never set read as Common.
        /// </summary>
        public enum DlcCommMode
        {
            Common = 0,                                 //일반 통신 형식
            Weight = 1,                                 //무게 통신 형식
        };

        /// <summary>
        /// Stable is 0, so a freshly created or never-assigned DlcWeightState reads as Stable
        /// rather than as any failure state.
        /// </summary>
        public enum DlcWeightState
        {
            Stable = 0,                                 //안정 상태
            Unstatble = 1,                              //불안정 상태
            Overload = 2,                               //용량 초과
        };
        /// <summary>
        /// Each _IDX constant has a _CNT partner with the same stem. Read as start and length, the
        /// command covers positions 2 to 3 and the ID covers position 4 alone.
        /// </summary>
        public const int DLC_CMD_IDX = 2;
        public const int DLC_CMD_CNT = 2;
        public const int DLC_ID_IDX = 4;
        public const int DLC_ID_CNT = 1;
        /// <summary>
        /// Read as start and length, VALUE covers positions 8 to 14 (8 + 7 - 1). VALUE_SN covers 5
        /// to 18 (5 + 14 - 1), so the two spans share positions 8 to 14.
        /// </summary>
        public const int DLC_VALUE_IDX = 8;
        public const int DLC_VALUE_CNT = 7;
        public const int DLC_VALUE_SN_IDX = 5;
        public const int DLC_VALUE_SN_CNT = 14;
        /// <summary>
        /// These three selectors are plain ints numbered 0, 1 and 2, not an enum, so the compiler
        /// does not stop other integers from being passed where one of them is expected.
        /// </summary>
        public const int DLC_TYPE_FULL = 0;
        public const int DLC_TYPE_FIELD = 1;
        public const int DLC_TYPE_PRDCT = 2;
        #endregion

        #region Binder
        /// <summary>
        /// Table of 112 rows, each a single string of 13 comma-separated integers padded with
        /// spaces for alignment; the first field counts 1 to 112 in row order. Int32.Parse with its
        /// default number style accepts the padding around each part, so splitting on ',' is enough
        /// before parsing. The field is static and not readonly, and arrays are writable, so both
        /// the array reference and its rows can be replaced at run time by any caller.
        /// </summary>
        public static String[] DEFAULT_7KD_KEY_MAP = 
            {
            "  1, 5, 5, 3, 3,   1, 101,   0,   0, 833, 865, 1282, 1283",
            "  2, 5, 5, 3, 3,   2, 102,   0,   0, 834, 866, 1284,    0",
            "  3, 5, 5, 3, 3,   3, 103,   0,   0, 835, 867, 1285, 1286",
            "  4, 5, 5, 3, 3,   4, 104,   0,   0, 836, 868,    0,    0",
            "  5, 5, 5, 3, 3,   5, 105,   0,   0, 837, 869,    0,    0",
            "  6, 5, 5, 3, 3,   6, 106,   0,   0, 838, 870,    0,    0",
            "  7, 5, 5, 3, 3,   7, 107,   0,   0, 839, 871,    0,    0",
            "  8, 5, 5, 3, 3,   8, 108,   0,   0, 840, 872,    0,    0",
            "  9, 5, 5, 3, 3,   9, 109,   0,   0, 841, 873,    0,    0",
            " 10, 5, 5, 3, 3,  10, 110,   0,   0, 842, 874,    0,    0",
            " 11, 5, 5, 3, 3,  11, 111,   0,   0, 843, 875,    0,    0",
            " 12, 5, 5, 3, 3,  12, 112,   0,   0, 844, 876,    0,    0",

            " 13, 5, 5, 3, 3,  13, 113,   0,   0, 845, 877,    0,    0",
            " 14, 5, 5, 3, 3,  14, 114,   0,   0, 846, 878,    0,    0",
            " 15, 5, 5, 3, 3,  15, 115,   0,   0, 847, 879,    0,    0",
            " 16, 5, 5, 3, 3,  16, 116,   0,   0, 848, 880,    0,    0",
            " 17, 5, 5, 3, 3,  17, 117,   0,   0, 849, 881,    0,    0",
            " 18, 5, 5, 3, 3,  18, 118,   0,   0, 850, 882,    0,    0",
            " 19, 5, 5, 3, 3,  19, 119,   0,   0, 851, 883,    0,    0",
            " 20, 5, 5, 3, 3,  20, 120,   0,   0, 852, 884,    0,    0",
            " 21, 5, 5, 3, 3,  21, 121,   0,   0, 853, 885,    0,    0",
            " 22, 5, 5, 3, 3,  22, 122,   0,   0, 854, 886,    0,    0",
            " 23, 5, 5, 3, 3,  23, 123,   0,   0, 855, 887,    0,    0",
            " 24, 5, 5, 3, 3,  24, 124,   0,   0, 856, 888,    0,    0",

            " 25, 5, 5, 3, 3,  25, 125,   0,   0, 857, 889,    0,    0",
            " 26, 5, 5, 3, 3,  26, 126,   0,   0, 858, 890,    0,    0",
            " 27, 5, 5, 3, 3,  27, 127,   0,   0, 859, 891,    0,    0",
            " 28, 5, 5, 3, 3,  28, 128,   0,   0, 860, 892,    0,    0",
            " 29, 5, 5, 3, 3,  29, 129,   0,   0, 861, 893,    0,    0",
            " 30, 5, 5, 3, 3,  30, 130,   0,   0, 862, 894,    0,    0",
            " 31, 5, 5, 3, 3,  31, 131,   0,   0, 863, 895,    0,    0",
            " 32, 5, 5, 3, 3,  32, 132,   0,   0, 864, 896,    0,    0",
            " 33, 5, 5, 3, 3,  33, 133,   0,   0,   0,   0,    0,    0",
            " 34, 5, 5, 3, 3,  34, 134,   0,   0,   0,   0,    0,    0",
            " 35, 5, 5, 3, 3,  35, 135,   0,   0,   0,   0,    0,    0",
            " 36, 5, 5, 3, 3,  36, 136,   0,   0,   0,   0,    0,    0",
            " 37, 5, 5, 3, 3,  37, 137,   0,   0,   0,   0,    0,    0",
            " 38, 5, 5, 3, 3,  38, 138,   0,   0,   0,   0,    0,    0",
            " 39, 5, 5, 3, 3,  39, 139,   0,   0,   0,   0,    0,    0",
            " 40, 5, 5, 3, 3,  40, 140,   0,   0,   0,   0,    0,    0",
            " 41, 5, 5, 3, 3,  41, 141,   0,   0,   0,   0,    0,    0",
            " 42, 5, 5, 3, 3,  42, 142,   0,   0,   0,   0,    0,    0",
            " 43, 5, 5, 3, 3,  43, 143,   0,   0,   0,   0,    0,    0",
            " 44, 5, 5, 3, 3,  44, 144,   0,   0,   0,   0,    0,    0",

            " 45, 5, 5, 3, 3,  45, 145,   0,   0,   0,   0,    0,    0",
            " 46, 5, 5, 3, 3,  46, 146,   0,   0,   0,   0,    0,    0",
            " 47, 5, 5, 3, 3,  47, 147,   0,   0,   0,   0,    0,    0",
            " 48, 5, 5, 3, 3,  48, 148,   0,   0,   0,   0,    0,    0",
            " 49, 5, 5, 3, 3,  49, 149,   0,   0,   0,   0,    0,    0",
            " 50, 5, 5, 3, 3,  50, 150,   0,   0,   0,   0,    0,    0",
            " 51, 5, 5, 3, 3,  51, 151,   0,   0,   0,   0,    0,    0",
            " 52, 5, 5, 3, 3,  52, 152,   0,   0,   0,   0,    0,    0",
            " 53, 5, 5, 3, 3,  53, 153,   0,   0,   0,   0,    0,    0",
            " 54, 5, 5, 3, 3,  54, 154,   0,   0,   0,   0,    0,    0",
            " 55, 5, 5, 3, 3,  55, 155,   0,   0,   0,   0,    0,    0",
            " 56, 5, 5, 3, 3,  56, 156,   0,   0,   0,   0,    0,    0",

            " 57, 5, 5, 3, 3,  57, 157,   0,   0,   0,   0,    0,    0",
            " 58, 5, 5, 3, 3,  58, 158,   0,   0,   0,   0,    0,    0",
            " 59, 5, 5, 3, 3,  59, 159,   0,   0,   0,   0,    0,    0",
            " 60, 5, 5, 3, 3,  60, 160,   0,   0,   0,   0,    0,    0",
            " 61, 5, 5, 3, 3,  61, 161,   0,   0,   0,   0,    0,    0",
            " 62, 5, 5, 3, 3,  62, 162,   0,   0,   0,   0,    0,    0",
            " 63, 5, 5, 3, 3,  63, 163,   0,   0,   0,   0,    0,    0",
            " 64, 5, 5, 3, 3,  64, 164,   0,   0,   0,   0,    0,    0",
            " 65, 5, 5, 3, 3,  65, 165,   0,   0,   0,   0,    0,    0",
            " 66, 5, 5, 3, 3,  66, 166,   0,   0,   0,   0,    0,    0",
            " 67, 5, 5, 3, 3,  67, 167,   0,   0,   0,   0,    0,    0",
            " 68, 5, 5, 3, 3,  68, 168,   0,   0,   0,   0,    0,    0",
            " 69, 5, 5, 3, 3,  69, 169,   0,   0,   0,   0,    0,    0",
            " 70, 5, 5, 3, 3,  70, 170,   0,   0,   0,   0,    0,    0",

            " 71, 5, 5, 3, 3,  71, 171,   0,   0,   0,   0,    0,    0",
            " 72, 5, 5, 3, 3,  72, 172,   0,   0,   0,   0,    0,    0",
            " 73, 6, 6, 6, 6,   1,   1,   0,   0,   0,   0,    0,    0",
            " 74, 6, 6, 6, 6,   2,   2,   0,   0,   0,   0,    0,    0",
            " 75, 6, 6, 6, 6,   3,   3,   0,   0,   0,   0,    0,    0",
            " 76, 6, 6, 6, 6,   4,   4,   0,   0,   0,   0,    0,    0",
            " 77, 1, 1, 1, 1, 139, 139,  12,  12,   0,   0,    0,    0",
            " 78, 1, 1, 1, 1, 120, 120,   0,   0,   0,   0,    0,    0",
            " 79, 1, 1, 1, 1,  15,  15,   0,   0,   0,   0,    0,    0",
            " 80, 1, 1, 1, 1, 138, 138,   0,   0,   0,   0,    0,    0",
            " 81, 1, 1, 1, 1, 129, 129, 122, 122,   0,   0,    0,    0",
            " 82, 1, 1, 1, 1, 117, 117, 126, 126,   0,   0,    0,    0",
            " 83, 1, 1, 1, 1,  86,  86,  24,  24,   0,   0,    0,    0",
            " 84, 1, 1, 1, 1, 134, 134,   0,   0,   0,   0,    0,    0",
            " 85, 1, 1, 1, 1, 135, 135,   0,   0,   0,   0,    0,    0",
            " 86, 1, 1, 1, 1, 137, 137, 124, 124,   0,   0,    0,    0",
            " 87, 1, 1, 1, 1, 136, 136,   0,   0,   0,   0,    0,    0",
            " 88, 1, 1, 1, 1, 144, 144, 123, 123,   0,   0,    0,    0",
            " 89, 1, 1, 1, 1,  88,  88,  22,  22,   0,   0,    0,    0",
            " 90, 2, 2, 2, 2,   7,   7,   7,   7,   0,   0,    0,    0",
            " 91, 2, 2, 2, 2,   8,   8,   8,   8,   0,   0,    0,    0",
            " 92, 2, 2, 2, 2,   9,   9,   9,   9,   0,   0,    0,    0",
            " 93, 1, 1, 1, 1,  70,  70, 121, 121,   0,   0,    0,    0",
            " 94, 1, 1, 1, 1, 142, 142, 125, 125,   0,   0,    0,    0",
            " 95, 1, 1, 1, 1, 132, 132,  27,  27,   0,   0,    0,    0",
            " 96, 2, 2, 2, 2,   4,   4,   4,   4,   0,   0,    0,    0",
            " 97, 2, 2, 2, 2,   5,   5,   5,   5,   0,   0,    0,    0",
            " 98, 2, 2, 2, 2,   6,   6,   6,   6,   0,   0,    0,    0",
            " 99, 1, 1, 1, 1,  38,  38, 144, 144,   0,   0,    0,    0",
            "100, 1, 1, 1, 1, 140, 140, 139, 139,   0,   0,    0,    0",
            "101, 1, 1, 1, 1, 131, 131,   0,   0,   0,   0,    0,    0",
            "102, 2, 2, 2, 2,   1,   1,   1,   1,   0,   0,    0,    0",
            "103, 2, 2, 2, 2,   2,   2,   2,   2,   0,   0,    0,    0",
            "104, 2, 2, 2, 2,   3,   3,   3,   3,   0,   0,    0,    0",
            "105, 1, 1, 1, 1,  56,  56,   0,   0,   0,   0,    0,    0",
            "106, 1, 1, 1, 1, 175, 175,   0,   0,   0,   0,    0,    0",
            "107, 1, 1, 1, 1, 133, 133,   0,   0,   0,   0,    0,    0",
            "108, 2, 2, 2, 2, 121, 121, 121, 121,   0,   0,    0,    0",
            "109, 2, 2, 2, 2,   0,   0,   0,   0,   0,   0,    0,    0",
            "110, 1, 1, 1, 1,  11,  11,  11,  11,   0,   0,    0,    0",
            "111, 1, 1, 1, 1,  21,  21,  21,  21,   0,   0,    0,    0",
            "112, 1, 1, 1, 1,  21,  21,  21,  21,   0,   0,    0,    0",
            };

        /// <summary>
        /// Lookup list of 239 entries. Name is an ISO 3166-1 style three-letter code and Code is
        /// 9710000 plus the ISO numeric code, e.g. KOR → 9710410 and USA → 9710840. List positions
        /// match the CCountry constants (KOREA_REPUBLIC_OF is 113 and Country[113] is KOR), and
        /// CCountry.GetCode and GetName search the list linearly, first match wins. The list is
        /// static and not readonly, so adding or removing entries shifts those positions for every
        /// caller.
        /// </summary>
        public static List<Binder> Country = new List<Binder>
            {
            new Binder { Code = 9710004, Name = "AFG" },
            new Binder { Code = 9710248, Name = "ALA" },
            new Binder { Code = 9710008, Name = "ALB" },
            new Binder { Code = 9710012, Name = "DZA" },
            new Binder { Code = 9710016, Name = "ASM" },
            new Binder { Code = 9710020, Name = "AND" },
            new Binder { Code = 9710024, Name = "AGO" },
            new Binder { Code = 9710660, Name = "AIA" },
            new Binder { Code = 9710010, Name = "ATA" },
            new Binder { Code = 9710028, Name = "ATG" },
            new Binder { Code = 9710032, Name = "ARG" },
            new Binder { Code = 9710051, Name = "ARM" },
            new Binder { Code = 9710533, Name = "ABW" },
            new Binder { Code = 9710036, Name = "AUS" },
            new Binder { Code = 9710040, Name = "AUT" },
            new Binder { Code = 9710031, Name = "AZE" },
            new Binder { Code = 9710044, Name = "BHS" },
            new Binder { Code = 9710048, Name = "BHR" },
            new Binder { Code = 9710050, Name = "BGD" },
            new Binder { Code = 9710052, Name = "BRB" },
            new Binder { Code = 9710112, Name = "BLR" },
            new Binder { Code = 9710056, Name = "BEL" },
            new Binder { Code = 9710084, Name = "BLZ" },
            new Binder { Code = 9710204, Name = "BEN" },
            new Binder { Code = 9710060, Name = "BMU" },
            new Binder { Code = 9710064, Name = "BTN" },
            new Binder { Code = 9710068, Name = "BOL" },
            new Binder { Code = 9710070, Name = "BIH" },
            new Binder { Code = 9710072, Name = "BWA" },
            new Binder { Code = 9710074, Name = "BVT" },
            new Binder { Code = 9710076, Name = "BRA" },
            new Binder { Code = 9710086, Name = "IOT" },
            new Binder { Code = 9710096, Name = "BRN" },
            new Binder { Code = 9710100, Name = "BGR" },
            new Binder { Code = 9710854, Name = "BFA" },
            new Binder { Code = 9710108, Name = "BDI" },
            new Binder { Code = 9710116, Name = "KHM" },
            new Binder { Code = 9710120, Name = "CMR" },
            new Binder { Code = 9710124, Name = "CAN" },
            new Binder { Code = 9710132, Name = "CPV" },
            new Binder { Code = 9710136, Name = "CYM" },
            new Binder { Code = 9710140, Name = "CAF" },
            new Binder { Code = 9710148, Name = "TCD" },
            new Binder { Code = 9710152, Name = "CHL" },
            new Binder { Code = 9710156, Name = "CHN" },
            new Binder { Code = 9710162, Name = "CXR" },
            new Binder { Code = 9710166, Name = "CCK" },
            new Binder { Code = 9710170, Name = "COL" },
            new Binder { Code = 9710174, Name = "COM" },
            new Binder { Code = 9710178, Name = "COG" },
            new Binder { Code = 9710180, Name = "COD" },
            new Binder { Code = 9710184, Name = "COK" },
            new Binder { Code = 9710188, Name = "CRI" },
            new Binder { Code = 9710384, Name = "CIV" },
            new Binder { Code = 9710191, Name = "HRV" },
            new Binder { Code = 9710192, Name = "CUB" },
            new Binder { Code = 9710196, Name = "CYP" },
            new Binder { Code = 9710203, Name = "CZE" },
            new Binder { Code = 9710208, Name = "DNK" },
            new Binder { Code = 9710262, Name = "DJI" },
            new Binder { Code = 9710212, Name = "DMA" },
            new Binder { Code = 9710214, Name = "DOM" },
            new Binder { Code = 9710218, Name = "ECU" },
            new Binder { Code = 9710818, Name = "EGY" },
            new Binder { Code = 9710222, Name = "SLV" },
            new Binder { Code = 9710226, Name = "GNQ" },
            new Binder { Code = 9710232, Name = "ERI" },
            new Binder { Code = 9710233, Name = "EST" },
            new Binder { Code = 9710231, Name = "ETH" },
            new Binder { Code = 9710238, Name = "FLK" },
            new Binder { Code = 9710234, Name = "FRO" },
            new Binder { Code = 9710242, Name = "FJI" },
            new Binder { Code = 9710246, Name = "FIN" },
            new Binder { Code = 9710250, Name = "FRA" },
            new Binder { Code = 9710254, Name = "GUF" },
            new Binder { Code = 9710258, Name = "PYF" },
            new Binder { Code = 9710260, Name = "ATF" },
            new Binder { Code = 9710266, Name = "GAB" },
            new Binder { Code = 9710270, Name = "GMB" },
            new Binder { Code = 9710268, Name = "GEO" },
            new Binder { Code = 9710276, Name = "DEU" },
            new Binder { Code = 9710288, Name = "GHA" },
            new Binder { Code = 9710292, Name = "GIB" },
            new Binder { Code = 9710300, Name = "GRC" },
            new Binder { Code = 9710304, Name = "GRL" },
            new Binder { Code = 9710308, Name = "GRD" },
            new Binder { Code = 9710312, Name = "GLP" },
            new Binder { Code = 9710316, Name = "GUM" },
            new Binder { Code = 9710320, Name = "GTM" },
            new Binder { Code = 9710324, Name = "GIN" },
            new Binder { Code = 9710624, Name = "GNB" },
            new Binder { Code = 9710328, Name = "GUY" },
            new Binder { Code = 9710332, Name = "HTI" },
            new Binder { Code = 9710334, Name = "HMD" },
            new Binder { Code = 9710336, Name = "VAT" },
            new Binder { Code = 9710340, Name = "HND" },
            new Binder { Code = 9710344, Name = "HKG" },
            new Binder { Code = 9710348, Name = "HUN" },
            new Binder { Code = 9710352, Name = "ISL" },
            new Binder { Code = 9710356, Name = "IND" },
            new Binder { Code = 9710360, Name = "IDN" },
            new Binder { Code = 9710364, Name = "IRN" },
            new Binder { Code = 9710368, Name = "IRQ" },
            new Binder { Code = 9710372, Name = "IRL" },
            new Binder { Code = 9710376, Name = "ISR" },
            new Binder { Code = 9710380, Name = "ITA" },
            new Binder { Code = 9710388, Name = "JAM" },
            new Binder { Code = 9710392, Name = "JPN" },
            new Binder { Code = 9710400, Name = "JOR" },
            new Binder { Code = 9710398, Name = "KAZ" },
            new Binder { Code = 9710404, Name = "KEN" },
            new Binder { Code = 9710296, Name = "KIR" },
            new Binder { Code = 9710408, Name = "PRK" },
            new Binder { Code = 9710410, Name = "KOR" },
            new Binder { Code = 9710414, Name = "KWT" },
            new Binder { Code = 9710417, Name = "KGZ" },
            new Binder { Code = 9710418, Name = "LAO" },
            new Binder { Code = 9710428, Name = "LVA" },
            new Binder { Code = 9710422, Name = "LBN" },
            new Binder { Code = 9710426, Name = "LSO" },
            new Binder { Code = 9710430, Name = "LBR" },
            new Binder { Code = 9710434, Name = "LBY" },
            new Binder { Code = 9710438, Name = "LIE" },
            new Binder { Code = 9710440, Name = "LTU" },
            new Binder { Code = 9710442, Name = "LUX" },
            new Binder { Code = 9710446, Name = "MAC" },
            new Binder { Code = 9710807, Name = "MKD" },
            new Binder { Code = 9710450, Name = "MDG" },
            new Binder { Code = 9710454, Name = "MWI" },
            new Binder { Code = 9710458, Name = "MYS" },
            new Binder { Code = 9710462, Name = "MDV" },
            new Binder { Code = 9710466, Name = "MLI" },
            new Binder { Code = 9710470, Name = "MLT" },
            new Binder { Code = 9710584, Name = "MHL" },
            new Binder { Code = 9710474, Name = "MTQ" },
            new Binder { Code = 9710478, Name = "MRT" },
            new Binder { Code = 9710480, Name = "MUS" },
            new Binder { Code = 9710175, Name = "MYT" },
            new Binder { Code = 9710484, Name = "MEX" },
            new Binder { Code = 9710583, Name = "FSM" },
            new Binder { Code = 9710498, Name = "MDA" },
            new Binder { Code = 9710492, Name = "MCO" },
            new Binder { Code = 9710496, Name = "MNG" },
            new Binder { Code = 9710500, Name = "MSR" },
            new Binder { Code = 9710504, Name = "MAR" },
            new Binder { Code = 9710508, Name = "MOZ" },
            new Binder { Code = 9710104, Name = "MMR" },
            new Binder { Code = 9710516, Name = "NAM" },
            new Binder { Code = 9710520, Name = "NRU" },
            new Binder { Code = 9710524, Name = "NPL" },
            new Binder { Code = 9710528, Name = "NLD" },
            new Binder { Code = 9710530, Name = "ANT" },
            new Binder { Code = 9710540, Name = "NCL" },
            new Binder { Code = 9710554, Name = "NZL" },
            new Binder { Code = 9710558, Name = "NIC" },
            new Binder { Code = 9710562, Name = "NER" },
            new Binder { Code = 9710566, Name = "NGA" },
            new Binder { Code = 9710570, Name = "NIU" },
            new Binder { Code = 9710574, Name = "NFK" },
            new Binder { Code = 9710580, Name = "MNP" },
            new Binder { Code = 9710578, Name = "NOR" },
            new Binder { Code = 9710512, Name = "OMN" },
            new Binder { Code = 9710586, Name = "PAK" },
            new Binder { Code = 9710585, Name = "PLW" },
            new Binder { Code = 9710275, Name = "PSE" },
            new Binder { Code = 9710591, Name = "PAN" },
            new Binder { Code = 9710598, Name = "PNG" },
            new Binder { Code = 9710600, Name = "PRY" },
            new Binder { Code = 9710604, Name = "PER" },
            new Binder { Code = 9710608, Name = "PHL" },
            new Binder { Code = 9710612, Name = "PCN" },
            new Binder { Code = 9710616, Name = "POL" },
            new Binder { Code = 9710620, Name = "PRT" },
            new Binder { Code = 9710630, Name = "PRI" },
            new Binder { Code = 9710634, Name = "QAT" },
            new Binder { Code = 9710638, Name = "REU" },
            new Binder { Code = 9710642, Name = "ROU" },
            new Binder { Code = 9710643, Name = "RUS" },
            new Binder { Code = 9710646, Name = "RWA" },
            new Binder { Code = 9710654, Name = "SHN" },
            new Binder { Code = 9710659, Name = "KNA" },
            new Binder { Code = 9710662, Name = "LCA" },
            new Binder { Code = 9710666, Name = "SPM" },
            new Binder { Code = 9710670, Name = "VCT" },
            new Binder { Code = 9710882, Name = "WSM" },
            new Binder { Code = 9710674, Name = "SMR" },
            new Binder { Code = 9710678, Name = "STP" },
            new Binder { Code = 9710682, Name = "SAU" },
            new Binder { Code = 9710686, Name = "SEN" },
            new Binder { Code = 9710690, Name = "SYC" },
            new Binder { Code = 9710694, Name = "SLE" },
            new Binder { Code = 9710702, Name = "SGP" },
            new Binder { Code = 9710703, Name = "SVK" },
            new Binder { Code = 9710705, Name = "SVN" },
            new Binder { Code = 9710090, Name = "SLB" },
            new Binder { Code = 9710706, Name = "SOM" },
            new Binder { Code = 9710710, Name = "ZAF" },
            new Binder { Code = 9710239, Name = "SGS" },
            new Binder { Code = 9710724, Name = "ESP" },
            new Binder { Code = 9710144, Name = "LKA" },
            new Binder { Code = 9710736, Name = "SDN" },
            new Binder { Code = 9710740, Name = "SUR" },
            new Binder { Code = 9710744, Name = "SJM" },
            new Binder { Code = 9710748, Name = "SWZ" },
            new Binder { Code = 9710752, Name = "SWE" },
            new Binder { Code = 9710756, Name = "CHE" },
            new Binder { Code = 9710760, Name = "SYR" },
            new Binder { Code = 9710158, Name = "TWN" },
            new Binder { Code = 9710762, Name = "TJK" },
            new Binder { Code = 9710834, Name = "TZA" },
            new Binder { Code = 9710764, Name = "THA" },
            new Binder { Code = 9710626, Name = "TLS" },
            new Binder { Code = 9710768, Name = "TGO" },
            new Binder { Code = 9710772, Name = "TKL" },
            new Binder { Code = 9710776, Name = "TON" },
            new Binder { Code = 9710780, Name = "TTO" },
            new Binder { Code = 9710788, Name = "TUN" },
            new Binder { Code = 9710792, Name = "TUR" },
            new Binder { Code = 9710795, Name = "TKM" },
            new Binder { Code = 9710796, Name = "TCA" },
            new Binder { Code = 9710798, Name = "TUV" },
            new Binder { Code = 9710800, Name = "UGA" },
            new Binder { Code = 9710804, Name = "UKR" },
            new Binder { Code = 9710784, Name = "ARE" },
            new Binder { Code = 9710826, Name = "GBR" },
            new Binder { Code = 9710840, Name = "USA" },
            new Binder { Code = 9710581, Name = "UMI" },
            new Binder { Code = 9710858, Name = "URY" },
            new Binder { Code = 9710860, Name = "UZB" },
            new Binder { Code = 9710548, Name = "VUT" },
            new Binder { Code = 9710862, Name = "VEN" },
            new Binder { Code = 9710704, Name = "VNM" },
            new Binder { Code = 9710092, Name = "VGB" },
            new Binder { Code = 9710850, Name = "VIR" },
            new Binder { Code = 9710876, Name = "WLF" },
            new Binder { Code = 9710732, Name = "ESH" },
            new Binder { Code = 9710887, Name = "YEM" },
            new Binder { Code = 9710894, Name = "ZMB" },
            new Binder { Code = 9710716, Name = "ZWE" },
            };
        #endregion
        #region Database Code
        /// <summary>
        /// Five consecutive codes, 90000001 to 90000005, in group 9000. They lie below the table
        /// block that starts at 90010000, so a code in this low range identifies a database rather
        /// than a table.
        /// </summary>
        public class CDatabase {
            public const int    CODE_WORKMAIN               = 90000001;
            public const int    CODE_WORKSUB                = 90000002;
            public const int    CODE_BACKMAIN               = 90000003;
            public const int    CODE_BACKSUB                = 90000004;
            public const int    CODE_MASTERMAIN               = 90000005;
        }
        /// <summary>
        /// Each table code is a multiple of 10000, and in most CColumn classes the column codes add
        /// 1, 2, 3 … to it: CODE_PLU is 90110000 and CColPlu.CODE_DEPTNO is 90110001. Integer
        /// division of such a column code by 10000 gives 9011, its table's block. String names
        /// exist only for the six system tables and for the PLU, discount, transaction and global
        /// discount tables; the others are identified by code alone.
        /// </summary>
        public class CTable {
            public const int    CODE_DB_INFO                = 90010000;
            public const int    CODE_TABLE_INFO             = 90020000;
            public const int    CODE_KEY                    = 90030000;
            public const int    CODE_PROPERTY               = 90040000;
            public const int    CODE_CHANGED_PROPERTY       = 90050000;
            public const int    CODE_LABEL_INFO             = 90060000;

            public const string NAME_DB_INFO                = "TbDbInfo";
            public const string NAME_TABLE_INFO             = "TbTableInfo";
            public const string NAME_KEY                    = "TbKey";
            public const string NAME_PROPERTY               = "TbProperty";
            public const string NAME_CHANGED_PROPERTY       = "TbChangedProperty";
            public const string NAME_LABEL_INFO             = "TbLabelInfo";
            public const string NAME_PLU                    = "TbPlu";
            public const string NAME_DISCOUNT               = "TbDiscount";
            public const string NAME_TRANSACTION            = "TbTransaction";
            public const string NAME_GLOBAL_DISCOUNT        = "TbGlobalDiscount";

            // Data Tables
            public const int    CODE_PLU                    = 90110000;
            /// <summary>
            /// The data table codes step by 10000 from 90110000 up to 90410000. Paired base and
            /// detail tables take adjacent blocks, e.g. CODE_SALEMSG 90150000 and CODE_DT_SALEMSG
            /// 90160000.
            /// </summary>
            public const int    CODE_DEPART                 = 90120000;
            public const int    CODE_GROUP                  = 90130000;
            public const int    CODE_TAX                    = 90140000;
            public const int    CODE_SALEMSG                = 90150000;
            public const int    CODE_DT_SALEMSG             = 90160000;
            public const int    CODE_ORIGIN                 = 90170000;
            public const int    CODE_DT_ORIGIN              = 90180000;
            public const int    CODE_BARCODE                = 90190000;
            public const int    CODE_TARE                   = 90200000;
            public const int    CODE_SYMBOL                 = 90210000;
            public const int    CODE_INGREDIENT             = 90220000;
            public const int    CODE_DT_INGREDIENT          = 90230000;
            public const int    CODE_NUTRITION              = 90240000;
            public const int    CODE_DT_NUTRITION           = 90250000;
            public const int    CODE_PICTURE                = 90260000;
            public const int    CODE_TRACEABILITY           = 90270000;
            public const int    CODE_COUNTRY                = 90280000;
            public const int    CODE_SLAUGHT                = 90290000;
            public const int    CODE_CUTTING                = 90300000;
            public const int    CODE_KTRACE                 = 90310000;
            public const int    CODE_KTRACE_MOVE            = 90320000;
            public const int    CODE_KTRACE_LOT             = 90330000;
            public const int    CODE_KTRACE_SLAUGHT         = 90340000;
            public const int    CODE_KTRACE_USE             = 90350000;
            public const int    CODE_BARCODE_MAP            = 90360000;

            /// <summary>
            /// Discount is block 9037; its columns in CColDiscount run from 90370001 to 90370020.
            /// </summary>
            public const int    CODE_DISCOUNT               = 90370000;
            public const int    CODE_STORE                  = 90380000;
            public const int    CODE_CURRENCY               = 90390000;
            public const int    CODE_USER                   = 90400000;

            public const int    CODE_SCROLLMSG              = 90410000;

            /// <summary>
            /// Numbering resumes at 90510000 after the 9041 block, so blocks 9042 to 9050 are
            /// unassigned.
            /// </summary>
            public const int    CODE_CHANGE                 = 90510000;
            /// <summary>
            /// The columns of this table are in CColTransaction, with codes from 90520001 upward.
            /// </summary>
            public const int    CODE_TRANSACTION            = 90520000;
            public const int    CODE_TICKET                 = 90530000;
            // Summary Tables
            public const int    CODE_X1_SCALE               = 90610000;
            /// <summary>
            /// The summary tables form four sets of eight (X1, X2, Z1, Z2), each set listed in the
            /// order scale, clerk, PLU, non-PLU, group, department, hourly, tax, and each entry
            /// 10000 above the last. X1 runs 90610000 to 90680000, X2 90690000 to 90760000, Z1
            /// 90770000 to 90840000 and Z2 90850000 to 90920000.
            /// </summary>
            public const int    CODE_X1_CLERK               = 90620000;
            public const int    CODE_X1_PLU                 = 90630000;
            public const int    CODE_X1_NONPLU              = 90640000;
            public const int    CODE_X1_GROUP               = 90650000;
            public const int    CODE_X1_DEPART              = 90660000;
            public const int    CODE_X1_HOURLY              = 90670000;
            public const int    CODE_X1_TAX                 = 90680000;

            /// <summary>
            /// X2 follows X1 with no gap: CODE_X2_SCALE 90690000 equals CODE_X1_TAX 90680000 +
            /// 10000.
            /// </summary>
            public const int    CODE_X2_SCALE               = 90690000;
            public const int    CODE_X2_CLERK               = 90700000;
            public const int    CODE_X2_PLU                 = 90710000;
            public const int    CODE_X2_NONPLU              = 90720000;
            public const int    CODE_X2_GROUP               = 90730000;
            public const int    CODE_X2_DEPART              = 90740000;
            public const int    CODE_X2_HOURLY              = 90750000;
            public const int    CODE_X2_TAX                 = 90760000;

            /// <summary>
            /// Z1 likewise follows X2 directly: 90760000 + 10000 = 90770000.
            /// </summary>
            public const int    CODE_Z1_SCALE               = 90770000;
            public const int    CODE_Z1_CLERK               = 90780000;
            public const int    CODE_Z1_PLU                 = 90790000;
            public const int    CODE_Z1_NONPLU              = 90800000;
            public const int    CODE_Z1_GROUP               = 90810000;
            public const int    CODE_Z1_DEPART              = 90820000;
            public const int    CODE_Z1_HOURLY              = 90830000;
            public const int    CODE_Z1_TAX                 = 90840000;

            /// <summary>
            /// Z2 follows Z1 directly: 90840000 + 10000 = 90850000, ending at CODE_Z2_TAX 90920000.
            /// </summary>
            public const int    CODE_Z2_SCALE               = 90850000;
            public const int    CODE_Z2_CLERK               = 90860000;
            public const int    CODE_Z2_PLU                 = 90870000;
            public const int    CODE_Z2_NONPLU              = 90880000;
            public const int    CODE_Z2_GROUP               = 90890000;
            public const int    CODE_Z2_DEPART              = 90900000;
            public const int    CODE_Z2_HOURLY              = 90910000;
            public const int    CODE_Z2_TAX                 = 90920000;

            /// <summary>
            /// Global discount sits well above the summary block, at block 9150;
            /// CColGlobalDiscount's column codes follow it from 91500001.
            /// </summary>
            public const int    CODE_GLOBAL_DISCOUNT        = 91500000;

        }
        /// <summary>
        /// Per-table column definitions. Each nested class holds CODE_ constants built from a table
        /// code plus a 1-based column index. Every class except CColPlu also holds NAME_ strings
        /// for the column names. A code and a name belong together only by their shared stem; no
        /// method here links them.
        /// </summary>
        public class CColumn {
            /// <summary>
            /// Columns of CTable.CODE_DB_INFO (90010000): eight codes, 90010001 to 90010008, paired
            /// by stem with eight NAME_ strings.
            /// </summary>
            public class CColDBInfo {
                public const int CODE_VER_MAIN = 90010001;
                public const int CODE_VER_SUB = 90010002;
                public const int CODE_VER_COUNTRY = 90010003;
                public const int CODE_VER_REV = 90010004;
                public const int CODE_VER_VENDOR = 90010005;
                public const int CODE_VER_CREATE = 90010006;
                public const int CODE_VER_UPDATE = 90010007;
                public const int CODE_TABLE_CT = 90010008;

                public const string NAME_VER_MAIN = "VerMain";
                public const string NAME_VER_SUB = "VerSub";
                public const string NAME_VER_COUNTRY = "VerCountry";
                public const string NAME_VER_REV = "VerRev";
                public const string NAME_VER_VENDOR = "VerVendor";
                public const string NAME_VER_CREATE = "VerCreate";
                public const string NAME_VER_UPDATE = "VerUpdate";
                public const string NAME_TABLECT = "TableCt";
            }
            /// <summary>
            /// Columns of CTable.CODE_TABLE_INFO: ten codes, 90020001 to 90020010. Its version
            /// column names are the same strings as CColDBInfo's, so version-reading code can use
            /// one set of names for both tables.
            /// </summary>
            public class CColTableInfo {
                public const int CODE_ID = 90020001;
                public const int CODE_NAME = 90020002;
                public const int CODE_VER_MAIN = 90020003;
                public const int CODE_VER_SUB = 90020004;
                public const int CODE_VER_COUNTRY = 90020005;
                public const int CODE_VER_REV = 90020006;
                public const int CODE_VER_VENDOR = 90020007;
                public const int CODE_VER_CREATE = 90020008;
                public const int CODE_VER_UPDATE = 90020009;
                public const int CODE_COLUMN_CT = 90020010;

                public const string NAME_ID = "Id";
                public const string NAME_NAME = "Name";
                public const string NAME_VER_MAIN = "VerMain";
                public const string NAME_VER_SUB = "VerSub";
                public const string NAME_VER_COUNTRY = "VerCountry";
                public const string NAME_VER_REV = "VerRev";
                public const string NAME_VER_VENDOR = "VerVendor";
                public const string NAME_VER_CREATE = "VerCreate";
                public const string NAME_VER_UPDATE = "VerUpdate";
                public const string NAME_COLUMNCT = "ColumnCt";
            }
            /// <summary>
            /// Columns of CTable.CODE_KEY (90030000), codes 90030001 to 90030015: a key ID, four
            /// type columns (sale or program, each normal or shift) and ten value columns. Several
            /// NAME_ strings are shorter than their constant stems (NAME_VALUE_PROG_LOCAL_NORMAL is
            /// "ProgLocNormal"), so take the text from the constant instead of deriving it from the
            /// constant's name.
            /// </summary>
            public class CColKey {
                public const int CODE_KEYID                             = 90030001;
                public const int CODE_TYPE_SALE_NORMAL                  = 90030002;
                public const int CODE_TYPE_SALE_SHIFT                   = 90030003;
                public const int CODE_TYPE_PROG_NORMAL                  = 90030004;
                public const int CODE_TYPE_PROG_SHIFT                   = 90030005;
                public const int CODE_VALUE_SALE_FUNC_NORMAL1           = 90030006;
                public const int CODE_VALUE_SALE_FUNC_NORMAL2           = 90030007;
                public const int CODE_VALUE_SALE_FUNC_SHIFT1            = 90030008;
                public const int CODE_VALUE_SALE_FUNC_SHIFT2            = 90030009;
                public const int CODE_VALUE_PROG_FUNC_NORMAL            = 90030010;
                public const int CODE_VALUE_PROG_FUNC_SHIFT             = 90030011;
                public const int CODE_VALUE_PROG_ENG_NORMAL             = 90030012;
                public const int CODE_VALUE_PROG_ENG_SHIFT              = 90030013;
                public const int CODE_VALUE_PROG_LOCAL_NORMAL           = 90030014;
                public const int CODE_VALUE_PROG_LOCAL_SHIFT            = 90030015;

                public const string NAME_KEYID                          = "KeyId";
                public const string NAME_TYPE_SALE_NORMAL               = "TypeSaleNormal";
                public const string NAME_TYPE_SALE_SHIFT                = "TypeSaleShift";
                public const string NAME_TYPE_PROG_NORMAL               = "TypeProgNormal";
                public const string NAME_TYPE_PROG_SHIFT                = "TypeProgShift";
                public const string NAME_VALUE_SALE_FUNC_NORMAL1        = "SaleFuncNormal1";
                public const string NAME_VALUE_SALE_FUNC_NORMAL2        = "SaleFuncNormal2";
                public const string NAME_VALUE_SALE_FUNC_SHIFT1         = "SaleFuncShift1";
                public const string NAME_VALUE_SALE_FUNC_SHIFT2         = "SaleFuncShift2";
                public const string NAME_VALUE_PROG_FUNC_NORMAL         = "ProgFuncNormal";
                public const string NAME_VALUE_PROG_FUNC_SHIFT          = "ProgFuncShift";
                public const string NAME_VALUE_PROG_ENG_NORMAL          = "ProgEngNormal";
                public const string NAME_VALUE_PROG_ENG_SHIFT           = "ProgEngShift";
                public const string NAME_VALUE_PROG_LOCAL_NORMAL        = "ProgLocNormal";
                public const string NAME_VALUE_PROG_LOCAL_SHIFT         = "ProgLocShift";
            }
            /// <summary>
            /// Four columns, codes 90040001 to 90040004, under CTable.CODE_PROPERTY (90040000).
            /// </summary>
            public class CColProperty {
                public const int    CODE_CODE                           = 90040001;
                public const int    CODE_CATEGORY                       = 90040002;
                public const int    CODE_NAME                           = 90040003;
                public const int    CODE_VALUE                          = 90040004;

                public const string NAME_CODE                           = "Code";
                public const string NAME_CATEGORY                       = "Category";
                public const string NAME_NAME                           = "Name";
                public const string NAME_VALUE                          = "Value";
            }
            public class CColChangedProperty {
                public const int CODE_CODE = 90040001;
                public const int CODE_CATEGORY = 90040002;
                public const int CODE_NAME = 90040003;
                public const int CODE_VALUE = 90040004;

                public const string NAME_CODE = "Code";
                public const string NAME_CATEGORY = "Category";
                public const string NAME_NAME = "Name";
                public const string NAME_VALUE = "Value";
            }
            /// <summary>
            /// Two columns under CTable.CODE_LABEL_INFO (90060000). Unlike the other column
            /// classes, the name strings here are upper case ("LABELID", "PATH").
            /// </summary>
            public class CColLabelInfo {
                public const int CODE_LABELID                           = 90060001;
                public const int CODE_PATH                              = 90060002;

                public const string NAME_LABELID                        = "LABELID";
                public const string NAME_PATH                           = "PATH";
            }


            // RTC
            public class CColPlu {
                /// <summary>
                /// PLU columns, codes 90110001 to 90110069 under CTable.CODE_PLU (90110000). This
                /// class carries codes only, so columns are identified by number.
                /// </summary>
                public const int CODE_DEPTNO = 90110001;
                public const int CODE_PLUNO = 90110002;
                public const int CODE_PLUTYPE = 90110003;
                public const int CODE_ITEMCODE = 90110004;
                public const int CODE_NAME1 = 90110005;
                public const int CODE_NAME2 = 90110006;
                public const int CODE_NAME3 = 90110007;
                public const int CODE_NAME4 = 90110008;
                public const int CODE_NAME5 = 90110009;
                public const int CODE_NAME6 = 90110010;
                public const int CODE_NAME7 = 90110011;
                public const int CODE_NAME8 = 90110012;
                public const int CODE_NAME9 = 90110013;
                public const int CODE_NAME10 = 90110014;
                /// <summary>
                /// Each font column is its name column plus 10: CODE_NAME3 is 90110007 and
                /// CODE_FONT3 is 90110017, and the same offset holds for all ten pairs.
                /// </summary>
                public const int CODE_FONT1 = 90110015;
                public const int CODE_FONT2 = 90110016;
                public const int CODE_FONT3 = 90110017;
                public const int CODE_FONT4 = 90110018;
                public const int CODE_FONT5 = 90110019;
                public const int CODE_FONT6 = 90110020;
                public const int CODE_FONT7 = 90110021;
                public const int CODE_FONT8 = 90110022;
                public const int CODE_FONT9 = 90110023;
                public const int CODE_FONT10 = 90110024;
                public const int CODE_GROUPNO = 90110025;
                public const int CODE_LABELNO = 90110026;
                public const int CODE_AUXLABELNO = 90110027;
                public const int CODE_ORIGINNO = 90110028;
                public const int CODE_UNITWEIGHT = 90110029;
                public const int CODE_FIXEDWEIGHT = 90110030;
                public const int CODE_PREFIX = 90110031;
                public const int CODE_PIECES = 90110032;
                public const int CODE_PCSUNITNO = 90110033;
                public const int CODE_USEFIXPRICETYPE = 90110034;
                public const int CODE_UNITPRICE = 90110035;
                public const int CODE_SPECIALPRICE = 90110036;
                public const int CODE_TAXNO = 90110037;
                public const int CODE_TARE = 90110038;
                public const int CODE_TARENO = 90110039;
                public const int CODE_TAREPERCENT = 90110040;
                public const int CODE_TAREPERCENTLIMIT = 90110041;
                public const int CODE_BARCODEID = 90110042;
                public const int CODE_BARCODEID2 = 90110043;
                public const int CODE_EXBARCODE = 90110044;
                public const int CODE_PRODUCEDATE = 90110045;
                public const int CODE_PACKDATE = 90110046;
                public const int CODE_PACKTIME = 90110047;
                public const int CODE_SELLBYDATE = 90110048;
                public const int CODE_SELLBYTIME = 90110049;
                public const int CODE_COOKBYDATE = 90110050;
                public const int CODE_INGNO = 90110051;
                public const int CODE_DTING = 90110052;
                public const int CODE_TRACENO = 90110053;
                public const int CODE_DTTRACE = 90110054;
                public const int CODE_NUTRINO = 90110055;
                public const int CODE_DTNUTRI = 90110056;
                public const int CODE_SALEMSGNO = 90110057;
                public const int CODE_DTSALEMSG = 90110058;
                public const int CODE_BONUS = 90110059;
                public const int CODE_REFDEPT = 90110060;
                public const int CODE_REFPLU = 90110061;
                public const int CODE_COPLDEPT = 90110062;
                public const int CODE_COPLPLU = 90110063;
                /// <summary>
                /// A count column comes first, followed by two department/PLU pairs,
                /// LNKDEPT1/LNKPLU1 and LNKDEPT2/LNKPLU2 (90110065 to 90110068).
                /// </summary>
                public const int CODE_LNKPLUCOUNT = 90110064;
                public const int CODE_LNKDEPT1 = 90110065;
                public const int CODE_LNKPLU1 = 90110066;
                public const int CODE_LNKDEPT2 = 90110067;
                public const int CODE_LNKPLU2 = 90110068;
                public const int CODE_PICTURENO = 90110069;
            }
            /// <summary>
            /// Discount columns, codes 90370001 to 90370020 under CTable.CODE_DISCOUNT, each paired
            /// with a NAME_ string. The seven weekday columns run from Monday (90370013) to Sunday
            /// (90370019) in calendar order. .NET's DayOfWeek numbers Sunday as 0, so a DayOfWeek
            /// value cannot be added to 90370013 directly; Sunday maps to 90370019.
            /// </summary>
            public class CColDiscount {
                public const int CODE_ID                    = 90370001;
                public const int CODE_DEPTNO                = 90370002;
                public const int CODE_PLUNO                 = 90370003;
                public const int CODE_PLUNAME               = 90370004;
                public const int CODE_PLUTYPE               = 90370005;
                public const int CODE_DCTYPE                = 90370006;
                public const int CODE_TARGET1               = 90370007;
                public const int CODE_VALUE1                = 90370008;
                public const int CODE_TARGET2               = 90370009;
                public const int CODE_VALUE2                = 90370010;
                public const int CODE_BEGINDATE             = 90370011;
                public const int CODE_ENDDATE               = 90370012;
                public const int CODE_MONDAY                = 90370013;
                public const int CODE_TUESDAY               = 90370014;
                public const int CODE_WEDNESDAY             = 90370015;
                public const int CODE_THURSDAY              = 90370016;
                public const int CODE_FIRDAY                = 90370017;
                public const int CODE_SATURDAY              = 90370018;
                public const int CODE_SUNDAY                = 90370019;
                public const int CODE_FSP                   = 90370020;

                public const string NAME_ID                 = "ID";
                public const string NAME_DEPTNO             = "DeptNo";
                public const string NAME_PLUNO              = "PluNo";
                public const string NAME_PLUNAME            = "PluName";
                public const string NAME_PLUTYPE            = "PluType";
                public const string NAME_DCTYPE             = "DCType";
                public const string NAME_TARGET1            = "Target1";
                public const string NAME_VALUE1             = "Value1";
                public const string NAME_TARGET2            = "Target2";
                public const string NAME_VALUE2             = "Value2";
                public const string NAME_BEGINDATE          = "BeginDate";
                public const string NAME_ENDDATE            = "EndDate";
                public const string NAME_MONDAY             = "Monday";
                public const string NAME_TUESDAY            = "Tuesday";
                public const string NAME_WEDNESDAY          = "Wednesday";
                public const string NAME_THURSDAY           = "Thursday";
                public const string NAME_FIRDAY             = "Friday";
                public const string NAME_SATURDAY           = "Staurday";
                public const string NAME_SUNDAY             = "Sunday";
                public const string NAME_FSP                = "FSP";
            }
            /// <summary>
            /// Same columns as CColDiscount minus DeptNo, PluNo and PluName. ID keeps index 1, but
            /// every later column's index is 3 lower: PluType is 90370005 in CColDiscount and
            /// 91500002 here, and Monday is 90370013 against 91500010.
            /// </summary>
            public class CColGlobalDiscount {
                public const int CODE_ID = 91500001;
                public const int CODE_PLUTYPE = 91500002;
                public const int CODE_DCTYPE = 91500003;
                public const int CODE_TARGET1 = 91500004;
                public const int CODE_VALUE1 = 91500005;
                public const int CODE_TARGET2 = 91500006;
                public const int CODE_VALUE2 = 91500007;
                public const int CODE_BEGINDATE = 91500008;
                public const int CODE_ENDDATE = 91500009;
                public const int CODE_MONDAY = 91500010;
                public const int CODE_TUESDAY = 91500011;
                public const int CODE_WEDNESDAY = 91500012;
                public const int CODE_THURSDAY = 91500013;
                public const int CODE_FIRDAY = 91500014;
                public const int CODE_SATURDAY = 91500015;
                public const int CODE_SUNDAY = 91500016;
                public const int CODE_FSP = 91500017;

                public const string NAME_ID = "ID";
                public const string NAME_PLUTYPE = "PluType";
                public const string NAME_DCTYPE = "DCType";
                public const string NAME_TARGET1 = "Target1";
                public const string NAME_VALUE1 = "Value1";
                public const string NAME_TARGET2 = "Target2";
                public const string NAME_VALUE2 = "Value2";
                public const string NAME_BEGINDATE = "BeginDate";
                public const string NAME_ENDDATE = "EndDate";
                public const string NAME_MONDAY = "Monday";
                public const string NAME_TUESDAY = "Tuesday";
                public const string NAME_WEDNESDAY = "Wednesday";
                public const string NAME_THURSDAY = "Thursday";
                public const string NAME_FIRDAY = "Friday";
                public const string NAME_SATURDAY = "Staurday";
                public const string NAME_SUNDAY = "Sunday";
                public const string NAME_FSP = "FSP";
            }
            /// <summary>
            /// Transaction columns, codes 90520001 to 90520037 under CTable.CODE_TRANSACTION. The
            /// NAME_ list has 39 entries against 37 codes, because NAME_SERIALNO and NAME_TICKETNO
            /// have no CODE_ partner. Names and codes therefore line up by stem, not by position;
            /// counting down both lists goes out of step after DateSale.
            /// </summary>
            public class CColTransaction {
                public const int CODE_ID                    = 90520001;
                public const int CODE_TRANACTIONTYPE        = 90520002;
                public const int CODE_TICKETCODE            = 90520003;
                public const int CODE_ORDERINTICKET         = 90520004;
                public const int CODE_PLUTYPE               = 90520005;
                public const int CODE_DEPTNO                = 90520006;
                public const int CODE_PLUNO                 = 90520007;
                public const int CODE_PLUNAME               = 90520008;
                public const int CODE_ITEMCODE              = 90520009;
                public const int CODE_GROUP                 = 90520010;
                public const int CODE_CLERK                 = 90520011;
                public const int CODE_DATESYSTEM            = 90520012;
                public const int CODE_DATESALE              = 90520013;
                /// <summary>
                /// The eight flag columns from Negative to NoVoid take consecutive codes, 90520014
                /// to 90520021.
                /// </summary>
                public const int CODE_NEGATIVE              = 90520014;
                public const int CODE_RETURN                = 90520015;
                public const int CODE_VOID                  = 90520016;
                public const int CODE_PREPACK               = 90520017;
                public const int CODE_LABEL                 = 90520018;
                public const int CODE_OVERRIDE              = 90520019;
                public const int CODE_ADD                   = 90520020;
                public const int CODE_NOVOID                = 90520021;
                public const int CODE_WEIGHT                = 90520022;
                public const int CODE_QTY                   = 90520023;
                public const int CODE_PCS                   = 90520024;
                /// <summary>
                /// The three price columns are consecutive: unit 90520025, total 90520026 and
                /// discount 90520027.
                /// </summary>
                public const int CODE_UNITPRICE             = 90520025;
                public const int CODE_TOTALPRICE            = 90520026;
                public const int CODE_DISCOUNTPRICE         = 90520027;
                public const int CODE_WEIGHTUNIT            = 90520028;
                public const int CODE_TRANSACTIONCOUNT      = 90520029;
                public const int CODE_TAXTYPE               = 90520030;
                public const int CODE_TAXNO                 = 90520031;
                public const int CODE_TAX                   = 90520032;
                public const int CODE_CREDIT_CUSTOMER       = 90520033;
                public const int CODE_TRACEABILITYID        = 90520034;
                public const int CODE_TRACEABILITYCODE      = 90520035;
                public const int CODE_SCALEID               = 90520036;
                public const int CODE_SCALEIP               = 90520037;

                public const string NAME_ID                 = "ID";
                public const string NAME_TRANSACTIONTYPE    = "TransactionType";
                public const string NAME_TICKETCODE         = "TicketCode";
                public const string NAME_ORDERINTICKET      = "OrderInTicket";
                public const string NAME_PLUTYPE            = "PluType";
                public const string NAME_DEPTNO             = "DeptNo";
                public const string NAME_PLUNO              = "PluNo";
                public const string NAME_PLUNAME            = "PluName";
                public const string NAME_ITEMCODE           = "ItemCode";
                public const string NAME_GROUP              = "Group";
                public const string NAME_CLERK              = "Clerk";
                public const string NAME_DATESYSTEM         = "DateSystem";
                public const string NAME_DATESALE           = "DateSale";
                public const string NAME_SERIALNO           = "SerialNo";
                public const string NAME_NEGATIVE           = "Negative";
                public const string NAME_RETURN             = "Return";
                public const string NAME_VOID               = "Void";
                public const string NAME_PREPACK            = "Prepack";
                public const string NAME_LABEL              = "Label";
                public const string NAME_OVERRIDE           = "Override";
                public const string NAME_ADD                = "Add";
                public const string NAME_NOVOID             = "NoVoid";
                public const string NAME_WEIGHT             = "Weight";
                public const string NAME_QTY                = "Qty";
                public const string NAME_PCS                = "PCS";
                public const string NAME_UNITPRICE          = "UnitPrice";
                public const string NAME_TOTALPRICE         = "TotalPrice";
                public const string NAME_DISCOUNTPRICE      = "DiscountPrice";
                public const string NAME_WEIGHTUNIT         = "WeightUnit";
                public const string NAME_TRANSACTIONCOUNT   = "TransactionCount";
                public const string NAME_TAXTYPE            = "TaxType";
                public const string NAME_TAXNO              = "TaxNo";
                public const string NAME_TAX                = "Tax";
                public const string NAME_TICKETNO           = "TicketNo";
                public const string NAME_CREDIT_CUSTOMER    = "CreditCustomer";
                public const string NAME_TRACEABILITYID     = "TraceabilityID";
                public const string NAME_TRACEABILITYCODE   = "TraceabilityCode";
                public const string NAME_SCALEID            = "ScaleID";
                public const string NAME_SCALEIP            = "ScaleIP";
            }


        }
        #endregion Database Code
        #region CLDefine Code


        /// <summary>
        /// Result codes. NOTHING and FALSE are both 0, so a 0 result cannot say which was meant;
        /// TRUE is 1. The named statuses are 9810001 to 9810005 and the errors are -9809999 to
        /// -9809997, so a caller can compare against SUCCESS or test the sign to tell outcomes
        /// apart.
        /// </summary>
        public class CReturn {
            public const System.Int32 NOTHING = 0;
            public const System.Int32 TRUE = 1;
            public const System.Int32 FALSE = 0;

            public const System.Int32 SUCCESS       = 9810001;  // Success About CLDefine
            public const System.Int32 UNKNOWN_TYPE  = 9810002;  // Don't know Variable
            public const System.Int32 BLOCK_OPEN    = 9810003;  // DataBlock already opened 
            public const System.Int32 BLOCK_CLOSE   = 9810004;  // DataBlock already closed
            public const System.Int32 EXIST_FILE    = 9810005;  // Exist file. can't create new file


            public const System.Int32 ERR_FAIL       = -9809999;
            public const System.Int32 ERR_NOT_EXIST  = -9809998;
            public const System.Int32 ERR_EMPTY_DATA = -9809997;
        }

        /// <summary>
        /// Interface codes in group 1601, 16010001 to 16010013. Set and get each come in three
        /// consecutive forms, generic, INT and STR: SETDATA 16010008, SETDATAINT 16010009,
        /// SETDATASTR 16010010, and GETDATA 16010011 to GETDATASTR 16010013.
        /// </summary>
        public class CInterface {
            public const System.Int32 ONRECV           = 16010001;

            public const System.Int32 ONEVENT          = 16010002;

            public const System.Int32 INITLIBRARY      = 16010003;
            public const System.Int32 DESTROYLIBRARY   = 16010004;
            public const System.Int32 RELOADLIBRARY    = 16010005;

            public const System.Int32 SENDDATA         = 16010006;
            public const System.Int32 SENDCOMPLETE     = 16010007;

            public const System.Int32 SETDATA          = 16010008;
            public const System.Int32 SETDATAINT       = 16010009;
            public const System.Int32 SETDATASTR       = 16010010;

            public const System.Int32 GETDATA          = 16010011;
            public const System.Int32 GETDATAINT       = 16010012;
            public const System.Int32 GETDATASTR       = 16010013;
        }

        /// <summary>
        /// Transport kinds. Each CODE_ (11010000 to 11010007) has a NAME_ string, and GetName and
        /// GetCode translate between them by exact match, returning "" or 0 when nothing matches.
        /// No transport code is 0, because CODE_LOCAL is 11010000, so a 0 from GetCode always means
        /// no match.
        /// </summary>
        public class CComm
        {
            public const System.Int32 CODE_LOCAL        = 11010000;
            public const System.Int32 CODE_REMOTE       = 11010001;
            public const System.Int32 CODE_TCP          = 11010002;
            public const System.Int32 CODE_UDP          = 11010003;
            public const System.Int32 CODE_USB          = 11010004;
            public const System.Int32 CODE_RS232        = 11010005;
            public const System.Int32 CODE_RS422        = 11010006;
            public const System.Int32 CODE_RS485        = 11010007;

            public const System.String NAME_LOCAL        = "LOCAL";
            public const System.String NAME_REMOTE       = "REMOTE";
            public const System.String NAME_TCP          = "TCP";
            public const System.String NAME_UDP          = "UDP";
            public const System.String NAME_USB          = "USB";
            public const System.String NAME_RS232        = "RS232";
            public const System.String NAME_RS422        = "RS422";
            public const System.String NAME_RS485        = "RS485";


            /// <summary>
            /// Switches on the exact code. Any other value, including a bare index such as 2, falls
            /// through every case and returns the empty string; unlike CData or CModel, this method
            /// adds no group base to short values.
            /// </summary>
            public static System.String GetName( System.Int32 nCode )
            {
                System.String strData = "";
                switch(nCode)
                {
                    
                    case CODE_LOCAL:    strData = NAME_LOCAL; break;
                    case CODE_REMOTE:   strData = NAME_REMOTE; break;
                    case CODE_TCP:      strData = NAME_TCP; break;
                    case CODE_UDP:      strData = NAME_UDP; break;
                    case CODE_USB:      strData = NAME_USB; break;
                    case CODE_RS232:    strData = NAME_RS232; break;
                    case CODE_RS422:    strData = NAME_RS422; break;
                    case CODE_RS485:    strData = NAME_RS485; break;

                }
                return strData;
            }
            /// <summary>
            /// Trims surrounding whitespace, then compares with case-sensitive String.Equals in a
            /// fixed order. So " TCP " gives 11010002 but "tcp" gives 0. A null argument throws
            /// NullReferenceException at Trim.
            /// </summary>
            public static Int32  GetCode(System.String strName)
            {
                System.Int32 nData = 0;

                strName = strName.Trim();
                if( strName.Equals( NAME_LOCAL ) )          nData = CODE_LOCAL;
                else if ( strName.Equals( NAME_REMOTE ) ) nData = CODE_REMOTE;
                else if ( strName.Equals( NAME_TCP ) ) nData = CODE_TCP;
                else if ( strName.Equals( NAME_UDP ) ) nData = CODE_UDP;
                else if ( strName.Equals( NAME_USB ) ) nData = CODE_USB;
                else if ( strName.Equals( NAME_RS232 ) ) nData = CODE_RS232;
                else if ( strName.Equals( NAME_RS422 ) ) nData = CODE_RS422;
                else if ( strName.Equals( NAME_RS485 ) ) nData = CODE_RS485;

                return nData;
            }
        }

        /// <summary>
        /// Data class codes in group 1201, plus three-letter type names for nine of them. Only
        /// those nine (I08 to BIT, 12010004 to 12010012) are in the name map, so GetCode and
        /// GetName ignore every other CLASS_ constant.
        /// </summary>
        public class CData
        {
            #region Class Code
            /// <summary>
            /// The basic type and container classes take 12010001 to 12010023; the database and
            /// table classes restart at 12010101.
            /// </summary>
            public const int CLASS_LIBRARY              = 12010001;
            public const int CLASS_INT                  = 12010002;
            public const int CLASS_STRING               = 12010003;
            public const int CLASS_I08                  = 12010004;
            public const int CLASS_I16                  = 12010005;
            public const int CLASS_I32                  = 12010006;
            public const int CLASS_I64                  = 12010007;
            public const int CLASS_STR                  = 12010008;
            public const int CLASS_TME                  = 12010009;
            public const int CLASS_TXT                  = 12010010;
            public const int CLASS_BLN                  = 12010011;
            public const int CLASS_BIT                  = 12010012;
            public const int CLASS_ELEMENT              = 12010013;
            public const int CLASS_DEVICE               = 12010014;
            public const int CLASS_SUBMENU              = 12010015;
            public const int CLASS_DATAPARAM            = 12010016;
            public const int CLASS_DATABLOCK            = 12010017;
            public const int CLASS_DATARECORD           = 12010018;
            public const int CLASS_DATASET              = 12010019;
            public const int CLASS_DATATABLE            = 12010020;
            public const int CLASS_DATAROW              = 12010021;
            public const int CLASS_DATACOLUMN           = 12010022;
            public const int CLASS_VERSION              = 12010023;
            // for DATABASE / TABLE
            public const int CLASS_DBINFO               = 12010101;
            /// <summary>
            /// The table classes from 12010101 follow the same order as the CTable data codes (PLU,
            /// DEPART, GROUP …) but not at a fixed offset. CTable skips blocks 9042 to 9050, while
            /// the class codes run on without a gap: CLASS_SCROLLMSG is 12010134 and CLASS_CHANGE
            /// is 12010135.
            /// </summary>
            public const int CLASS_TABLEINFO            = 12010102;
            public const int CLASS_KEY                  = 12010103;
            public const int CLASS_PLU                  = 12010104;
            public const int CLASS_DEPART               = 12010105;
            public const int CLASS_GROUP                = 12010106;
            public const int CLASS_TAX                  = 12010107;
            public const int CLASS_SALEMSG              = 12010108;
            public const int CLASS_SALEMSG_DT           = 12010109;
            public const int CLASS_ORIGIN               = 12010110;
            public const int CLASS_ORIGIN_DT            = 12010111;
            public const int CLASS_BARCODE              = 12010112;
            public const int CLASS_TARE                 = 12010113;
            public const int CLASS_SYMBOL               = 12010114;
            public const int CLASS_INGREDIENT           = 12010115;
            public const int CLASS_INGREDIENT_DT        = 12010116;
            public const int CLASS_NUTRITION            = 12010117;
            public const int CLASS_NUTRITION_DT         = 12010118;
            public const int CLASS_PICTURE              = 12010119;
            public const int CLASS_TRACE                = 12010120;
            public const int CLASS_COUNTRY              = 12010121;
            public const int CLASS_SLAUGHT              = 12010122;
            public const int CLASS_CUTTING              = 12010123;
            public const int CLASS_K_TRACE              = 12010124;
            public const int CLASS_K_TRACE_MOVEINFO     = 12010125;
            public const int CLASS_K_TRACE_LOTINFO      = 12010126;
            public const int CLASS_K_TRACE_SLAUGHT      = 12010127;
            public const int CLASS_K_TRACE_USE          = 12010128;
            public const int CLASS_BARCODE_MAP          = 12010129;
            public const int CLASS_DISCOUNT             = 12010130;
            public const int CLASS_STORE                = 12010131;
            public const int CLASS_CURRENCY             = 12010132;
            public const int CLASS_USER                 = 12010133;
            public const int CLASS_SCROLLMSG            = 12010134;

            // For Clerk CASE
            public const int CLASS_CHANGE               = 12010135;
            public const int CLASS_TRANSACTION          = 12010136;
            public const int CLASS_TICKET               = 12010137;

            // RTC
            public const int CLASS_X1_SCALE             = 12010138;
            /// <summary>
            /// The 32 summary classes run from 12010138 to 12010169 in the same X1, X2, Z1, Z2
            /// order, eight per set, as the CTable summary codes.
            /// </summary>
            public const int CLASS_X1_CLERK             = 12010139;
            public const int CLASS_X1_PLU               = 12010140;
            public const int CLASS_X1_NONPLU            = 12010141;
            public const int CLASS_X1_GROUP             = 12010142;
            public const int CLASS_X1_DEPART            = 12010143;
            public const int CLASS_X1_HOURLY            = 12010144;
            public const int CLASS_X1_TAX               = 12010145;
            public const int CLASS_X2_SCALE             = 12010146;
            public const int CLASS_X2_CLERK             = 12010147;
            public const int CLASS_X2_PLU               = 12010148;
            public const int CLASS_X2_NONPLU            = 12010149;
            public const int CLASS_X2_GROUP             = 12010150;
            public const int CLASS_X2_DEPART            = 12010151;
            public const int CLASS_X2_HOURLY            = 12010152;
            public const int CLASS_X2_TAX               = 12010153;

            public const int CLASS_Z1_SCALE             = 12010154;
            public const int CLASS_Z1_CLERK             = 12010155;
            public const int CLASS_Z1_PLU               = 12010156;
            public const int CLASS_Z1_NONPLU            = 12010157;
            public const int CLASS_Z1_GROUP             = 12010158;
            public const int CLASS_Z1_DEPART            = 12010159;
            public const int CLASS_Z1_HOURLY            = 12010160;
            public const int CLASS_Z1_TAX               = 12010161;
            public const int CLASS_Z2_SCALE             = 12010162;
            public const int CLASS_Z2_CLERK             = 12010163;
            public const int CLASS_Z2_PLU               = 12010164;
            public const int CLASS_Z2_NONPLU            = 12010165;
            public const int CLASS_Z2_GROUP             = 12010166;
            public const int CLASS_Z2_DEPART            = 12010167;
            public const int CLASS_Z2_HOURLY            = 12010168;
            public const int CLASS_Z2_TAX               = 12010169;
            #endregion
            #region String
            /// <summary>
            /// These type names are the keys of m_mapNameAndCode. The dictionary uses the default
            /// case-sensitive string comparer, so "i32" is not found.
            /// </summary>
            public const String NAME_I08 = "I08";
            public const String NAME_I16 = "I16";
            public const String NAME_I32 = "I32";
            public const String NAME_I64 = "I64";
            public const String NAME_STR = "STR";
            public const String NAME_TME = "TME";
            public const String NAME_TXT = "TXT";
            public const String NAME_BLN = "BLN";
            public const String NAME_BIT = "BIT";
            #endregion
            #region Specific Method
            /// <summary>
            /// Name-to-code map filled once by the static constructor below. The runtime runs that
            /// constructor before the first call to GetCode or GetName, so both methods see all
            /// nine entries. Reading a const such as NAME_I08 does not trigger it, because consts
            /// are inlined at compile time.
            /// </summary>
            private static Dictionary<string, System.Int32> m_mapNameAndCode;

            /// <summary>
            /// Returns the CLASS_ code for one of the nine type names, e.g. "I32" → 12010006, or 0
            /// when the name is not a key. TryGetValue itself writes 0 to nRet on a miss. An empty
            /// string returns 0 before the lookup, and a null argument throws
            /// NullReferenceException at the Length check.
            /// </summary>
            public static int GetCode ( System.String strName )
            {
                System.Int32 nRet = 0;
                if( strName.Length < 1 ) return nRet;

                m_mapNameAndCode.TryGetValue(strName, out nRet);

                return nRet;
            }

            public static string GetName ( System.Int32 nCode )
            {
                System.String strName = "";
                // A bare index is lifted into the group here: 6 becomes 12010006 and gives "I32".
                // A full code such as 12010006 is left unchanged, so both forms reach the same
                // entry.
                if( nCode < 12010000 ) nCode = 12010000 + nCode;

                // After the addition above, only inputs of -12010000 or less (which stay below 1)
                // and inputs above 12019999 are rejected here. Every other value goes on to the
                // map search and returns "" if unmapped, e.g. CLASS_LIBRARY 12010001.
                if( nCode < 1 || nCode > 12019999 ) return strName;

                // A Dictionary has no reverse index, so the key for a value is found by walking
                // the keys after ContainsValue has confirmed a match exists. Each code appears
                // once in the map, so the first matching key is the only one.
                if( m_mapNameAndCode.ContainsValue( nCode ) )
                {
                    System.Int32 nCodeTemp = 0;

                    foreach( System.String strKey in m_mapNameAndCode.Keys )
                    {
                        nCodeTemp = m_mapNameAndCode[strKey];
                        if( nCode == nCodeTemp )
                        {
                            strName = strKey;
                            break;
                        }
                    }
                }

                return strName;
            }
            #endregion
            /// <summary>
            /// Runs once before CData's static methods are first used. Dictionary.Add throws
            /// ArgumentException on a duplicate key, so repeating a name in these calls would make
            /// the type initializer fail, and every later use of CData would throw
            /// TypeInitializationException.
            /// </summary>
            static CData()
            {
                m_mapNameAndCode = new Dictionary<string, System.Int32>();

                m_mapNameAndCode.Add( NAME_I08,      CLASS_I08 );
                m_mapNameAndCode.Add( NAME_I16,      CLASS_I16 );
                m_mapNameAndCode.Add( NAME_I32,      CLASS_I32 );
                m_mapNameAndCode.Add( NAME_I64,      CLASS_I64 );
                m_mapNameAndCode.Add( NAME_STR,      CLASS_STR );
                m_mapNameAndCode.Add( NAME_TME,      CLASS_TME );
                m_mapNameAndCode.Add( NAME_TXT,      CLASS_TXT );
                m_mapNameAndCode.Add( NAME_BLN,      CLASS_BLN );
                m_mapNameAndCode.Add( NAME_BIT,      CLASS_BIT );
                
            }

        }

        /// <summary>
        /// Device kinds in group 1401, codes 14010001 to 14010021, each with a NAME_ string.
        /// Several names reuse names from other classes with different numbers: CDevice.CODE_USB is
        /// 14010008 while CComm.CODE_USB is 11010004. Always qualify these constants with their
        /// class.
        /// </summary>
        public class CDevice
        {
            /// <summary>
            /// An Int16 sentinel of -1, separate from NETWORK_ID_UNKOWN (10000), so device IDs and
            /// network IDs use different "unknown" values.
            /// </summary>
            public const System.Int16 ID_UNKNOWN = -1;

            #region enu code
            public const int CODE_SCALE             = 14010001;
            public const int CODE_PC                = 14010002;
            public const int CODE_PRINTER           = 14010003;
            public const int CODE_KIOSK             = 14010004;
            public const int CODE_POS               = 14010005;
            public const int CODE_SCANNER           = 14010006;
            public const int CODE_CASHDRAWER        = 14010007;
            public const int CODE_USB               = 14010008;
            public const int CODE_KEYBOARD          = 14010009;
            public const int CODE_MOUSE             = 14010010;

            /// <summary>
            /// From here on the device kinds share names with the CLibrary kinds (database,
            /// property, master, operation, network, AD, mainframe) but use group 1401:
            /// CODE_DATABASE is 14010011 here and 17010001 in CLibrary.
            /// </summary>
            public const int CODE_DATABASE          = 14010011;
            public const int CODE_PROPERTY          = 14010012;
            public const int CODE_ETHERNET          = 14010013;
            public const int CODE_RS232             = 14010014;
            public const int CODE_RS485             = 14010015;
            public const int CODE_AD                = 14010016;
            public const int CODE_DISPLAY           = 14010017;
            public const int CODE_MASTER            = 14010018;
            public const int CODE_OPERATION         = 14010019;
            public const int CODE_NETWORK           = 14010020;
            public const int CODE_MAINFRAME         = 14010021;
            
            #endregion enu code
            #region strings
            /// <summary>
            /// Each name pairs with the code of the same stem above (NAME_SCALE with CODE_SCALE);
            /// the pairing is kept only by naming.
            /// </summary>
            public const string NAME_SCALE      = "SCALE";
            public const string NAME_PC         = "PC";
            public const string NAME_PRINTER    = "PRINTER";
            public const string NAME_KIOSK      = "KIOSK";
            public const string NAME_POS        = "POS";
            public const string NAME_SCANNER    = "SCANNER";
            public const string NAME_CASHDRAWER = "CASHDRAWER";
            public const string NAME_USB        = "USB";
            public const string NAME_KEYBOARD   = "KEYBOARD";
            public const string NAME_MOUSE      = "MOUSE";
            public const string NAME_DATABASE   = "DATABASE";
            public const string NAME_PROPERTY   = "PROPERTY";
            public const string NAME_ETHERNET   = "ETHERNET";
            public const string NAME_RS232      = "RS232";
            public const string NAME_RS485      = "RS485";
            public const string NAME_AD         = "AD";
            public const string NAME_DISPLAY    = "DISPLAY";
            public const string NAME_MASTER     = "MASTER";
            public const string NAME_OPERATION  = "OPERATION";
            public const string NAME_NETWORK    = "NETWORK";
            public const string NAME_MAINFRAME  = "MAINFRAME";
            #endregion strings
        }

        /// <summary>
        /// Command codes in three families: CODE_ data commands in group 1303, SUB_ sub-commands in
        /// 1353 and COMM_ network commands in 1304. The ranges do not overlap, so integer division
        /// by 10000 tells which family a code belongs to: 13030006 / 10000 = 1303 and 13530012 /
        /// 10000 = 1353.
        /// </summary>
        public class CCommand {
            #region Command Code
            // Main Code block TO Sub Code block communication
            public const System.Int32 CODE_SAVE_DATA                    = 13030001;
            public const System.Int32 CODE_DELETE_DATA                  = 13030003;
            public const System.Int32 CODE_DELETE_FILE                  = 13030004;
            public const System.Int32 CODE_RESET_DATA                   = 13030005;
            public const System.Int32 CODE_GET_DATA                     = 13030006;
            public const System.Int32 CODE_GET_PROPERTY                 = 13030007;
            public const System.Int32 CODE_GET_RECORD                   = 13030008;
            public const System.Int32 CODE_GET_CONFIG                   = 13030009;

            /// <summary>
            /// The getters for caption, menu, schema and the four version kinds are consecutive,
            /// 13030010 to 13030016.
            /// </summary>
            public const System.Int32 CODE_GET_CAPTION                  = 13030010;
            public const System.Int32 CODE_GET_MENU                     = 13030011;
            public const System.Int32 CODE_GET_SCHEMA                   = 13030012;
            public const System.Int32 CODE_GET_VERSION_DB               = 13030013;
            public const System.Int32 CODE_GET_VERSION_MENU             = 13030014;
            public const System.Int32 CODE_GET_VERSION_PROPERTY         = 13030015;
            public const System.Int32 CODE_GET_VERSION_LIBRARY          = 13030016;

            /// <summary>
            /// The setters mirror GET_DATA, GET_PROPERTY, GET_RECORD and GET_CONFIG in the same
            /// order, 11 higher: 13030006 + 11 = 13030017 for SET_DATA, and 13030009 + 11 =
            /// 13030020 for SET_CONFIG.
            /// </summary>
            public const System.Int32 CODE_SET_DATA                     = 13030017;
            public const System.Int32 CODE_SET_PROPERTY                 = 13030018;
            public const System.Int32 CODE_SET_RECORD                   = 13030019;
            public const System.Int32 CODE_SET_CONFIG                   = 13030020;
            /// <summary>
            /// CODE_SEND_DATA (13030021), COMM_SENDDATA (13040008) and CInterface.SENDDATA
            /// (16010006) are three different numbers. Check which family a receiver switches on
            /// before picking one.
            /// </summary>
            public const System.Int32 CODE_SEND_DATA                    = 13030021;
            public const System.Int32 CODE_RECV_EVENT                   = 13030022;
            public const System.Int32 CODE_RECV_DATA                    = 13030023;

            public const System.Int32 CODE_CREATE_DB                    = 13030024;
            public const System.Int32 CODE_UPDATE_DB                    = 13030025;

            public const System.Int32 CODE_SETMODE_SALE                 = 13030026;
            public const System.Int32 CODE_SETMODE_PROGRAM              = 13030027;

            // Sub Code block ( For Actual Task ) 
            public const System.Int32 SUB_NOTHING                       = 13530000;

            // Common
            public const System.Int32 SUB_COUNTOFLIB                    = 13530001;     // Count of Library
            public const System.Int32 SUB_COUNTOFDEVICE                 = 13530002;     // Count of Device
            public const System.Int32 SUB_LIBRARYBYINDEX                = 13530003;     // Get Library by Index
            public const System.Int32 SUB_ALLOFLIBRARY                  = 13530004;     // All of Library
            public const System.Int32 SUB_SCHEMA_DB                     = 13530005;     // Library's Shcema for DB   
            public const System.Int32 SUB_SCHEMA_PROPERTY               = 13530006;     // Library's Schema for Property 
            public const System.Int32 SUB_SCHEMA_MENU                   = 13530007;     // Library's Schema for Menu  
            public const System.Int32 SUB_FILE_SUB_CONFIG               = 13530008;     // Sub Configuration File 
            public const System.Int32 SUB_FILE_DB                       = 13530009;     // xml Scheam for DB
            public const System.Int32 SUB_FILE_CAPTION                  = 13530010;     // language ( Japanese, Korean, English, Chinese etc )
            public const System.Int32 SUB_BY_NAME                       = 13530011;     // File Name
            public const System.Int32 SUB_BY_CODE                       = 13530012;     // File Code 
            public const System.Int32 SUB_BY_INDEX                      = 13530013;     // File Index
            public const System.Int32 SUB_BY_VERSION                    = 13530014;
            public const System.Int32 SUB_COMM_CONFIG                   = 13530015;
            public const System.Int32 SUB_CMMON_INTERFACE               = 13530016;
            /// <summary>
            /// The AD sub-commands take 13530017 to 13530029, and SUB_AD_TRANSCATION sits further
            /// down at 13530048. A range test on 13530017 to 13530029 therefore does not cover
            /// every AD sub-command.
            /// </summary>
            public const System.Int32 SUB_AD_PRINTER                    = 13530017;
            public const System.Int32 SUB_AD_WEIGHT                     = 13530018;
            public const System.Int32 SUB_AD_TARE                       = 13530019;
            public const System.Int32 SUB_AD_TOTAL                      = 13530020;
            public const System.Int32 SUB_AD_PRICE                      = 13530021;
            public const System.Int32 SUB_AD_STABLE                     = 13530022;
            public const System.Int32 SUB_AD_ZERO                       = 13530023;
            public const System.Int32 SUB_AD_CLERK_COUNT                = 13530024;
            public const System.Int32 SUB_AD_CLERK_ID                   = 13530025;
            public const System.Int32 SUB_AD_SALE_COUNT                 = 13530026;
            public const System.Int32 SUB_AD_SALE_ID                    = 13530027;
            public const System.Int32 SUB_AD_DISCOUNT                   = 13530028;
            public const System.Int32 SUB_AD_SALE                       = 13530029;
            public const System.Int32 SUB_VERSION_ROOT                  = 13530030;
            public const System.Int32 SUB_VERSION_BRANCH                = 13530031;
            public const System.Int32 SUB_VERSION_LIBRARY               = 13530032;
            public const System.Int32 SUB_VERSION_FILE                  = 13530033;
            public const System.Int32 SUB_VERSION_LIST                  = 13530034;
            public const System.Int32 SUB_DATADEVICE                    = 13530035;
            public const System.Int32 SUB_DATABLOCK                     = 13530036;
            public const System.Int32 SUB_DATASET                       = 13530037;
            public const System.Int32 SUB_DATATABLE                     = 13530038;
            public const System.Int32 SUB_DATAROW                       = 13530039;
            public const System.Int32 SUB_DATACOLUMN                    = 13530040;
            public const System.Int32 SUB_TABLE_CODE                    = 13530041;
            public const System.Int32 SUB_TABLE_NAME                    = 13530042;
            public const System.Int32 SUB_TABLE_INDEX                   = 13530043;
            public const System.Int32 SUB_DB_PWD                        = 13530044;
            public const System.Int32 SUB_DISPLAY_PLU                   = 13530045;
            public const System.Int32 SUB_DISPLAY_NUMERIC               = 13530046;
            /// <summary>
            /// The print sub-commands are split: SUB_PRINT_START is 13530047, and the label ones
            /// continue at 13530051 to 13530055, after the database insert and update pair.
            /// </summary>
            public const System.Int32 SUB_PRINT_START                   = 13530047;
            public const System.Int32 SUB_AD_TRANSCATION                = 13530048;

            public const System.Int32 SUB_DB_INSERT                     = 13530049;     // Database Insert
            public const System.Int32 SUB_DB_UPDATE                     = 13530050;     //Database Update

            public const System.Int32 SUB_PRINT_LABELITEMS              = 13530051;     //LabelItems
            public const System.Int32 SUB_PRINT_LOADLABEL               = 13530052;
            public const System.Int32 SUB_PRINT_SAVELABEL               = 13530053;
            public const System.Int32 SUB_PRINT_CONTAINFORM             = 13530054;
            public const System.Int32 SUB_PRINT_CONTAINBMP              = 13530055;

            // Network
            public const System.Int32 COMM_ADDCONNECTION                = 13040001;     // Add One Network Connection
            public const System.Int32 COMM_DELETECONNECTION             = 13040002;     // Delete One Network Connection
            public const System.Int32 COMM_CONNECT                      = 13040003;     // Connect Given Network
            public const System.Int32 COMM_DISCONNECT                   = 13040004;     // Disconnect Given Network
            public const System.Int32 COMM_CHECKCONNECTION              = 13040005;     // Check Connecton....HOST CHECK!!!!!
            public const System.Int32 COMM_SYNC                         = 13040006;     // Sync to remote device
            public const System.Int32 COMM_NOTIFY                       = 13040007;     // notify to device that something happen
            public const System.Int32 COMM_SENDDATA                     = 13040008;     // Send Data
            #endregion
        }

        /// <summary>
        /// Library kinds in group 1701, 17010001 to 17010009. Eight of them have a NAME_ string,
        /// and GetCode maps those strings back to codes.
        /// </summary>
        public class CLibrary {
            #region CODE
            //Server와 Client가 연결될 수 있는 메인 라이브러리
            public const int CODE_DATABASE      = 17010001;
            public const int CODE_PROPERTY      = 17010002;
            public const int CODE_MASTER        = 17010003;
            public const int CODE_OPERATION     = 17010004;
            public const int CODE_NETWORK       = 17010005;
            public const int CODE_AD            = 17010006;
            public const int CODE_KEY           = 17010007;
            public const int CODE_PRINTER       = 17010008;
            public const int CODE_MAINFRAME     = 17010009;
            #endregion
            #region String
            /// <summary>
            /// Every name carries the "LIB_TYPE_" prefix, so passing just the kind, such as
            /// "DATABASE", to GetCode returns 0.
            /// </summary>
            public const System.String NAME_DATABAES     = "LIB_TYPE_DATABASE";
            public const System.String NAME_PROPERTY     = "LIB_TYPE_PROPERTY";
            public const System.String NAME_MASTER       = "LIB_TYPE_MASTER";
            public const System.String NAME_OPERATION    = "LIB_TYPE_OPERATION";
            public const System.String NAME_NETWORK      = "LIB_TYPE_NETWORK";
            public const System.String NAME_AD           = "LIB_TYPE_AD";
            public const System.String NAME_KEY          = "LIB_TYPE_KEY";
            public const System.String NAME_PRINTER      = "LIB_TYPE_PRINTER";
            #endregion
            #region Function
            /// <summary>
            /// Exact, case-sensitive comparison with no trimming and no empty check, unlike
            /// CComm.GetCode. " LIB_TYPE_AD" with a leading space returns 0, and a null argument
            /// throws NullReferenceException at the first Equals. Returns 0 when nothing matches, a
            /// value no library code uses.
            /// </summary>
            public static int GetCode(System.String strName)
            {
                Int32 nCode = 0;

                if(    strName.Equals( NAME_DATABAES ) )    nCode = CODE_DATABASE;
                else if( strName.Equals( NAME_PROPERTY ) )  nCode = CODE_PROPERTY;
                else if( strName.Equals( NAME_MASTER ) )    nCode = CODE_MASTER;
                else if( strName.Equals( NAME_OPERATION ) ) nCode = CODE_OPERATION;
                else if( strName.Equals( NAME_NETWORK ) )   nCode = CODE_NETWORK;
                else if( strName.Equals( NAME_AD ) )        nCode = CODE_AD;
                else if( strName.Equals( NAME_KEY ) )       nCode = CODE_KEY;
                else if( strName.Equals( NAME_PRINTER ) )   nCode = CODE_PRINTER;

                return nCode;
            }
            #endregion
        }

        /// <summary>
        /// Directory names. APPLICATION and WORK are empty strings, so Path.Combine(APPLICATION, x)
        /// returns x unchanged. CONFIG_SUB is two levels joined by an escaped Windows backslash; on
        /// a system that separates with '/', it reads as one name containing a backslash. Its last
        /// segment is the same text as CValue.VENDER_DEFAULT_NAME.
        /// </summary>
        public class CDir {
            public const System.String  APPLICATION     = "";
            public const System.String  CONFIG_MAIN     = "Config";
            public const System.String  CONFIG_SUB      = "Config\\KOR_ZALDETOR";
            public const System.String  DATA            = "Data";
            public const System.String  WORK            = "";
        }

        /// <summary>
        /// File names with no directory part. Each resolves against whatever directory the caller
        /// combines it with, or against the current directory if used alone.
        /// </summary>
        public class CFileName {
            public const System.String      DB_WORKMAIN     = "MainWork.sdf";
            public const System.String      CONFIG_MAIN     = "Config_Main.txt";
            public const System.String      CONFIG_SUB      = "Config_Default.txt";
        }

        /// <summary>
        /// Const strings are compiled into every assembly that reads them, so changing the vendor
        /// name or the password string means rebuilding those assemblies too.
        /// </summary>
        public class CValue
        {
            public const System.String VENDER_DEFAULT_NAME = "ZALDETOR";
            public const System.String MAINWORKDB_PASSWORD = "<db-password>";
        }

        /// <summary>
        /// Configuration key and item names. Values containing {0} are String.Format templates for
        /// numbered entries: String.Format(ITEM_LIB_CODE, 2) gives "LIB_2_CODE" and
        /// String.Format(ITEM_NET_IP, 0) gives "DEVICE_0_NET_IP". A template used without
        /// formatting keeps the literal "{0}" in the looked-up text.
        /// </summary>
        public class CConfig
        {

            #region Configuration
            // Configuration File Property
            // Set File Common Property
            public const System.String KEY_MAINFRAME    = "MAINFRAME";
            public const System.String KEY_DEFAULT_LIB  = "DEFAULT_LIBRARY";
            public const System.String KEY_CONFIG       = "CONFIG";
            public const System.String KEY_RESOURCE     = "REOURCE";
            public const System.String KEY_NETWORK_DEVICE = "NETWORK_SETTING";

            public const System.String ITEM_COUNRTRY    = "MAIN_COUNTRY";
            public const System.String ITEM_LANGUAGE    = "MAIN_LANGUAGE";
            public const System.String ITEM_VENDOR      = "MAIN_VENDOR";
            public const System.String ITEM_VERSION     = "MAIN_VERSION";

            public const System.String ITEM_DIR_WORK    = "DIR_WORK";
            public const System.String ITEM_DIR_DATA    = "DIR_DATA"; 
            public const System.String ITEM_DIR_BACKUP  = "DIR_BACKUP"; 
            public const System.String ITEM_DIR_CONFIG  = "DIR_CONFIG"; 
            public const System.String ITEM_DIR_RESOURCE= "DIR_RESOURCE"; 
            public const System.String ITEM_FILE_THEME  = "FILE_THEME"; 

            public const System.String ITEM_FILE_SUB_CONFIG = "FILE_SUB_CONFIG";
            public const System.String ITEM_FILE_CAPTION    = "FILE_CAPTION";
            public const System.String ITEM_FILE_SCM_DB     = "FILE_SCHEMA_DB";
            public const System.String ITEM_FILE_SCM_MENU   = "FILE_SCHEMA_MENU";
            public const System.String ITEM_FILE_SCM_PROPERTY = "FILE_SCHEMA_PROPERTY";

            public const System.String ITEM_DB_NETWORKID    = "DB_NETWORKID";
            public const System.String ITEM_DB_IP           = "DB_IP";
            public const System.String ITEM_DB_PORT         = "DB_PORT";
            public const System.String ITEM_DB_ENGINE       = "DB_ENGINE";
            public const System.String ITEM_DB_FILE         = "DB_FILE";
            public const System.String ITEM_DB_CONNECT      = "DB_CONNECT";

            public const System.String ITEM_CAL_APP_NAME    = "CAL_APP_NAME";
            public const System.String ITEM_CAL_APP_TITLE   = "CAL_APP_TITLE";

            /// <summary>
            /// Holds the number of numbered library groups. Each group's entries are read by
            /// formatting the LIB_{0}_ templates below with that group's index.
            /// </summary>
            public const System.String ITEM_LIB_COUNT       = "LIB_COUNT";
            
            public const System.String ITEM_LIB_CODE        = "LIB_{0}_CODE";
            public const System.String ITEM_LIB_COUNTRY     = "LIB_{0}_COUNTRY";
            public const System.String ITEM_LIB_VERSION     = "LIB_{0}_VERSION";
            public const System.String ITEM_LIB_DIRECTORY   = "LIB_{0}_DIRECTORY";
            public const System.String ITEM_LIB_TYPENAME    = "LIB_{0}_TYPENAME";
            public const System.String ITEM_LIB_TYPECODE    = "LIB_{0}_TYPECODE";
            public const System.String ITEM_LIB_FILENAME    = "LIB_{0}_FILENAME";
            
            /// <summary>
            /// These library network templates match the device ones below item for item (ID, IP,
            /// port, baud rate, parity, control), apart from the LIB_ prefix. Devices also have a
            /// NET_TYPE entry, which libraries do not.
            /// </summary>
            public const System.String ITEM_LIB_NET_ID         = "LIB_{0}_NET_ID";
            public const System.String ITEM_LIB_NET_IP         = "LIB_{0}_NET_IP";
            public const System.String ITEM_LIB_NET_PORT       = "LIB_{0}_NET_PORT";
            public const System.String ITEM_LIB_NET_BAUDRATE   = "LIB_{0}_NET_BAUDRATE";
            public const System.String ITEM_LIB_NET_PARITY     = "LIB_{0}_NET_PARITY";
            public const System.String ITEM_LIB_NET_CONTROL    = "LIB_{0}_NET_CONTRL";

            /// <summary>
            /// Holds the number of numbered device groups, read through the DEVICE_{0}_ templates
            /// that follow.
            /// </summary>
            public const System.String ITEM_DEVICE_COUNT    = "DEVICE_COUNT";
            public const System.String ITEM_DEVICE_USE      = "DEVICE_{0}_USE";
            public const System.String ITEM_DEVICE_NAME     = "DEVICE_{0}_NAME";      
            public const System.String ITEM_DEVICE_CODE     = "DEVICE_{0}_CODE";
            public const System.String ITEM_DEVICE_SUBID    = "DEVICE_{0}_SUBID";
            
            /// <summary>
            /// Despite the ITEM_NET_ constant names, these templates produce per-device keys:
            /// String.Format(ITEM_NET_PORT, 1) gives "DEVICE_1_NET_PORT".
            /// </summary>
            public const System.String ITEM_NET_TYPE    = "DEVICE_{0}_NET_TYPE";
            public const System.String ITEM_NET_ID      = "DEVICE_{0}_NET_ID";
            public const System.String ITEM_NET_IP      = "DEVICE_{0}_NET_IP";
            public const System.String ITEM_NET_PORT    = "DEVICE_{0}_NET_PORT";
            public const System.String ITEM_NET_BAUDRATE = "DEVICE_{0}_NET_BAUDRATE";
            public const System.String ITEM_NET_PARITY  = "DEVICE_{0}_NET_PARITY";
            public const System.String ITEM_NET_CONTROL = "DEVICE_{0}_NET_CONTRL";

            public const System.String ITEM_CONTROL_TYPE    = "DEVICE_{0}_CTRL_TYPE";
            public const System.String ITEM_CONTROL_NAME    = "DEVICE_{0}_CTRL_NAME";
            #endregion Configuration
        }
        /// <summary>
        /// Country constants and lookups over the Country list. The Int16 constants are positions
        /// in that list (0 to 238), not ISO numbers: Country[CCountry.JAPAN] is the JPN entry,
        /// whose code is 9710392. GetCode and GetName work with the 9710000-based codes, so passing
        /// a position to GetName fails. For example, JAPAN is 107, GetName looks up 9710107, finds
        /// no entry and returns "".
        /// </summary>
        public class CCountry
        {
            
            /// <summary>
            /// These positions must stay in step with the order of the Country list. Inserting an
            /// entry there without renumbering shifts every later constant onto the wrong country.
            /// </summary>
            public const System.Int16 AFGHANISTAN                           = 0;
            public const System.Int16 ALAND_ISLANDS                         = 1;
            public const System.Int16 ALBANIA                               = 2;
            public const System.Int16 ALGERIA                               = 3;
            public const System.Int16 AMERICAN_SAMOA                        = 4;
            public const System.Int16 ANDORRA                               = 5;
            public const System.Int16 ANGOLA                                = 6;
            public const System.Int16 ANGUILLA                              = 7;
            public const System.Int16 ANTARCTICA                            = 8;
            public const System.Int16 ANTIGUA_AND                           = 9;
            public const System.Int16 ARGENTINA                             = 10;
            public const System.Int16 ARMENIA                               = 11;
            public const System.Int16 ARUBA                                 = 12;
            public const System.Int16 AUSTRALIA                             = 13;
            public const System.Int16 AUSTRIA                               = 14;
            public const System.Int16 AZERBAIJAN                            = 15;
            public const System.Int16 BAHAMAS                               = 16;
            public const System.Int16 BAHRAIN                               = 17;
            public const System.Int16 BANGLADESH                            = 18;
            public const System.Int16 BARBADOS                              = 19;
            public const System.Int16 BELARUS                               = 20;
            public const System.Int16 BELGIUM                               = 21;
            public const System.Int16 BELIZE                                = 22;
            public const System.Int16 BENIN                                 = 23;
            public const System.Int16 BERMUDA                               = 24;
            public const System.Int16 BHUTAN                                = 25;
            public const System.Int16 BOLIVIA                               = 26;
            public const System.Int16 BOSNIA_AND                            = 27;
            public const System.Int16 BOTSWANA                              = 28;
            public const System.Int16 BOUVET_ISLAND                         = 29;
            public const System.Int16 BRAZIL                                = 30;
            public const System.Int16 BRITISH_INDIAN                        = 31;
            public const System.Int16 BRUNE_IDARUSSALAM                     = 32;
            public const System.Int16 BULGARIA                              = 33;
            public const System.Int16 BURKINAFASO                           = 34;
            public const System.Int16 BURUNDI                               = 35;
            public const System.Int16 CAMBODIA                              = 36;
            public const System.Int16 CAMEROON                              = 37;
            public const System.Int16 CANADA                                = 38;
            public const System.Int16 CAPE_VERDE                            = 39;
            public const System.Int16 CAYMAN_ISLANDS                        = 40; 
            public const System.Int16 CENTRAL_AFRICAN                       = 41; 
            public const System.Int16 CHAD                                  = 42;
            public const System.Int16 CHILE                                 = 43;
            public const System.Int16 CHINA                                 = 44;
            public const System.Int16 CHRISTMAS_ISLAND                      = 45;
            public const System.Int16 COCOS_ISLANDS                         = 46;
            public const System.Int16 COLOMBIA                              = 47;
            public const System.Int16 COMOROS                               = 48;
            public const System.Int16 CONGO                                 = 49;
            public const System.Int16 CONGO_DEMOCRATIC                      = 50;
            public const System.Int16 COOK_ISLANDS                          = 51;
            public const System.Int16 COSTA_RICA                            = 52;
            public const System.Int16 COTE_DIVOIRE                          = 53;
            public const System.Int16 CROATIA                               = 54;
            public const System.Int16 CUBA                                  = 55;
            public const System.Int16 CYPRUS                                = 56;
            public const System.Int16 CZECH_REPUBLIC                        = 57;
            public const System.Int16 DENMARK                               = 58;
            public const System.Int16 DJIBOUTI                              = 59;
            public const System.Int16 DOMINICA                              = 60;
            public const System.Int16 DOMINICAN_REPUBLIC                    = 61;
            public const System.Int16 ECUADOR                               = 62;
            public const System.Int16 EGYPT                                 = 63;
            public const System.Int16 EL_SALVADOR                           = 64;
            public const System.Int16 EQUATORIAL_GUINEA                     = 65;
            public const System.Int16 ERITREA                               = 66;
            public const System.Int16 ESTONIA                               = 67;
            public const System.Int16 ETHIOPIA                              = 68;
            public const System.Int16 FALKLAND_ISLANDS                      = 69;
            public const System.Int16 FAROE_ISLANDS                         = 70;
            public const System.Int16 FIJI                                  = 71;
            public const System.Int16 FINLAND                               = 72;
            public const System.Int16 FRANCE                                = 73;
            public const System.Int16 FRENCH_GUIANA                         = 74;
            public const System.Int16 FRENCH_POLYNESIA                      = 75;
            public const System.Int16 FRENCH_SOUTHERN                       = 76;
            public const System.Int16 GABON                                 = 77;
            public const System.Int16 GAMBIA                                = 78;
            public const System.Int16 GEORGIA                               = 79;
            public const System.Int16 GERMANY                               = 80;
            public const System.Int16 GHANA                                 = 81;
            public const System.Int16 GIBRALTAR                             = 82;
            public const System.Int16 GREECE                                = 83;
            public const System.Int16 GREENLAND                             = 84;
            public const System.Int16 GRENADA                               = 85;
            public const System.Int16 GUADELOUPE                            = 86;
            public const System.Int16 GUAM                                  = 87;
            public const System.Int16 GUATEMALA                             = 88;
            public const System.Int16 GUINEA                                = 89;
            public const System.Int16 GUINEA_BISSAU                         = 90;
            public const System.Int16 GUYANA                                = 91;
            public const System.Int16 HAITI                                 = 92;
            public const System.Int16 HEARD_ISLAND                          = 93;
            public const System.Int16 HOLY_SEE                              = 94;
            public const System.Int16 HONDURAS                              = 95;
            public const System.Int16 HONGKONG                              = 96;
            public const System.Int16 HUNGARY                               = 97; 
            public const System.Int16 ICELAND                               = 98;
            public const System.Int16 INDIA                                 = 99;
            public const System.Int16 INDONESIA                             = 100;
            public const System.Int16 IRAN_ISLAMIC                          = 101;
            public const System.Int16 IRAQ                                  = 102;
            public const System.Int16 IRELAND                               = 103;
            public const System.Int16 ISRAEL                                = 104;
            public const System.Int16 ITALY                                 = 105;
            public const System.Int16 JAMAICA                               = 106;
            public const System.Int16 JAPAN                                 = 107;
            public const System.Int16 JORDAN                                = 108;
            public const System.Int16 KAZAKHSTAN                            = 109;
            public const System.Int16 KENYA                                 = 110;
            public const System.Int16 KIRIBATI                              = 111;
            public const System.Int16 KOREA_DEMOCRATIC                      = 112;
            public const System.Int16 KOREA_REPUBLIC_OF                     = 113;
            public const System.Int16 KUWAIT                                = 114;
            public const System.Int16 KYRGYZSTAN                            = 115;
            public const System.Int16 LAO_PEOPLES                           = 116;
            public const System.Int16 LATVIA                                = 117;
            public const System.Int16 LEBANON                               = 118;
            public const System.Int16 LESOTHO                               = 119;
            public const System.Int16 LIBERIA                               = 120;
            public const System.Int16 LIBYAN_ARAB_                          = 121;
            public const System.Int16 LIECHTENSTEIN                         = 122;
            public const System.Int16 LITHUANIA                             = 123; 
            public const System.Int16 LUXEMBOURG                            = 124;
            public const System.Int16 MACAO                                 = 125;
            public const System.Int16 MACEDONIA_THE                         = 126;
            public const System.Int16 MADAGASCAR                            = 127;
            public const System.Int16 MALAWI                                = 128;
            public const System.Int16 MALAYSIA                              = 129;
            public const System.Int16 MALDIVES                              = 130;
            public const System.Int16 MALI                                  = 131;
            public const System.Int16 MALTA                                 = 132;
            public const System.Int16 MARSHALL_ISLANDS                      = 133;
            public const System.Int16 MARTINIQUE                            = 134;
            public const System.Int16 MAURITANIA                            = 135;
            public const System.Int16 MAURITIUS                             = 136;
            public const System.Int16 MAYOTTE                               = 137;
            public const System.Int16 MEXICO                                = 138;
            public const System.Int16 MICRONESIA_FEDERATE                   = 139;
            public const System.Int16 MOLDOVA                               = 140;
            public const System.Int16 MONACO                                = 141;
            public const System.Int16 MONGOLIA                              = 142;
            public const System.Int16 MONTSERRAT                            = 143; 
            public const System.Int16 MOROCCO                               = 144;
            public const System.Int16 MOZAMBIQUE                            = 145;
            public const System.Int16 MYANMAR                               = 146;
            public const System.Int16 NAMIBIA                               = 147;
            public const System.Int16 NAURU                                 = 148;
            public const System.Int16 NEPAL                                 = 149;
            public const System.Int16 NETHERLANDS                           = 150;
            public const System.Int16 NETHERLANDS_ANTILLE                   = 151;
            public const System.Int16 NEW_CALEDONIA                         = 152;
            public const System.Int16 NEW_ZEALAND                           = 153;
            public const System.Int16 NICARAGUA                             = 154;
            public const System.Int16 NIGER                                 = 155;
            public const System.Int16 NIGERIA                               = 156;
            public const System.Int16 NIUE                                  = 157;
            public const System.Int16 NORFOLK_ISLAND                        = 158;
            public const System.Int16 NORTHERN_MARIANA                      = 159;
            public const System.Int16 NORWAY                                = 160;
            public const System.Int16 OMAN                                  = 161;
            public const System.Int16 PAKISTAN                              = 162;
            public const System.Int16 PALAU                                 = 163;
            public const System.Int16 PALESTINIAN_TERRITO                   = 164;
            public const System.Int16 PANAMA                                = 165;
            public const System.Int16 PAPUA_NEW_GUINEA                      = 166;
            public const System.Int16 PARAGUAY                              = 167;
            public const System.Int16 PERU                                  = 168;
            public const System.Int16 PHILIPPINES                           = 169;
            public const System.Int16 PITCAIRN                              = 170;
            public const System.Int16 POLAND                                = 171;
            public const System.Int16 PORTUGAL                              = 172;
            public const System.Int16 PUERTO_RICO                           = 173;
            public const System.Int16 QATAR                                 = 174;
            public const System.Int16 REUNION                               = 175;
            public const System.Int16 ROMANIA                               = 176;
            public const System.Int16 RUSSIAN_FEDERATIO                     = 177;
            public const System.Int16 RWANDA                                = 178;
            public const System.Int16 SAINT_HELENA                          = 179;
            public const System.Int16 SAINT_KITTS                           = 180;
            public const System.Int16 SAINT_LUCIA                           = 181;
            public const System.Int16 SAINT_PIERRE                          = 182;
            public const System.Int16 SAINT_VINCENT                         = 183;
            public const System.Int16 SAMOA                                 = 184;
            public const System.Int16 SAN_MARINO                            = 185;
            public const System.Int16 SAO_TOME                              = 186;
            public const System.Int16 UNTRY_SAUDI_ARABIA                    = 187;
            public const System.Int16 SENEGAL                               = 188;
            public const System.Int16 SEYCHELLES                            = 189;
            public const System.Int16 SIERRA_LEONE                          = 190;
            public const System.Int16 SINGAPORE                             = 191;
            public const System.Int16 SLOVAKIA                              = 192;
            public const System.Int16 SLOVENIA                              = 193;
            public const System.Int16 SOLOMON_ISLANDS                       = 194;
            public const System.Int16 SOMALIA                               = 195;
            public const System.Int16 SOUTH_AFRICA                          = 196;
            public const System.Int16 SOUTH_GEORGIA                         = 197;
            public const System.Int16 SPAIN                                 = 198;
            public const System.Int16 SRI_LANKA                             = 199;
            public const System.Int16 SUDAN                                 = 200;
            public const System.Int16 SURINAME                              = 201;
            public const System.Int16 SVALBARD_AND                          = 202;
            public const System.Int16 SWAZILAND                             = 203;
            public const System.Int16 SWEDEN                                = 204;
            public const System.Int16 SWITZERLAND                           = 205;
            public const System.Int16 SYRIAN_ARAB                           = 206;
            public const System.Int16 TAIWAN_PROVINCE                       = 207;
            public const System.Int16 TAJIKISTAN                            = 208;
            public const System.Int16 TANZANIA_UNITED                       = 209;
            public const System.Int16 THAILAND                              = 210;
            public const System.Int16 TIMOR_LESTE                           = 211;
            public const System.Int16 TOGO                                  = 212;
            public const System.Int16 TOKELAU                               = 213;
            public const System.Int16 TONGA                                 = 214;
            public const System.Int16 TRINIDAD_AND                          = 215;
            public const System.Int16 TUNISIA                               = 216;
            public const System.Int16 TURKEY                                = 217;
            public const System.Int16 TURKMENISTAN                          = 218;
            public const System.Int16 TURKS_AND                             = 219;
            public const System.Int16 TUVALU                                = 220;
            public const System.Int16 UGANDA                                = 221;
            public const System.Int16 UKRAINE                               = 222;
            public const System.Int16 UNITED_ARAB                           = 223;
            public const System.Int16 UNITED_KINGDOM                        = 224;
            public const System.Int16 UNITED_STATES                         = 225;
            public const System.Int16 UNITED_STATES_I                       = 226;
            public const System.Int16 URUGUAY                               = 227;
            public const System.Int16 UZBEKISTAN                            = 228;
            public const System.Int16 VANUATU                               = 229;
            public const System.Int16 VENEZUELA                             = 230;
            public const System.Int16 VIET_NAM                              = 231;
            public const System.Int16 VIRGIN_ISLANDS_BRIT                   = 232;
            public const System.Int16 VIRGIN_ISLANDS_U_S                    = 233;
            public const System.Int16 WALLIS_AND_FUTUNA                     = 234;
            public const System.Int16 WESTERN_SAHARA                        = 235;
            public const System.Int16 YEMEN                                 = 236;
            public const System.Int16 ZAMBIA                                = 237;
            public const System.Int16 ZIMBABWE                              = 238;


            /// <summary>
            /// Strips the 9710000 base from GetCode's result: "KOR" → 9710410 → 410. When the name
            /// is not found GetCode returns 0, and the &gt; 0 test keeps that 0 instead of
            /// producing -9710000.
            /// </summary>
            public static int GetISOCode(System.String strName)
            {
                System.Int32 nRet = GetCode(strName);
                if (nRet > 0) nRet = nRet - 9710000;

                return nRet;
            }

            /// <summary>
            /// Linear search of Country, comparing Name with exact, case-sensitive String.Equals
            /// and no trimming, so "kor" and "KOR " both give 0. The first matching entry wins. An
            /// empty string returns 0 at once, and null throws NullReferenceException at the Length
            /// check.
            /// </summary>
            public static int GetCode(System.String strName)
            {
                System.Int32 nRet = 0;
                if (strName.Length < 1) return nRet;

                for (System.Int32 nIndex = 0; nIndex < Country.Count; nIndex++)
                {
                    Binder item = Country[nIndex];
                    if (item.Name.Equals(strName))
                    {
                        nRet = item.Code;
                        break;
                    }
                }

                return nRet;
            }

            public static string GetName(System.Int32 nCode)
            {
                System.String strName = "";
                // Lets callers pass either a full code or just the ISO number: 410 becomes 9710410
                // and resolves to "KOR".
                if (nCode < 9710000) nCode = 9710000 + nCode;
                // After the addition, only inputs of -9710000 or less (which stay below 1) and
                // codes above 9719999 are rejected here. Others are searched with int Equals; the
                // first match is returned, or "" if none.
                if (nCode < 1 || nCode > 9719999) return strName;

                for (System.Int32 nIndex = 0; nIndex < Country.Count; nIndex++)
                {
                    Binder item = Country[nIndex];
                    if (item.Code.Equals(nCode))
                    {
                        strName = item.Name;
                        break;
                    }
                }

                return strName;
            }
        }
        /// <summary>
        /// Each language pairs a CP_ name with a code equal to 9720000 plus the Windows code page
        /// number: CODE_KOREA 9720949 is page 949 and CODE_WESTERN_EUROPEAN 9721252 is page 1252.
        /// Subtracting 9720000 gives a value that Encoding.GetEncoding accepts where those code
        /// pages are installed. The codes are not consecutive indexes, so they cannot serve as
        /// positions.
        /// </summary>
        public class CLanguage {
            public const string NAME_THAI = "CP_THA";
            public const string NAME_JAPANESE = "CP_JPN";
            public const string NAME_SIMPLIFIED_CHINESE = "CP_CHN";
            public const string NAME_KOREA = "CP_KOR";
            public const string NAME_TRADITIONAL_CHINESE = "CP_TWN";
            public const string NAME_CENTRAL_EUROPEAN = "CP_CEU";
            public const string NAME_CYRILLIC = "CP_CYR";
            public const string NAME_WESTERN_EUROPEAN = "CP_WEU";
            public const string NAME_GREEK = "CP_GRC";
            public const string NAME_TURKISH = "CP_TUR";
            public const string NAME_HEBREW = "CP_HBR";
            public const string NAME_ARABIC = "CP_ARB";
            public const string NAME_BALTIC = "CP_BLT";
            public const string NAME_VIETNAMESE = "CP_VNM";
            
            public const System.Int32 CODE_THAI = 9720874;
            public const System.Int32 CODE_JAPANESE = 9720932;
            public const System.Int32 CODE_SIMPLIFIED_CHINESE = 9720936;
            public const System.Int32 CODE_KOREA=9720949;
            public const System.Int32 CODE_TRADITIONAL_CHINESE = 9720950;
            public const System.Int32 CODE_CENTRAL_EUROPEAN = 9721250;
            public const System.Int32 CODE_CYRILLIC = 9721251;
            public const System.Int32 CODE_WESTERN_EUROPEAN = 9721252;
            public const System.Int32 CODE_GREEK = 9721253;
            public const System.Int32 CODE_TURKISH = 9721254;
            public const System.Int32 CODE_HEBREW = 9721255;
            public const System.Int32 CODE_ARABIC = 9721256;
            public const System.Int32 CODE_BALTIC = 9721257;
            public const System.Int32 CODE_VIETNAMESE = 9721258;




        }
        /// <summary>
        /// Four-part version value. GetVerString and SetVerString convert to and from the
        /// "main.sub.country.rev" form. VerVendor is neither written nor read by them, so it is
        /// lost in a round trip through the string form.
        /// </summary>
        public class CVersion {
            #region member
            public int VerMain { get; set; }
            public int VerSub { get; set; }
            public int VerCountry { get; set; }
            public int VerRev { get; set; }
            /// <summary>
            /// Starts as null. No constructor or parse sets it; only direct assignment does.
            /// </summary>
            public string VerVendor { get; set; }
            #endregion
            #region construct
            public CVersion() {

            }
            /// <summary>
            /// Parses through SetVerString, so the same exceptions and the country adjustment
            /// apply. A null string throws NullReferenceException at Split.
            /// </summary>
            public CVersion(System.String strVerString) {
                SetVerString(strVerString);
            }
            /// <summary>
            /// Stores the values as given, without the country adjustment that SetVerString makes.
            /// new CVersion(1, 2, 9710410, 3) keeps 9710410, while new CVersion("1.2.9710410.3")
            /// holds 410.
            /// </summary>
            public CVersion(System.Int32 nMain, System.Int32 nSub, System.Int32 nCountry, System.Int32 nRev) {
                VerMain = nMain;
                VerSub = nSub;
                VerCountry = nCountry;
                VerRev = nRev;
            }
            #endregion
            public string GetVerString() {
                System.String strRet = "{0}.{1}.{2}.{3}";
                strRet = System.String.Format(strRet
                    , VerMain, VerSub, VerCountry, VerRev
                    );
                return strRet;
            }
            public void SetVerString(System.String strVersion) {
                Int32 nIndex = 0;
                System.String[] strFields = strVersion.Split('.');
                foreach (System.String strToken in strFields ) {
                    switch (nIndex) {
                        case 0: {
                                VerMain = System.Convert.ToInt32(strToken);
                                break;
                            }
                        case 1: {
                                VerSub = System.Convert.ToInt32(strToken);
                                break;
                            }
                        case 2: {
                                VerCountry = System.Convert.ToInt32(strToken);
                                break;
                            }
                        case 3: {
                                VerRev = System.Convert.ToInt32(strToken);
                                break;
                            }
                    }
                    nIndex++;
                }

                // Any country value above 10000 has 9710000 subtracted, so a full code like
                // "1.0.9710410.2" stores VerCountry 410, the same ISO number that
                // CCountry.GetISOCode would give.
                if (VerCountry > 10000) {
                    VerCountry = VerCountry - 9710000;
                }

            }
        }
        /// <summary>
        /// Model names whose codes, 17040001 to 17040011, are assigned in the static constructor
        /// rather than declared as constants, so they are reachable only through GetCode and
        /// GetName. The dictionary keys are the string values, some of which contain '-' where the
        /// constant identifiers use '_'.
        /// </summary>
        public class CModel {
            #region Name
            public const String LP16 = "LP16";
            public const String LP17 = "LP17";
            public const String LP2 = "LP2";
            public const String CL5000 = "CL5000";
            public const String CL5000J = "CL5000J";
            public const String CL5000_D = "CL5000-D";
            public const String CL7000 = "CL7000";
            public const String CL7000_D = "CL7000-D";
            public const String CL7000_D2 = "CL7000-D2";
            public const String CL7000_LD = "CL7000-LD";
            public const String CL9000_LD = "CL9000-LD";
            #endregion
            #region Member
            private static Dictionary<string, System.Int32> m_mapNameAndCode;
            #endregion
            #region Constructor
            /// <summary>
            /// Runs before the first call to GetCode or GetName; reading a const model name does
            /// not trigger it. A duplicate key in these Add calls would throw, and CModel's methods
            /// would become unusable.
            /// </summary>
            static CModel() {
                m_mapNameAndCode = new Dictionary<string, System.Int32>();
                m_mapNameAndCode.Add(LP16, 17040001);
                m_mapNameAndCode.Add(LP17, 17040002);
                m_mapNameAndCode.Add(LP2, 17040003);
                m_mapNameAndCode.Add(CL5000, 17040004);
                m_mapNameAndCode.Add(CL5000J, 17040005);
                m_mapNameAndCode.Add(CL5000_D, 17040006);
                m_mapNameAndCode.Add(CL7000, 17040007);
                m_mapNameAndCode.Add(CL7000_D, 17040008);
                m_mapNameAndCode.Add(CL7000_D2, 17040009);
                m_mapNameAndCode.Add(CL7000_LD, 17040010);
                m_mapNameAndCode.Add(CL9000_LD, 17040011);
            }
            #endregion
            #region Static Method
            /// <summary>
            /// Exact, case-sensitive dictionary lookup of the model string. "" returns 0 early, an
            /// unknown name returns 0 through TryGetValue, and null throws at the Length check.
            /// </summary>
            public static int GetCode(System.String strName) {
                System.Int32 nRet = 0;
                if (strName.Length < 1) return nRet;

                m_mapNameAndCode.TryGetValue(strName, out nRet);

                return nRet;
            }
            /// <summary>
            /// Adds 17040000 to anything below it, so 7 and 17040007 reach the same entry. Inputs
            /// of -17040000 or less stay below 1 and return "", as do in-range codes that map to no
            /// model, such as 17040012.
            /// </summary>
            public static string GetName(System.Int32 nCode) {
                System.String strName = "";
                if (nCode < 17040000) nCode = 17040000 + nCode;
                if (nCode < 1 || nCode > 17049999) return strName;

                if (m_mapNameAndCode.ContainsValue(nCode)) {
                    System.Int32 nCodeTemp = 0;

                    foreach (System.String strKey in m_mapNameAndCode.Keys) {
                        nCodeTemp = m_mapNameAndCode[strKey];
                        if (nCode == nCodeTemp) {
                            strName = strKey;
                            break;
                        }
                    }
                }

                return strName;
            }
            #endregion
        }
        /// <summary>
        /// Four edit kinds, each with a name and a code from 17030001 to 17030004. They are
        /// converted both ways through a dictionary that the static constructor fills.
        /// </summary>
        public class CEditType {
            #region Name
            public const String NAME_LIST = "LIST";
            public const String NAME_EDIT = "EDIT";
            public const String NAME_RADIO = "RADIO";
            public const String NAME_CHECK = "CHECK";
            #endregion
            #region Code
            public const int CODE_LIST              = 17030001;
            public const int CODE_EDIT              = 17030002;
            public const int CODE_RADIO             = 17030003;
            public const int CODE_CHECK             = 17030004;
            #endregion

            #region Member
            private static Dictionary<string, System.Int32> m_mapNameAndCode;
            #endregion
            #region Constructor
            static CEditType()
            {
                m_mapNameAndCode = new Dictionary<string, System.Int32>();

                m_mapNameAndCode.Add( NAME_LIST,     CODE_LIST );
                m_mapNameAndCode.Add( NAME_EDIT,     CODE_EDIT );
                m_mapNameAndCode.Add( NAME_RADIO,    CODE_RADIO );
                m_mapNameAndCode.Add( NAME_CHECK,    CODE_CHECK );
            }
            #endregion
            #region Static Method
            /// <summary>
            /// GetCode("RADIO") gives 17030003, while "radio" gives 0, because the dictionary uses
            /// the default case-sensitive comparer. An empty string returns 0, and null throws at
            /// the Length check.
            /// </summary>
            public static int GetCode ( System.String strName) {
                System.Int32 nRet = 0;
                if( strName.Length < 1 ) return nRet;

                m_mapNameAndCode.TryGetValue(strName, out nRet);

                return nRet;
            }

            /// <summary>
            /// Bare indexes work as well as full codes: 3 becomes 17030003 and gives "RADIO". 0
            /// becomes 17030000, which is unmapped, so it returns "".
            /// </summary>
            public static string GetName ( System.Int32 nCode) {
                System.String strName = "";
                if (nCode < 17030000) nCode = 17030000 + nCode;
                if( nCode < 1 || nCode > 17039999 ) return strName;

                if( m_mapNameAndCode.ContainsValue( nCode ) )
                {
                    System.Int32 nCodeTemp = 0;

                    foreach( System.String strKey in m_mapNameAndCode.Keys )
                    {
                        nCodeTemp = m_mapNameAndCode[strKey];
                        if( nCode == nCodeTemp )
                        {
                            strName = strKey;
                            break;
                        }
                    }
                }

                return strName;
            }
            #endregion
        }
        /// <summary>
        /// Element names and codes (17060001 to 17060028), converted by hand-written if/else chains
        /// instead of a dictionary, so adding an element means adding a name, a code and a branch
        /// in both GetCode and GetName. The nested CDefine has the same simple name as the outer
        /// CDefine, and inside CElement that simple name resolves to the nested class.
        /// </summary>
        public class CElement {
            public const System.String  NAME_DEFINE = "DEFINE";
            public const System.String  NAME_CONTENTS = "CONTENTS";
            public const System.String  NAME_CODE = "CODE";
            public const System.String  NAME_NAME = "NAME";
            public const System.String  NAME_COUNTRY = "COUNTRY";
            public const System.String  NAME_VENDOR = "VENDOR";
            public const System.String  NAME_VERSION = "VERSION";
            /// <summary>
            /// Some element names are abbreviated: CAPTION is "CAP" and LENGTH is "LEN". The text
            /// to match is the constant's value, not its identifier.
            /// </summary>
            public const System.String  NAME_CAPTION = "CAP";
            public const System.String  NAME_MIN = "MIN";
            public const System.String  NAME_MAX = "MAX";
            public const System.String  NAME_VARIANT = "VARIANT";
            public const System.String  NAME_BEGIN = "BEGIN";
            public const System.String  NAME_LENGTH = "LEN";
            public const System.String  NAME_MODEL = "MODEL";
            public const System.String  NAME_EDITTYPE= "EDITTYPE";
            public const System.String  NAME_AUTHORITY = "AUTHORITY";
            public const System.String  NAME_LEVEL = "LEVEL";
            public const System.String  NAME_USE = "USE";
            public const System.String  NAME_PARENT = "PARENT";
            public const System.String  NAME_CODEMATCH = "CODEMATCH";
            public const System.String  NAME_DATA = "DATA";
            public const System.String  NAME_DEFAULT = "DEFAULT";
            public const System.String  NAME_FORM = "FORM";
            public const System.String  NAME_INDEX = "INDEX";
            public const System.String  NAME_FIELD = "FIELD";
            public const System.String  NAME_KEY = "KEY";
            public const System.String  NAME_SOURCE = "SOURCE";
            public const System.String  NAME_TEXT = "TEXT";


            /// <summary>
            /// The codes follow the NAME_ list one for one in the same order, from 17060001 for
            /// DEFINE to 17060028 for TEXT.
            /// </summary>
            public const int CODE_DEFINE = 17060001;
            public const int CODE_CONTENTS= 17060002;
            public const int CODE_CODE= 17060003;
            public const int CODE_NAME= 17060004;
            public const int CODE_COUNTRY= 17060005;
            public const int CODE_VENDOR= 17060006;
            public const int CODE_VERSION= 17060007;
            public const int CODE_CAPTION= 17060008;
            public const int CODE_MIN= 17060009;
            public const int CODE_MAX= 17060010;
            public const int CODE_VARIANT= 17060011;
            public const int CODE_BEGIN= 17060012;
            public const int CODE_LENGTH= 17060013;
            public const int CODE_MODEL= 17060014;
            public const int CODE_EDITTYPE= 17060015;
            public const int CODE_AUTHORITY= 17060016;
            public const int CODE_LEVEL= 17060017;
            public const int CODE_USE= 17060018;
            public const int CODE_PARENT= 17060019;
            public const int CODE_CODEMATCH= 17060020;
            public const int CODE_DATA= 17060021;
            public const int CODE_DEFAULT= 17060022;
            public const int CODE_FORM= 17060023;
            public const int CODE_INDEX= 17060024;
            public const int CODE_FIELD= 17060025;
            public const int CODE_KEY= 17060026;
            public const int CODE_SOURCE= 17060027;
            public const int CODE_TEXT= 17060028;


            /// <summary>
            /// The Length check runs before Trim, so "   " passes it, trims to "" and falls through
            /// every branch to 0. " MIN " trims to "MIN" and returns 17060009. Matching is
            /// case-sensitive, and null throws at the Length check.
            /// </summary>
            public static int GetCode ( System.String strName) {
                System.Int32 nRet = 0;
                if( strName.Length < 1 ) return nRet;

                strName = strName.Trim();
                if( strName.Equals( NAME_DEFINE ) )         nRet = CODE_DEFINE;
                else if( strName.Equals( NAME_CONTENTS ) )  nRet = CODE_CONTENTS;
                else if( strName.Equals( NAME_CODE ) )      nRet = CODE_CODE;
                else if( strName.Equals( NAME_NAME ) )      nRet = CODE_NAME;
                else if( strName.Equals( NAME_COUNTRY ) )   nRet = CODE_COUNTRY;
                else if( strName.Equals( NAME_VENDOR ) )    nRet = CODE_VENDOR;
                else if( strName.Equals( NAME_VERSION ) )   nRet = CODE_VERSION;
                else if( strName.Equals( NAME_CAPTION ) )   nRet = CODE_CAPTION;
                else if( strName.Equals( NAME_MIN ) )       nRet = CODE_MIN;
                else if( strName.Equals( NAME_MAX ) )       nRet = CODE_MAX;
                else if( strName.Equals( NAME_VARIANT ) )   nRet = CODE_VARIANT;
                else if( strName.Equals( NAME_BEGIN ) )     nRet = CODE_BEGIN;
                else if( strName.Equals( NAME_LENGTH ) )    nRet = CODE_LENGTH;
                else if( strName.Equals( NAME_MODEL ) )     nRet = CODE_MODEL;
                else if( strName.Equals( NAME_EDITTYPE) )   nRet = CODE_EDITTYPE;
                else if( strName.Equals( NAME_AUTHORITY ) ) nRet = CODE_AUTHORITY;
                else if( strName.Equals( NAME_LEVEL ) )     nRet = CODE_LEVEL;
                else if( strName.Equals( NAME_USE ) )       nRet = CODE_USE;
                else if( strName.Equals( NAME_PARENT ) )    nRet = CODE_PARENT;
                else if( strName.Equals( NAME_CODEMATCH ) ) nRet = CODE_CODEMATCH;
                else if( strName.Equals( NAME_DATA ) )      nRet = CODE_DATA;
                else if( strName.Equals( NAME_DEFAULT ) )   nRet = CODE_DEFAULT;
                else if( strName.Equals( NAME_FORM ) )      nRet = CODE_FORM;
                else if( strName.Equals( NAME_INDEX ) )     nRet = CODE_INDEX;
                else if( strName.Equals( NAME_FIELD ) )     nRet = CODE_FIELD;
                else if( strName.Equals( NAME_KEY ) )       nRet = CODE_KEY;
                else if( strName.Equals( NAME_SOURCE ) )    nRet = CODE_SOURCE;
                else if( strName.Equals( NAME_TEXT ) )      nRet = CODE_TEXT;

                return nRet;
            }
            /// <summary>
            /// Adds 17060000 to anything below it, so 9 and 17060009 both give "MIN". The code is
            /// then compared against each CODE_ in turn, and an in-range but unassigned code such
            /// as 17060029 returns "".
            /// </summary>
            public static string GetName ( System.Int32 nCode) {
                System.String strName = "";
                if ( nCode < 17060000 ) nCode = 17060000 + nCode;
                if( nCode < 1 || nCode > 17069999 ) return strName;

                if( nCode.Equals( CODE_DEFINE ) )        strName = NAME_DEFINE;
                else if( nCode.Equals( CODE_CONTENTS ) )  strName = NAME_CONTENTS;
                else if( nCode.Equals( CODE_CODE ) )      strName = NAME_CODE;
                else if( nCode.Equals( CODE_NAME ) )      strName = NAME_NAME;
                else if( nCode.Equals( CODE_COUNTRY ) )   strName = NAME_COUNTRY;
                else if( nCode.Equals( CODE_VENDOR ) )    strName = NAME_VENDOR;
                else if( nCode.Equals( CODE_VERSION ) )   strName = NAME_VERSION;
                else if( nCode.Equals( CODE_CAPTION ) )   strName = NAME_CAPTION;
                else if( nCode.Equals( CODE_MIN ) )       strName = NAME_MIN;
                else if( nCode.Equals( CODE_MAX ) )       strName = NAME_MAX;
                else if( nCode.Equals( CODE_VARIANT ) )   strName = NAME_VARIANT;
                else if( nCode.Equals( CODE_BEGIN ) )     strName = NAME_BEGIN;
                else if( nCode.Equals( CODE_LENGTH ) )    strName = NAME_LENGTH;
                else if( nCode.Equals( CODE_MODEL ) )     strName = NAME_MODEL;
                else if( nCode.Equals( CODE_EDITTYPE) )   strName = NAME_EDITTYPE;
                else if( nCode.Equals( CODE_AUTHORITY ) ) strName = NAME_AUTHORITY;
                else if( nCode.Equals( CODE_LEVEL ) )     strName = NAME_LEVEL;
                else if( nCode.Equals( CODE_USE ) )       strName = NAME_USE;
                else if( nCode.Equals( CODE_PARENT ) )    strName = NAME_PARENT;
                else if( nCode.Equals( CODE_CODEMATCH ) ) strName = NAME_CODEMATCH;
                else if( nCode.Equals( CODE_DATA ) )      strName = NAME_DATA;
                else if( nCode.Equals( CODE_DEFAULT ) )   strName = NAME_DEFAULT;
                else if( nCode.Equals( CODE_FORM ) )      strName = NAME_FORM;
                else if( nCode.Equals( CODE_INDEX ) )     strName = NAME_INDEX;
                else if( nCode.Equals( CODE_FIELD ) )     strName = NAME_FIELD;
                else if( nCode.Equals( CODE_KEY ) )       strName = NAME_KEY;
                else if( nCode.Equals( CODE_SOURCE ) )    strName = NAME_SOURCE;
                else if( nCode.Equals( CODE_TEXT ) )      strName = NAME_TEXT;


                return strName;
            }

            /// <summary>
            /// Form names with codes 3010001 to 3010015 in group 301, paired one for one in the
            /// same order. CMenuRoot holds a code from the neighbouring group 302.
            /// </summary>
            public class CForm {
                public const String NAME_SALE_MAIN      = "SALE_MAIN";
                public const String NAME_SALE_SUB       = "SALE_SUB";
                public const String NAME_MENU_ROOT      = "MENU_ROOT";
                public const String NAME_MENU_SUB       = "MENU_SUB";
                public const String NAME_MENU_TABLE     = "MENU_TABLE";
                public const String NAME_MENU_PLU       = "MENU_PLU";
                public const String NAME_MENU_SEARCH    = "MENU_SEARCH";
                public const String NAME_INPUT_TEXT     = "INPUT_TEXT";
                public const String NAME_INPUT_LIST     = "INPUT_LIST";
                public const String NAME_INPUT_PICTURE  = "INPUT_PICTURE";
                public const String NAME_INPUT_RADIO    = "INPUT_RADIO";
                public const String NAME_INPUT_CHECK    = "INPUT_CHECK";
                public const String NAME_MSG_ERROR      = "MSG_ERROR";
                public const String NAME_MSG_INFO       = "MSG_INFO";
                public const String NAME_MSG_WARNING    = "MSG_WARNING";


                public const int CODE_SALE_MAIN  = 3010001;
                public const int CODE_SALE_SUB  = 3010002;
                public const int CODE_MENU_ROOT  = 3010003;
                public const int CODE_MENU_SUB  = 3010004;
                public const int CODE_MENU_TABLE  = 3010005;
                public const int CODE_MENU_PLU  = 3010006;
                public const int CODE_MENU_SEARCH  = 3010007;
                public const int CODE_INPUT_TEXT  = 3010008;
                public const int CODE_INPUT_LIST  = 3010009;
                public const int CODE_INPUT_PICTURE  = 3010010;
                public const int CODE_INPUT_RADIO  = 3010011;
                public const int CODE_INPUT_CHECK  = 3010012;
                public const int CODE_MSG_ERROR  = 3010013;
                public const int CODE_MSG_INFO  = 3010014;
                public const int CODE_MSG_WARNING  = 3010015;

                /// <summary>
                /// 3020301 is 302 × 10000 + 301, which lies outside the 3010001 to 3010015 form
                /// range, so a form-range test does not include it.
                /// </summary>
                public class CMenuRoot {
                    public const int CODE_TITLE = 3020301;
                }
            }
            /// <summary>
            /// Name strings only. From outside CElement this class is reached as
            /// CDefine.CElement.CDefine, because a bare CDefine there names the outer class.
            /// </summary>
            public class CDefine {
                public const System.String NAME_SCHEMA      = "SCHEMA";
                public const System.String NAME_DATABASE    = "DATABASE";
                public const System.String NAME_TABLE       = "TABLE";
                public const System.String NAME_COLUMN      = "COLUMN";
                public const System.String NAME_PROPERTY    = "PROPERTY";
                public const System.String NAME_ITEM        = "ITEM";
                public const System.String NAME_VALUE       = "VALUE";
                public const System.String NAME_MENU        = "MENU";
                public const System.String NAME_CAPTION     = "CAPTION";
                public const System.String NAME_VIEW        = "VIEW";
                public const System.String NAME_GROUP       = "GROUP";
            }
            /// <summary>
            /// The same text as four of the nested CDefine names (DATABASE, PROPERTY, MENU,
            /// CAPTION), so either constant compares equal to the same element name.
            /// </summary>
            public class CContents {
                public const System.String NAME_DATABASE    = "DATABASE";
                public const System.String NAME_PROPERTY    = "PROPERTY";
                public const System.String NAME_MENU        = "MENU";
                public const System.String NAME_CAPTION     = "CAPTION";
            }
            /// <summary>
            /// Three key kinds as strings, with no codes or conversion methods.
            /// </summary>
            public class CKey {
                public const System.String NAME_NONE    = "NONE";
                public const System.String NAME_MAIN    = "MAIN";
                public const System.String NAME_SUB     = "SUB";
            }


        }

        /// <summary>
        /// A small literal outside the group × 10000 scheme. It therefore shares no numeric range
        /// with CDevice.CODE_AD (14010016) or CLibrary.CODE_AD (17010006).
        /// </summary>
        public class CTargetPort {
            public const int TYPE_AD = 5;
        }
        #endregion
    }
}
