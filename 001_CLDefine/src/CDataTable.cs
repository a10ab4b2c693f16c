//-- Library
using System;
using System.Collections.Generic;
using System.Data;
//-- Application Library
using CLDefine;

namespace CLDefine
{
    /// <summary>
    /// Summary description for CDataTable.
    /// </summary>
    public class CDataTable : DataTable
    {
        /// <summary>
        /// Code and the key map are extra data kept beside the DataTable. Its rows and columns
        /// never read them.
        /// </summary>
        private int m_nCode;

        private Dictionary<string, object> m_mapKeyAndValue;

        public int KeyCount
        {
            get { return this.m_mapKeyAndValue.Count; }
        }

        /// <summary>
        /// DataTable 클래스를 인스턴스화 한다 
        /// </summary>
        public CDataTable(string strName)
            : base(strName)
        {
            // The base constructor runs first. The map is always null at this point, so every
            // instance gets its own empty dictionary.
            if (m_mapKeyAndValue == null)
            {
                m_mapKeyAndValue = new Dictionary<string, object>();
            }
        }

        //****************************************
        //************** Data Properties
        //****************************************
        public int Code
        {
            get { return m_nCode; }
            set { m_nCode = value; }
        }

        public object GetValueByKey(string strKey)
        {
            // The dictionary indexer throws KeyNotFoundException for a key that was never added.
            return m_mapKeyAndValue[strKey];
        }

        public void AddKey(string strKey, object objValue)
        {
            // Dictionary.Add throws ArgumentException on a duplicate key instead of overwriting
            // it.
            m_mapKeyAndValue.Add(strKey, objValue);
        }

        public List<string> GetKeyList()
        {
            // Returns a new list, so changing it does not change the stored keys.
            List<string> listData = new List<string>();

            foreach (string strKey in this.m_mapKeyAndValue.Keys)
            {
                listData.Add(strKey);
            }

            return listData;
        }

        //****************************************
        //************** Column(열) Methods
        //****************************************
        public void AddColumn(string strName, string strType)
        {
            // An empty type name adds no column. Otherwise the name is turned into a type code
            // through CData.GetCode.
            if (string.IsNullOrEmpty(strType))
            {
                return;
            }

            int nCode = CDefine.CData.GetCode(strType);
            this.AddColumn(strName, nCode);
        }

        public void AddColumn(string strName, int nType)
        {
            // Codes below 10000 are ignored, so no column is added for them.
            if (nType < 10000)
            {
                return;
            }

            Type clVarType = null;

            // Only these five codes choose a CLR type. For example, CLASS_TME makes a DateTime
            // column.
            switch (nType)
            {
                case CDefine.CData.CLASS_I16: //-- INT16, SHORT
                    clVarType = typeof(Int16);
                    break;
                case CDefine.CData.CLASS_I32: //-- INT32, INT
                    clVarType = typeof(Int32);
                    break;
                case CDefine.CData.CLASS_I64: //-- INT64, LONG
                    clVarType = typeof(Int64);
                    break;
                case CDefine.CData.CLASS_STR: //-- STRING
                    clVarType = typeof(string);
                    break;
                case CDefine.CData.CLASS_TME: //-- DATETIME
                    clVarType = typeof(DateTime);
                    break;
                default:
                    break;
            }

            base.Columns.Add(strName, clVarType);
        }

        /// <summary>
        /// Data Column을 삭제 한다.
        /// </summary>
        /// <param name="strName"></param>
        public void RemoveColumn(string strName)
        {
            if (string.IsNullOrEmpty(strName))
            {
                return;
            }

            // DataColumnCollection.Remove throws ArgumentException when no column has this name.
            base.Columns.Remove(strName);
        }

        /// <summary>
        /// 모든 열(Column)을 삭제한다.
        /// </summary>
        public void RemoveAllOfColumn()
        {
            // Clearing columns leaves the key map and Code untouched.
            this.Columns.Clear();
        }

        //****************************************
        //************** Row(행) Methods
        //****************************************
        /// <summary>
        /// 행을 얻어 온다
        /// </summary>
        /// <param name="nIndex"></param>
        public DataRow GetRowByIndex(int nIndex)
        {
            DataRow clRetValue = null;

            // Out-of-range indexes, including negatives, return null instead of throwing.
            if (nIndex < 0 || nIndex >= this.Rows.Count)
            {
                return clRetValue;
            }

            clRetValue = base.Rows[nIndex];
            return clRetValue;
        }

        /// <summary>
        /// 키를 사용하여 행을 찾는다.
        /// </summary>
        /// <param name="clKey"></param>
        /// <returns></returns>
        public DataRow GetRowByKey(Object clKey)
        {
            DataRow clRetValue = null;
            // Rows.Find needs the table's PrimaryKey to be set. Without it, DataTable throws
            // MissingPrimaryKeyException. No matching row returns null.
            clRetValue = this.Rows.Find(clKey);
            return clRetValue;
        }

        public DataRow GetRowByKey(Object[] clKeys)
        {
            // For a compound key, the array must list values in the same order as the PrimaryKey
            // columns.
            DataRow clRetValue = null;
            clRetValue = this.Rows.Find(clKeys);
            return clRetValue;
        }

        public DataRow GetNewRow()
        {
            DataRow clRetValue = null;
            // The new row follows the current column schema but stays detached until it is passed
            // to AddRow.
            clRetValue = this.NewRow();
            return clRetValue;
        }

        /// <summary>
        /// 한개의 행을 추가한다.
        /// </summary>
        /// <param name="clRow"></param>
        public void AddRow(DataRow clRow)
        {
            // Rows.Add throws if the row already belongs to a table or breaks a primary-key
            // constraint.
            this.Rows.Add(clRow);
        }

        /// <summary>
        /// 한개의 행을 삭제한다.
        /// </summary>
        /// <param name="clRow"></param>
        public void RemoveRow(DataRow clRow)
        {
            this.Rows.Remove(clRow);
        }

        /// <summary>
        /// 모든 행을 삭제한다.
        /// </summary>
        public void RemoveAllOfRow()
        {
            // Rows.Clear removes every row but keeps the columns and the key map.
            this.Rows.Clear();
        }
    }
};
