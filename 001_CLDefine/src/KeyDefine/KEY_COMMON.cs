/*
 * Enum holding the single key constant KEY_SHIFT, valued 12.
 */
namespace CLDefine.KeyDefine
{
    public enum KEY_COMMON
    {
        KEY_SHIFT = 12,
    }
}
