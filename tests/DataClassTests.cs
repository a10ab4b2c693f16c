/*
 * Checks three data containers. CDataRecord entries are read by code or by name, and CDataParam is
 * an ordered list indexed from 0. CDataTable columns are typed from type names or class codes,
 * rows are found by primary key, and a separate name and value list is kept. Out-of-range or
 * unknown lookups give null, 0 or the empty string rather than throwing.
 */
using System;
using System.Data;
using CLDefine;
using Xunit;

namespace CLLibrary.Tests
{
    public class DataClassTests
    {
        [Fact]
        public void DataRecordIsReadByCodeAndByName()
        {
            CDataRecord clRecord = new CDataRecord();
            // AddData returns the new entry count, 1 to 3. An empty name is refused with 0 and not
            // counted.
            Assert.Equal(1, clRecord.AddData(90110001, "PLU_NO", "123"));
            Assert.Equal(2, clRecord.AddData(5, "NAME", "Apple"));
            // AddDataByName trims the name, so PRICE is found by its bare name below.
            Assert.Equal(3, clRecord.AddDataByName(" PRICE ", 500));
            Assert.Equal(0, clRecord.AddData(90110002, "", "x"));

            Assert.Equal(123, clRecord.GetIntData(90110001));
            Assert.Equal("123", clRecord.GetStrData(90110001));
            Assert.Equal(500, clRecord.GetIntData("PRICE"));
            Assert.Equal("Apple", clRecord.GetStrData("NAME"));
            // The NAME entry was added with code 5, yet lookups by code 5 are expected to find
            // nothing, while the lookup by name works.
            Assert.Equal("", clRecord.GetStrData(5));
            Assert.Equal(0, clRecord.GetIntData(5));
            Assert.Equal(0, clRecord.GetIntData(90110099));
            Assert.Equal("", clRecord.GetStrData(90110099));
            Assert.Equal(12010018, clRecord.DataType);
        }

        [Fact]
        public void DataParamKeepsItsValuesInOrder()
        {
            CDataParam clParam = new CDataParam();
            // Values keep insertion order and their own types: int, string and byte array.
            clParam.AddData(7);
            clParam.AddData("seven");
            clParam.AddData(new byte[] { 7 });

            Assert.Equal(3, clParam.GetDataCount());
            Assert.Equal(7, clParam.GetDataInt(0));
            Assert.Equal("seven", clParam.GetDataStr(1));
            Assert.Equal(new byte[] { 7 }, clParam.GetDataObj(2));
            Assert.Null(clParam.GetDataObj(3));
            Assert.Equal(0, clParam.GetDataInt(3));
            Assert.Equal("", clParam.GetDataStr(3));

            // Deleting index 1 shifts the byte array down to index 1. Deleting index 2 of the
            // remaining two returns 0 and changes nothing.
            Assert.Equal(9810001, clParam.DelData(1));
            Assert.Equal(2, clParam.GetDataCount());
            Assert.Equal(7, clParam.GetDataInt(0));
            Assert.Equal(new byte[] { 7 }, clParam.GetDataObj(1));
            Assert.Equal(0, clParam.DelData(2));
            Assert.Equal(2, clParam.GetDataCount());
        }

        [Fact]
        public void DataTableColumnsRowsAndKeys()
        {
            CDataTable clTable = new CDataTable("TbPlu");
            // The type names I32, STR, TME and I64 map to int, string, DateTime and long, and the
            // class code CLASS_I16 maps to short.
            clTable.AddColumn("PLU_NO", "I32");
            clTable.AddColumn("NAME", "STR");
            clTable.AddColumn("DATE", "TME");
            clTable.AddColumn("DEPT", CDefine.CData.CLASS_I16);
            clTable.AddColumn("WEIGHT", "I64");
            // Neither NONE column is added, one with an empty type name and one with code 12, so
            // the table ends with five columns.
            clTable.AddColumn("NONE", "");
            clTable.AddColumn("NONE", 12);

            Assert.Equal(5, clTable.Columns.Count);
            Assert.Equal(typeof(int), clTable.Columns["PLU_NO"].DataType);
            Assert.Equal(typeof(string), clTable.Columns["NAME"].DataType);
            Assert.Equal(typeof(DateTime), clTable.Columns["DATE"].DataType);
            Assert.Equal(typeof(short), clTable.Columns["DEPT"].DataType);
            Assert.Equal(typeof(long), clTable.Columns["WEIGHT"].DataType);

            foreach (object[] arrValues in new[] { new object[] { 1, "Apple" }, new object[] { 2, "Pear" } })
            {
                DataRow clRow = clTable.GetNewRow();
                clRow["PLU_NO"] = arrValues[0];
                clRow["NAME"] = arrValues[1];
                clTable.AddRow(clRow);
            }
            // The key is set after the rows are added. GetRowByKey accepts a single value or an
            // object array and gives null when no row matches, including a removed row.
            clTable.PrimaryKey = new[] { clTable.Columns["PLU_NO"] };

            DataRow clPear = clTable.GetRowByKey(2);
            Assert.Equal("Pear", clPear["NAME"]);
            Assert.Same(clPear, clTable.GetRowByKey(new object[] { 2 }));
            Assert.Null(clTable.GetRowByKey(3));
            clTable.RemoveRow(clPear);
            Assert.Equal(1, clTable.Rows.Count);
            Assert.Null(clTable.GetRowByKey(2));
            Assert.Equal("Apple", clTable.GetRowByIndex(0)["NAME"]);
            Assert.Null(clTable.GetRowByIndex(1));

            // AddKey keeps a separate name and value list in insertion order, apart from the rows.
            clTable.AddKey("DB_FILE", "MainWork.sdf");
            clTable.AddKey("DB_PORT", 1433);
            Assert.Equal(2, clTable.KeyCount);
            Assert.Equal(1433, clTable.GetValueByKey("DB_PORT"));
            Assert.Equal(new[] { "DB_FILE", "DB_PORT" }, clTable.GetKeyList());
        }
    }
}
