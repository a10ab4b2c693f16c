//-- Library
//-- Application Library
using CLDefine;

namespace CLDefine
{
    //*********************************************************************
    //
    /// <summary>
    /// Summary description for CDataLibrary.
    /// </summary>
    //-- 
    //*********************************************************************
    public class CDataLibrary : CItem
    {
        //--
        private int m_nLibTypeCode = 0;
        /// <summary>
        /// All three strings start empty and the code starts at 0. The setters accept any value,
        /// including null, without checking.
        /// </summary>
        private string m_strLibFileName = "";
        private string m_strLibTypeName = "";
        private string m_strLibDirectory = "";

        /// <summary>
        /// LibTypeCode and LibTypeName are stored separately and are not kept in step by this
        /// class.
        /// </summary>
        public int LibTypeCode
        {
            set { this.m_nLibTypeCode = value; }
            get { return this.m_nLibTypeCode; }
        }
        public string LibTypeName
        {
            set { this.m_strLibTypeName = value; }
            get { return this.m_strLibTypeName; }
        }
        public string LibFileName
        {
            set { this.m_strLibFileName = value; }
            get { return this.m_strLibFileName; }
        }
        public string LibDirectory
        {
            set { this.m_strLibDirectory = value; }
            get { return this.m_strLibDirectory; }
        }
    }
}
