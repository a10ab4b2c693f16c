/*
 * Checks the static CDefine tables that convert between names and numeric codes, and the four-part
 * CVersion. It also checks how CConvert.GetAttrbute turns a name and a value string into a typed
 * CAttribute. Names are trimmed before lookup, unknown names give 0, and unknown codes give the
 * empty string.
 */
using CLDefine;
using Xunit;

namespace CLLibrary.Tests
{
    public class CDefineTests
    {
        [Fact]
        public void CodeTablesMapNamesAndCodes()
        {
            Assert.Equal(CDefine.CComm.CODE_RS232, CDefine.CComm.GetCode(" RS232 "));
            // GetName accepts a full code, as here, or a short number, such as 8 in the data
            // table.
            Assert.Equal("TCP", CDefine.CComm.GetName(11010002));
            Assert.Equal(0, CDefine.CComm.GetCode("SERIAL"));

            Assert.Equal(12010006, CDefine.CData.GetCode("I32"));
            Assert.Equal("STR", CDefine.CData.GetName(8));
            Assert.Equal("TME", CDefine.CData.GetName(12010009));
            Assert.Equal("", CDefine.CData.GetName(12010013));

            Assert.Equal(CDefine.CLibrary.CODE_NETWORK, CDefine.CLibrary.GetCode("LIB_TYPE_NETWORK"));
            Assert.Equal(0, CDefine.CLibrary.GetCode("LIB_TYPE_MAINFRAME"));

            // A country's full code is 9710000 plus its ISO 3166 numeric code: KOR is 410, so its
            // full code is 9710410. GetName takes either form.
            Assert.Equal(9710410, CDefine.CCountry.GetCode("KOR"));
            Assert.Equal("KOR", CDefine.CCountry.GetName(410));
            Assert.Equal("JPN", CDefine.CCountry.GetName(9710392));
            Assert.Equal(410, CDefine.CCountry.GetISOCode("KOR"));
            Assert.Equal(0, CDefine.CCountry.GetISOCode("XXX"));

            Assert.Equal(CDefine.CElement.CODE_VERSION, CDefine.CElement.GetCode("VERSION"));
            Assert.Equal("CAP", CDefine.CElement.GetName(8));
            Assert.Equal("TEXT", CDefine.CElement.GetName(17060028));
            Assert.Equal("", CDefine.CElement.GetName(17060099));
        }

        [Fact]
        public void ModelAndEditTypeWorkWithoutAnInstance()
        {
            // Looking up the model constant, 6 and 17040011 shows the same short-or-full lookup
            // the other tables use.
            Assert.Equal(17040007, CDefine.CModel.GetCode(CDefine.CModel.CL7000));
            Assert.Equal("CL5000-D", CDefine.CModel.GetName(6));
            Assert.Equal("CL9000-LD", CDefine.CModel.GetName(17040011));
            Assert.Equal("", CDefine.CModel.GetName(17040099));

            Assert.Equal(CDefine.CEditType.CODE_RADIO, CDefine.CEditType.GetCode("RADIO"));
            Assert.Equal("CHECK", CDefine.CEditType.GetName(4));
            Assert.Equal("LIST", CDefine.CEditType.GetName(17030001));
        }

        [Fact]
        public void VersionStringIsSplitAndJoined()
        {
            CDefine.CVersion clVersion = new CDefine.CVersion("2.1.410.7");
            // The dotted string splits in order into main, sub, country and revision, and
            // GetVerString joins them back unchanged.
            Assert.Equal(new[] { 2, 1, 410, 7 }, new[] { clVersion.VerMain, clVersion.VerSub, clVersion.VerCountry, clVersion.VerRev });
            Assert.Equal("2.1.410.7", clVersion.GetVerString());
        }

        [Fact]
        public void AttributesOfVersionAndCountry()
        {
            // For VERSION, the country part 392 becomes the full code 9710392 with the name JPN,
            // while StrValue keeps the string as given. The name is trimmed first.
            CAttribute clVersion = CConvert.GetAttrbute(" VERSION ", "2.1.392.7");
            Assert.Equal(new[] { 2, 1, 9710392, 7 }, new[] { clVersion.ItemVerMain, clVersion.ItemVerSub, clVersion.ItemVerCountry, clVersion.ItemVerRev });
            Assert.Equal("JPN", clVersion.ItemCountryName);
            Assert.Equal("2.1.392.7", clVersion.StrValue);
            Assert.Equal(CDefine.CElement.CODE_VERSION, clVersion.ItemCode);

            // For COUNTRY, the value is a country name stored as its full code in ItemVerCountry,
            // and the attribute keeps the type STR.
            CAttribute clCountry = CConvert.GetAttrbute("COUNTRY", "KOR");
            Assert.Equal(9710410, clCountry.ItemVerCountry);
            Assert.Equal("KOR", clCountry.ItemCountryName);
            Assert.Equal("STR", clCountry.VarTypeName);

            // A CODE value is trimmed and parsed to an integer, giving the type I32.
            CAttribute clCode = CConvert.GetAttrbute("CODE", " 90110000 ");
            Assert.Equal(90110000, clCode.IntValue);
            Assert.Equal("I32", clCode.VarTypeName);
        }
    }
}
