//-- Library
using System;
using System.Collections.Generic;

namespace CLDefine
{
    /// <summary>
    /// Summary description for CDataRecord.
    /// </summary>
    public class CDataRecord : CItem, IDbParam
    {
        /// <summary>
        /// Alias for ItemType; the parameterless constructor sets it to CLASS_DATARECORD.
        /// </summary>
        public int DataType
        {
            get { return base.ItemType; }
            set { base.ItemType = value; }
        }

        private Dictionary<string, string> m_mapData;

        private Dictionary<int, string> m_mapCodeAndName;

        public CDataRecord()
        {
            this.DataType = CDefine.CData.CLASS_DATARECORD; //-- DATA RECORD

            if (m_mapData == null)
            {
                m_mapData = new Dictionary<string, string>();
            }

            if (m_mapCodeAndName == null)
            {
                m_mapCodeAndName = new Dictionary<int, string>();
            }
        }

        public CDataRecord(int nDataType)
        {
            this.DataType = nDataType;

            if (m_mapData == null)
            {
                m_mapData = new Dictionary<string, string>();
            }

            if (m_mapCodeAndName == null)
            {
                m_mapCodeAndName = new Dictionary<int, string>();
            }
        }

        public int DataCount { get { return this.m_mapData.Count; } }

        /// <summary>
        /// 함수 호출시 Data Properties 값의 객체를 맵에 추가 한다
        /// </summary>
        /// <param name="nCode"></param>
        /// <param name="strName"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public int AddData(int nCode, string strName, string strValue)
        {
            int nRetValue = 0;

            if (string.IsNullOrEmpty(strName))
            {
                return nRetValue;
            }

            strName = strName.Trim();

            //--
            //-- 서버-클라이언트간에 참조되는 값이면?
            if (nCode > 10000)
            {
                // Only codes above 10000 get a code-to-name entry, so GetIntData(int) and
                // GetStrData(int) reach only those; smaller codes are found by name alone. A
                // duplicate code throws ArgumentException. This entry is added before the value,
                // so if the name is a duplicate and AddDataByName throws, the code entry remains.
                this.m_mapCodeAndName.Add(nCode, strName);
            }

            nRetValue = AddDataByName(strName, strValue);
            return nRetValue;
        }

        /// <summary>
        /// 함수 호출시 Data Properties 값의 객체를 맵에 추가 한다.
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="nValue"></param>
        /// <returns></returns>
        public int AddDataByName(string strName, int nValue)
        {
            int nRetValue = 0;

            if (string.IsNullOrEmpty(strName))
            {
                return nRetValue;
            }

            strName = strName.Trim();

            // Integers are kept as decimal text, e.g. 42 is stored as "42" and GetIntData turns it
            // back.
            this.m_mapData.Add(strName, nValue.ToString());

            // Returns the count after adding, so a success is at least 1 and 0 means an empty
            // name.
            nRetValue = this.DataCount;
            return nRetValue;
        }

        /// <summary>
        /// 함수 호출시 Data Properties 값의 객체를 맵에 추가 한다.
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public int AddDataByName(string strName, string strValue)
        {
            int nRetValue = 0;

            if (string.IsNullOrEmpty(strName))
            {
                return nRetValue;
            }

            strName = strName.Trim();

            // Dictionary.Add throws ArgumentException for a name already present after trimming.
            this.m_mapData.Add(strName, strValue);

            nRetValue = this.DataCount;
            return nRetValue;
        }

        /// <summary>
        /// 코드를 이용하여 매핑 객체에서 INT형의 값을 얻어온다
        /// </summary>
        /// <param name="nCode"></param>
        /// <returns></returns>
        public int GetIntData(int nCode)
        {
            int nRetValue = 0;
            string strName = "";

            //--
            //-- 서버-클라이언트간에 참조되는 값이면?
            if (nCode > 10000)
            {
                // Codes at or below 10000, and unregistered codes, give 0 without throwing.
                this.m_mapCodeAndName.TryGetValue(nCode, out strName);

                if (!string.IsNullOrEmpty(strName))
                {
                    // Non-numeric stored text throws FormatException; a null value gives 0.
                    nRetValue = Convert.ToInt32(this.m_mapData[this.m_mapCodeAndName[nCode]]);
                }
            }

            return nRetValue;
        }

        /// <summary>
        /// 코드를 이용하여 매핑 객체에서 String형의 값을 얻어온다.
        /// </summary>
        /// <param name="nCode"></param>
        /// <returns></returns>
        public string GetStrData(int nCode)
        {
            string strRetValue = "";
            string strName = "";

            //--
            //-- 서버-클라이언트간에 참조되는 값이면?
            if (nCode > 10000)
            {
                this.m_mapCodeAndName.TryGetValue(nCode, out strName);

                if (!string.IsNullOrEmpty(strName))
                {
                    strRetValue = this.m_mapData[strName];
                }
            }

            return strRetValue;
        }

        /// <summary>
        /// 이름을 이용하여 매핑 객체에서 INT형의 값을 얻어온다.
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public int GetIntData(string strName)
        {
            int nRetValue = 0;

            if (string.IsNullOrEmpty(strName))
            {
                return nRetValue;
            }

            strName = strName.Trim();

            // Unlike the code lookups, an unknown name throws KeyNotFoundException here.
            string strData = this.m_mapData[strName];
            nRetValue = Convert.ToInt32(strData);
            return nRetValue;
        }

        /// <summary>
        /// 이름을 이용하여 매핑 객체에서 String형의 값을 얻어온다.
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public string GetStrData(string strName)
        {
            string strRetValue = "";

            if (string.IsNullOrEmpty(strName))
            {
                return strRetValue;
            }

            strName = strName.Trim();

            strRetValue = this.m_mapData[strName];

            return strRetValue;
        }
    }
}
