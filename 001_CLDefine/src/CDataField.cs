//-- Library
//-- Application Library
using CLDefine;

namespace CLDefine
{
    //*********************************************************************
    //
    /// <summary>
    /// Summary description for CDataField.
    /// </summary>
    //-- 
    //*********************************************************************
    public class CDataField : CItem
    {
        /// <summary>
        /// Backing fields start at 0. DataVarSize and DataVarType store whatever is assigned, with
        /// no check against the value actually held.
        /// </summary>
        private int m_nDataSize = 0;
        private int m_nDataType = 0;

        public int DataVarSize
        {
            set { this.m_nDataSize = value; }
            get { return this.m_nDataSize; }
        }

        public int DataVarType
        {
            set { this.m_nDataType = value; }
            get { return this.m_nDataType; }
        }

        //--
        //-- 값
        private int m_nValue = 0;
        /// <summary>
        /// StrValue starts as an empty string rather than null. IntValue and StrValue are
        /// independent, so setting one does not convert or clear the other.
        /// </summary>
        private string m_strValue = "";

        public int IntValue
        {
            set { this.m_nValue = value; }
            get { return this.m_nValue; }
        }

        public string StrValue
        {
            set { this.m_strValue = value; }
            get { return this.m_strValue; }
        }
    }
}
