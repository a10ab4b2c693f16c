/*
 * Checks CFileIO's INI-style profile strings, written to temporary files and read back. It also
 * checks loading data/MetaData.txt into a CDataBlock tree that is searched by name, code, version
 * and contents. Each profile test deletes its temporary file in a finally block, so a failing
 * assertion leaves no file behind.
 */
using System;
using System.IO;
using CLDefine;
using Xunit;

namespace CLLibrary.Tests
{
    public class FileIOTests
    {
        /// <summary>
        /// Resolves a test data file in the data folder beside the test binaries.
        /// </summary>
        static string DataFile(string strName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", strName);
        }

        /// <summary>
        /// Wraps GetProfileString, discarding its return code and returning only the string.
        /// </summary>
        static string Get(string strSection, string strKey, string strDefault, string strFile)
        {
            string strValue = null;
            CFileIO.GetProfileString(strSection, strKey, strDefault, ref strValue, strFile);
            return strValue;
        }

        [Fact]
        public void ProfileStringsAreWrittenAndReadBack()
        {
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            try
            {
                CFileIO.WriteProfileString("NETWORK_SETTING", "DEVICE_0_CODE", "14010016", strFile);
                CFileIO.WriteProfileString("MAINFRAME", "MAIN_VENDOR", "ZALDETOR", strFile);
                CFileIO.WriteProfileString("NETWORK_SETTING", "DEVICE_0_NET_PORT", "3", strFile);
                // Writing DEVICE_0_CODE again replaces the value in place: the final lines keep it
                // first in its section, with no duplicate.
                CFileIO.WriteProfileString("NETWORK_SETTING", "DEVICE_0_CODE", "14010003", strFile);

                Assert.Equal("14010003", Get("NETWORK_SETTING", "DEVICE_0_CODE", "", strFile));
                Assert.Equal("3", Get("NETWORK_SETTING", "DEVICE_0_NET_PORT", "", strFile));
                Assert.Equal("ZALDETOR", Get("MAINFRAME", "MAIN_VENDOR", "", strFile));
                // A key that exists only in another section is not found, so the default comes
                // back.
                Assert.Equal("none", Get("MAINFRAME", "DEVICE_0_NET_PORT", "none", strFile));
                // Sections appear in the order first written, as [SECTION] lines followed by
                // KEY=VALUE lines, with no spaces or blank lines.
                Assert.Equal(new[] { "[NETWORK_SETTING]", "DEVICE_0_CODE=14010003", "DEVICE_0_NET_PORT=3",
                    "[MAINFRAME]", "MAIN_VENDOR=ZALDETOR" }, File.ReadAllLines(strFile));
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void ProfileStringFallsBackToTheDefault()
        {
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            string strValue = null;

            // With no file at all, the call returns 0 and still hands back the default.
            Assert.Equal(0, CFileIO.GetProfileString("CONFIG", "DIR_DATA", "Data", ref strValue, strFile));
            Assert.Equal("Data", strValue);

            try
            {
                CFileIO.WriteProfileString("CONFIG", "DIR_WORK", "Work", strFile);
                // Once the file exists, a missing key returns 9810001 with the default, and so
                // does a missing section.
                Assert.Equal(9810001, CFileIO.GetProfileString("CONFIG", "DIR_DATA", "Data", ref strValue, strFile));
                Assert.Equal("Data", strValue);
                Assert.Equal(9810001, CFileIO.GetProfileString("OTHER", "DIR_WORK", "", ref strValue, strFile));
                Assert.Equal("", strValue);
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void MetaDataFileIsLoadedAndItsBlocksFound()
        {
            CDataBlock clRoot = new CDataBlock();

            // The file yields two top-level blocks, and DbMain has four properties.
            Assert.Equal(9810001, CFileIO.LoadMetaDataFile(DataFile("MetaData.txt"), ref clRoot));

            Assert.Equal(2, clRoot.GetBlockCount());
            CDataBlock clDb = clRoot.GetBlockByIndex(0);
            Assert.Equal(4, clDb.GetPropertyCount());
            Assert.Equal("SCHEMA", clDb.GetPropertyStr("DEFINE"));
            Assert.Equal("DbMain", clDb.GetPropertyStr("NAME"));
            Assert.Equal(90100000, clDb.GetPropertyInt("CODE"));
            Assert.Equal("MenuRoot", clRoot.GetBlockByIndex(1).GetPropertyStr("NAME"));
            Assert.Null(clRoot.GetBlockByIndex(2));

            CDataBlock clTbPlu = clRoot.GetBlockByName("TbPlu");
            // TbPlu sits three levels below the root.
            Assert.Equal(3, clTbPlu.GetBlockDepth());
            Assert.Equal(90110001, clTbPlu.GetPropertyInt("CODE"));
            // The test expects the DEFAULT value to keep its =, [, ; and // characters inside the
            // value.
            Assert.Equal("Plu Name=[kg, g; // 1", clTbPlu.GetPropertyStr("DEFAULT"));
            Assert.Equal("A,B", clTbPlu.GetPropertyStr("DATA"));
            Assert.Equal(20, clTbPlu.GetPropertyInt("LEN"));
            Assert.Equal(5, clTbPlu.GetPropertyCount());

            Assert.Same(clTbPlu, clRoot.GetBlockByCode(90110001));
            Assert.Equal("PLU", clRoot.GetBlockByCode(90110000).GetPropertyStr("NAME"));
            Assert.Equal("TAX", clRoot.GetBlockByVersion(new CDefine.CVersion(1, 1, 410, 0)).GetPropertyStr("NAME"));

            // GetBlock needs both name and value pairs to match, so TbTax paired with TbPlu's code
            // gives null.
            Assert.Same(clRoot.GetBlockByName("TbTax"), clRoot.GetBlock("NAME", "TbTax", "CODE", 90140000));
            Assert.Null(clRoot.GetBlock("NAME", "TbTax", "CODE", 90110001));

            Assert.Same(clRoot.GetBlockByIndex(1), clRoot.GetBlockByContents("MENU"));
            Assert.Equal("PLU", clRoot.GetBlockByContents("DATABASE", new CDefine.CVersion("1.0.410.0")).GetPropertyStr("NAME"));
            Assert.Equal("TAX", clRoot.GetBlockByContents("DATABASE", new CDefine.CVersion()).GetPropertyStr("NAME"));

            // Clear empties the root, so the same object can be loaded again with the same result.
            clRoot.Clear();
            Assert.Equal(0, clRoot.GetBlockCount());
            Assert.Null(clRoot.GetBlockByName("DbMain"));
            Assert.Equal(9810001, CFileIO.LoadMetaDataFile(DataFile("MetaData.txt"), ref clRoot));
            Assert.Equal(2, clRoot.GetBlockCount());
            Assert.Equal(90110001, clRoot.GetBlockByName("TbPlu").GetPropertyInt("CODE"));
        }

        [Fact]
        public void MissingMetaDataFileIsReported()
        {
            CDataBlock clRoot = new CDataBlock();
            // A missing file returns -9809998 and leaves the root empty.
            Assert.Equal(-9809998, CFileIO.LoadMetaDataFile(DataFile("NoSuchFile.txt"), ref clRoot));
            Assert.Equal(0, clRoot.GetBlockCount());
        }
    }
}
