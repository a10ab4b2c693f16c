//-- Library
using System;
using System.Collections; //--

namespace CLDefine
{
    //*********************************************************************
    /// <summary>
    /// Summary description for CDataParam.
    /// </summary>
    //*********************************************************************
    public class CDataParam : CItem
    {
        public CDataParam()
        {
            // The list is created here, so every other method can rely on it being non-null.
            m_arrData = new ArrayList();
        }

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
        //-- 값, 여러개의 값을 전송받는다.
        private ArrayList m_arrData;

        /// <summary>
        /// Returns the zero-based position ArrayList.Add gave the new element. Null and duplicate
        /// values are accepted.
        /// </summary>
        public int AddData(Object clData)
        {
            int nRetValue = 0;
            nRetValue = m_arrData.Add(clData);
            return nRetValue;
        }

        public Object GetDataObj(int nIndex)
        {
            Object clRetValue = null;

            // Only the upper bound is checked. An index past the end yields null, but a negative
            // index throws ArgumentOutOfRangeException from the list.
            if (m_arrData.Count > nIndex)
            {
                clRetValue = m_arrData[nIndex];
            }

            return clRetValue;
        }

        public int GetDataInt(int nIndex)
        {
            int nRetValue = 0;

            if (m_arrData.Count > nIndex)
            {
                // The cast unboxes, so an element that is not a boxed int throws
                // InvalidCastException.
                nRetValue = (int)m_arrData[nIndex];
            }

            return nRetValue;
        }

        public string GetDataStr(int nIndex)
        {
            string strRetValue = "";

            if (m_arrData.Count > nIndex)
            {
                // A null element comes back as null, not as the empty default.
                strRetValue = (string)m_arrData[nIndex];
            }

            return strRetValue;
        }

        public int GetDataCount()
        {
            return m_arrData.Count;
        }

        /// <summary>
        /// Removing shifts every later element down one index. The method returns 0 when the index
        /// is past the end.
        /// </summary>
        public int DelData(int nIndex)
        {
            int nRetValue = 0;
            if (m_arrData.Count > nIndex)
            {
                m_arrData.RemoveAt(nIndex);
                nRetValue = CDefine.CReturn.SUCCESS;
            }
            return nRetValue;
        }
    }
}
