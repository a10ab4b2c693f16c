/*
 * Key codes laid out in three runs starting at KP_I_BASE 1280, KP_N_BASE 1312 and KP_F_BASE 1344,
 * each member one above its predecessor.
 */
namespace CLDefine.KeyDefine
{
    public enum KEY_HAN_CODE
    {
        /// <summary>
        /// First run: 1280 to 1300, with no gaps.
        /// </summary>
        KP_I_BASE = 1280, KP_I_RV1 = 1281,
        KP_I_K = 1282, KP_I_KK = 1283, KP_I_N = 1284, KP_I_D = 1285, KP_I_DD = 1286,
        KP_I_R = 1287, KP_I_M = 1288, KP_I_B = 1289, KP_I_BB = 1290, KP_I_S = 1291,
        KP_I_SS = 1292, KP_I_O = 1293, KP_I_J = 1294, KP_I_JJ = 1295, KP_I_CH = 1296,
        KP_I_C = 1297, KP_I_T = 1298, KP_I_P = 1299, KP_I_H = 1300,

        /// <summary>
        /// Second run: 1312 to 1341 with no gaps; the RV-named members fill slots inside it.
        /// </summary>
        KP_N_BASE = 1312, KP_N_RV1 = 1313, KP_N_RV2 = 1314, KP_N_A = 1315, KP_N_AE = 1316,
        KP_N_YA = 1317, KP_N_YAE = 1318,
        KP_N_EO = 1319, KP_N_RV3 = 1320, KP_N_RV4 = 1321, KP_N_E = 1322, KP_N_YEO = 1323,
        KP_N_YE = 1324,
        KP_N_O = 1325, KP_N_WA = 1326, KP_N_WAE = 1327, KP_N_RV5 = 1328, KP_N_RV6 = 1329,
        KP_N_OE = 1330,
        KP_N_YO = 1331, KP_N_U = 1332, KP_N_WO = 1333, KP_N_WE = 1334, KP_N_WI = 1335,
        KP_N_RV7 = 1336, KP_N_RV8 = 1337,
        KP_N_YU = 1338, KP_N_EU = 1339, KP_N_UI = 1340, KP_N_I = 1341,

       /// <summary>
       /// The third run defines only its base.
       /// </summary>
       KP_F_BASE = 1344,
    }
}
