/*
 * Eleven key constants, KEY_NUM_0 through KEY_NUM_10, each equal to its own suffix number.
 */
namespace CLDefine.KeyDefine
{
    public enum KEY_NUM_CODE
    {
        KEY_NUM_0 = 0,
        KEY_NUM_1 = 1,
        KEY_NUM_2 = 2,
        KEY_NUM_3 = 3,
        KEY_NUM_4 = 4,
        KEY_NUM_5 = 5,
        KEY_NUM_6 = 6,
        KEY_NUM_7 = 7,
        KEY_NUM_8 = 8,
        KEY_NUM_9 = 9,
        KEY_NUM_10 = 10,
    }
}
