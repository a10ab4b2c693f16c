//-- Library
//-- Application Library
using CLDefine;

namespace CLDefine
{
    //*********************************************************************
    //
    //*********************************************************************
    /// <summary>
    /// Summary description for CAttribute.
    /// </summary>
    //-- 속성
    //*********************************************************************
    //*********************************************************************
    public class CAttribute : CItem
    {
        /// <summary>
        /// GetAttrbute fills IntValue by parsing StrValue only when VarTypeCode is one of the
        /// integer classes. For string attributes it stays 0.
        /// </summary>
        public int IntValue { set; get; }
        public string StrValue { set; get; }
        /// <summary>
        /// VarTypeCode is a CDefine.CData class code, and VarTypeName is the name CData.GetName
        /// returns for it.
        /// </summary>
        public int VarTypeCode { set; get; }
        public string VarTypeName { set; get; }
    }
}
