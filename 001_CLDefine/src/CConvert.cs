/*
 * Turns one trimmed name/value text pair into a CAttribute. A fixed chain of name comparisons
 * picks whether the value is treated as a string or a 32-bit integer class. COUNTRY and VERSION
 * also fill the country and version fields inherited from CItem. The type code then decides
 * whether the value is additionally parsed into IntValue. Every call builds a fresh attribute, so
 * no state is shared between calls.
 */
using System;

namespace CLDefine
{
    public static class CConvert
    {
        /// <summary>
        /// Both arguments are trimmed first, so a null name or value throws NullReferenceException
        /// before any matching.
        /// </summary>
        public static CAttribute GetAttrbute(string strName, string strValue)
        {
            CAttribute clRetValue = new CAttribute();

            strName = strName.Trim();
            strValue = strValue.Trim();

            //--
            //-- Get Variant Type (12010006: INTEGER, 12010008: STRING)
            if (strName == "DEFINE") {
                // Matching is exact and case-sensitive after trimming. An unlisted name leaves
                // VarTypeCode at 0, which later sends IntValue to 0.
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "NAME") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "CODE") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "AUTHORITY") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "BEGIN") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "CAP") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "CODEMATCH") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "CONTENTS") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "COUNTRY") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
                // COUNTRY stores both the code from CCountry.GetCode and the raw text as the
                // country name.
                clRetValue.ItemVerCountry = CDefine.CCountry.GetCode(strValue);
                clRetValue.ItemCountryName = strValue;
            }
            else if (strName == "DATA") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "DEFAULT") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "EDITTYPE") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "LEN") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "LEVEL") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "MAX") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "MIN") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "MODEL") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "PARENT") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "USE") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "VARIANT") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "VENDOR") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "FORM") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "INDEX") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_I32;
            }
            else if (strName == "FIELD") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "SOURCE") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
            }
            else if (strName == "VERSION") {
                clRetValue.VarTypeCode = CDefine.CData.CLASS_STR;
                // The full version text is kept as given, and its dot-separated parts are parsed
                // into numbers below.
                clRetValue.ItemVerString = strValue;

                int nCounting = 0;
                char[] charlimit = new char[] { '.' };
                string[] result = strValue.Split(charlimit);

                foreach (string item in result) {
                    switch (nCounting++) {
                        case 0:
                            //-- Major Version
                            clRetValue.ItemVerMain = Convert.ToInt32(item);
                            break;
                        case 1:
                            //-- Sub Version
                            clRetValue.ItemVerSub = Convert.ToInt32(item);
                            break;
                        case 2:
                            // On a fresh attribute built for VERSION, the country code and name
                            // are still unset. So both are derived from the third part, as 9710000
                            // plus its number.
                            if (clRetValue.ItemVerCountry < 1) {
                                clRetValue.ItemVerCountry = 9710000 + Convert.ToInt32(item);
                            }

                            if (string.IsNullOrEmpty(clRetValue.ItemCountryName)) {
                                clRetValue.ItemCountryName = CDefine.CCountry.GetName(clRetValue.ItemVerCountry);
                            }
                            break;
                        case 3:
                            //-- Revision Version
                            clRetValue.ItemVerRev = Convert.ToInt32(item);
                            break;
                        default:
                            break;
                    }
                }
            }

            //--
            //-- Set Attribute
            clRetValue.ItemCode = CDefine.CElement.GetCode(strName);
            // ItemName keeps the trimmed name, and ItemType marks every result as an element,
            // whatever its name.
            clRetValue.ItemName = strName;
            clRetValue.ItemType = CDefine.CData.CLASS_ELEMENT; //-- DATA ATTRIBUTE

            //--
            clRetValue.VarTypeName = CDefine.CData.GetName(clRetValue.VarTypeCode);

            //--
            clRetValue.StrValue = strValue;

            // Only the byte, int16 and int32 classes parse the value. For CODE with value "12",
            // IntValue becomes 12. A non-numeric value for an integer name throws FormatException.
            switch (clRetValue.VarTypeCode) {
                case CDefine.CData.CLASS_I08: //-- BYTE
                case CDefine.CData.CLASS_I16: //-- INT16
                case CDefine.CData.CLASS_I32: //-- INTEGER
                    clRetValue.IntValue = Convert.ToInt32(strValue);
                    break;
                default:
                    clRetValue.IntValue = 0;
                    break;
            }

            return clRetValue;
        }
    }
}
