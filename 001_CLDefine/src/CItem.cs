//-- Library
using System;

namespace CLDefine
{
    //*********************************************************************
    /// <summary>
    /// Summary description for CItem.
    /// </summary>
    //-- 모든 데이터 항목의 기본 클래스
    //*********************************************************************
    public class CItem : IDisposable
    {
        /// <summary>
        /// Every item starts with zero codes and empty strings, never null. Subclasses read and
        /// write these through the properties.
        /// </summary>
        private int m_nType = 0;
        private int m_nCode = 0;
        private int m_nVerMain = 0;
        private int m_nVerSub = 0;
        private int m_nVerCountry = 0;
        private int m_nVerRev = 0;
        private int m_nAuthority = 0;
        private int m_nLevel = 0;
        private string m_strCountryName = "";
        private string m_strItemName = "";
        private string m_strVersion = "";

        /// <summary>
        /// CDataRecord maps its DataType onto this property. CConvert sets it to CLASS_ELEMENT for
        /// attributes.
        /// </summary>
        public int ItemType
        {
            set { this.m_nType = value; }
            get { return this.m_nType; }
        }

        public int ItemCode
        {
            set { this.m_nCode = value; }
            get { return this.m_nCode; }
        }

        //--
        //-- 버전
        public int ItemVerMain
        {
            set { this.m_nVerMain = value; }
            get { return this.m_nVerMain; }
        }

        public int ItemVerSub
        {
            set { this.m_nVerSub = value; }
            get { return this.m_nVerSub; }
        }

        /// <summary>
        /// CConvert fills this either from a COUNTRY name or as 9710000 plus the third part of a
        /// VERSION string.
        /// </summary>
        public int ItemVerCountry
        {
            set { this.m_nVerCountry = value; }
            get { return this.m_nVerCountry; }
        }

        public int ItemVerRev
        {
            set { this.m_nVerRev = value; }
            get { return this.m_nVerRev; }
        }

        //--
        //-- 권한
        public int ItemAuthority
        {
            set { this.m_nAuthority = value; }
            get { return this.m_nAuthority; }
        }

        public int ItemLevel
        {
            set { this.m_nLevel = value; }
            get { return this.m_nLevel; }
        }

        public string ItemCountryName
        {
            set { this.m_strCountryName = value; }
            get { return this.m_strCountryName; }
        }

        public string ItemName
        {
            set { this.m_strItemName = value; }
            get { return this.m_strItemName; }
        }

        /// <summary>
        /// Holds the raw version text. The numeric version properties are set separately and are
        /// not recomputed from it.
        /// </summary>
        public string ItemVerString
        {
            set { this.m_strVersion = value; }
            get { return this.m_strVersion; }
        }

        /// <summary>
        /// Dispose does nothing. Implementing IDisposable only allows items to be used in using
        /// blocks, and no resources are released.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
