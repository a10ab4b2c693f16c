/*
 * Contract for storing int or string values by name and reading them back by type.
 */
namespace CLDefine
{
    public interface IDbParam
    {
        int AddDataByName(string strName, int nValue);
        int AddDataByName(string strName, string strValue);

        int GetIntData(string strName);
        string GetStrData(string strName);
    }
}
