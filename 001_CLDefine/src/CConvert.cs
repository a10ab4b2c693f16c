using System;

namespace CLDefine
{
    public static class CConvert
    {
        public static CAttribute GetAttrbute(string strName, string strValue)
        {
            CAttribute clRetValue = new CAttribute();

            strName = strName.Trim();
            strValue = strValue.Trim();

            //--
            //-- Get Variant Type (12010006: INTEGER, 12010008: STRING)
            if (strName == "DEFINE") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "NAME") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "CODE") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "AUTHORITY") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "BEGIN") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "CAP") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "CODEMATCH") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "CONTENTS") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "COUNTRY") {
                clRetValue.VarTypeCode = 12010008;
                clRetValue.ItemVerCountry = CDefine.CCountry.GetCode(strValue);
                clRetValue.ItemCountryName = strValue;
            }
            else if (strName == "DATA") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "DEFAULT") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "EDITTYPE") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "LEN") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "LEVEL") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "MAX") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "MIN") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "MODEL") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "PARENT") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "USE") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "VARIANT") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "VENDOR") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "FORM") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "INDEX") {
                clRetValue.VarTypeCode = 12010006;
            }
            else if (strName == "FIELD") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "SOURCE") {
                clRetValue.VarTypeCode = 12010008;
            }
            else if (strName == "VERSION") {
                clRetValue.VarTypeCode = 12010008;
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
            clRetValue.ItemName = strName;
            clRetValue.ItemType = 12010013; //-- DATA ATTRIBUTE

            //--
            clRetValue.VarTypeName = CDefine.CData.GetName(clRetValue.VarTypeCode);

            //--
            clRetValue.StrValue = strValue;

            switch (clRetValue.VarTypeCode) {
                case 12010004: //-- BYTE
                case 12010005: //-- INT16
                case 12010006: //-- INTEGER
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
