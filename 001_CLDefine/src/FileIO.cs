/*
 * Reads and writes INI-style settings files and parses a bracketed key=value text format into a
 * CDataBlock. GetProfileString and WriteProfileString scan a file line by line with the same
 * rules: blank lines and lines starting with '#' or ';' never match, a section header is a line
 * that starts with '[' and ends with ']', and keys are matched exactly up to the first '='.
 * WriteProfileString queues every line, substitutes or inserts the key line, then truncates and
 * rewrites the whole file. LoadMetaDataFile walks each line character by character and reports
 * block openings, key/value pairs and block closings to the CDataBlock it is given.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace CLDefine
{
    /// <summary>
    /// Only static methods, and no state is kept between calls, so each call opens and reads the
    /// file it is given again.
    /// </summary>
    public class CFileIO
    {
        #region Ini File
        /// <summary>
        /// Looks up strKeyName in section strSectionName and puts its value in refReturnedString,
        /// falling back to strDefault. A null section, key or file name throws
        /// ArgumentNullException. A missing or zero-length file yields strDefault and returns 0
        /// without reading. Once the file is read, the result cannot be null, so the return is
        /// CDefine.CReturn.SUCCESS whether or not the key was found. Example: with 'Port = 9100'
        /// under '[Net]', section 'Net' and key 'Port' give '9100'.
        /// </summary>
        public static int GetProfileString(string strSectionName, string strKeyName, string strDefault, ref string refReturnedString, string strFileName)
        {
            int nRet = 0;

            // Cleared first so a value passed in by the caller never survives, and so the
            // empty-string check after the loop sees only what the file supplied.
            refReturnedString = "";

            #region check parameter
            if (strSectionName == null || strKeyName == null)
            {
                throw new ArgumentNullException("Null parameter error");
            }

            if (strFileName == null)
            {
                throw new ArgumentNullException("File Path Error");
            }

            if (!System.IO.File.Exists(strFileName))
            {
                refReturnedString = strDefault;
                return nRet;
            }
            #endregion

            using (FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                if(file.Length < 1)
                {
                    refReturnedString = strDefault;
                    return nRet;
                }

                // Encoding.Default is used unless a byte-order mark at the start of the file names
                // another encoding.
                using (StreamReader sr = new StreamReader(file, Encoding.Default, true))
                {
                    string strLine = null, strSection = null;

                    while ((strLine = sr.ReadLine()) != null)
                    {
                        if (strLine.Length < 1)
                        {
                            continue;
                        }
                        char cFirstLine = strLine[0];
                        if (cFirstLine.Equals('#') || cFirstLine.Equals(';')) // check note
                        {
                            continue;
                        }

                        // Until the wanted header is seen, every other line is ignored, so keys in
                        // earlier sections never match. Header names are compared case-sensitively
                        // with no trimming inside the brackets, so '[ Net ]' does not match 'Net'.
                        if (strSection == null)
                        {
                            if (cFirstLine.Equals('[') && strLine[strLine.Length - 1].Equals(']'))
                            {
                                if (string.Compare(strLine.Substring(1, (strLine.Length - 2)), strSectionName) == 0)
                                {
                                    strSection = strLine.Substring(1, (strLine.Length - 2)); // set CURRENT SECTION
                                }
                            }
                        }
                        else
                        {
                            // Inside the section, the next header ends the search, so keys in
                            // later sections are never returned, even under a repeated copy of the
                            // same header.
                            if (cFirstLine.Equals('[') && strLine[strLine.Length - 1].Equals(']'))
                            {
                                break; // next section, Stop here
                            }

                            // Only the first '=' splits the line, so 'Url=a=b' gives the value
                            // 'a=b'. The key is trimmed only on its right, so an indented key
                            // never matches.
                            int equalIndex = strLine.IndexOf('=');
                            if (equalIndex > -1)
                            {
                                string strKey = strLine.Substring(0, (equalIndex)).TrimEnd(); //TrimEnd
                                string strValue = strLine.Substring(equalIndex + 1).TrimStart(); //TrimStart
                                if (string.Compare(strKeyName, strKey) == 0)
                                {
                                    refReturnedString = strValue;
                                    break;
                                }
                            }
                        }
                    }

                    // An empty value, whether the key is absent or written as 'Key=', is replaced
                    // by strDefault when that is non-empty, so the caller cannot tell the two
                    // cases apart.
                    if (string.IsNullOrEmpty(refReturnedString))
                    {
                        if (!string.IsNullOrEmpty(strDefault))
                        {
                            refReturnedString = strDefault;
                        }
                    }

                    if (refReturnedString != null)
                    {
                        nRet = CDefine.CReturn.SUCCESS;
                    }

                    sr.Close();
                }
            }
            return nRet;
        }

        /// <summary>
        /// Sets strKeyName to strValue in section strSectionName, creating the file, section or key
        /// as needed. Returns 0, or CDefine.CReturn.ERR_FAIL if rewriting the file fails. A null
        /// section, key or file name throws ArgumentNullException, and exceptions while reading the
        /// existing file are not caught here.
        /// </summary>
        public static int WriteProfileString(string strSectionName, string strKeyName, string strValue, string strFileName)
        {
            int nRet = 0;

            #region check parameter
            if (strSectionName == null || strKeyName == null)
            {
                throw new ArgumentNullException("Null parameter error");
            }

            if (strFileName == null)
            {
                throw new ArgumentNullException("File Path Error");
            }
            #endregion

            // A new file gets only the section header and the one key line.
            if (!System.IO.File.Exists(strFileName))
            {
                using (FileStream file = new FileStream(strFileName, FileMode.CreateNew, FileAccess.Write, FileShare.Read))
                {
                    using (StreamWriter sw = new StreamWriter(file, Encoding.Default))
                    {
                        string strNewSection = "[" + strSectionName + "]";
                        sw.WriteLine(strNewSection);
                        strNewSection = strKeyName + "=" + strValue;
                        sw.WriteLine(strNewSection);
                        sw.Close();
                    }
                }
            }
            else
            {
                // Every line of the existing file is queued in order, with the target line
                // replaced or the new line inserted, so the file can be truncated and rewritten in
                // one pass once the reader is closed.
                Queue<string> writer = new Queue<string>();

                using (StreamReader sr = new StreamReader(strFileName, Encoding.Default, true))
                {
                    string strLine = null, strSection = null, strFoundLine = null;

                    while ((strLine = sr.ReadLine()) != null)
                    {

                        // Blank and comment lines are copied through unchanged and never count as
                        // a header or key.
                        if (strLine.Length < 1)
                        {
                            writer.Enqueue(strLine);
                            continue;
                        }

                        char cFirstLine = strLine[0];
                        if (cFirstLine.Equals('#') || cFirstLine.Equals(';')) // check note
                        {
                            writer.Enqueue(strLine);
                            continue;
                        }

                        if (strSection == null)
                        {
                            if (cFirstLine.Equals('[') && strLine[strLine.Length - 1].Equals(']'))
                            {
                                if (string.Compare(strLine.Substring(1, (strLine.Length - 2)), strSectionName) == 0)
                                {
                                    strSection = strLine.Substring(1, (strLine.Length - 2)); // set CURRENT SECTION
                                }
                            }
                        }
                        else if (strFoundLine == null)
                        {
                            // Reaching the next header before finding the key inserts the new line
                            // just before that header, so the key lands at the end of its own
                            // section. The header itself is still queued further down.
                            if (cFirstLine.Equals('['))
                            {
                                if (strLine[strLine.Length - 1].Equals(']'))
                                {
                                    // next section, Stop here
                                    strFoundLine = strKeyName + "=" + strValue; // set CURRENT VALUE
                                    writer.Enqueue(strFoundLine);
                                }
                            }

                            // A matching key line is replaced by the right-trimmed key, '=' and
                            // the new value, which drops any spaces after '='. The continue keeps
                            // the old line out of the queue. Because strFoundLine is then set,
                            // matching stops, so only the first matching key in the section
                            // changes.
                            int equalIndex = strLine.IndexOf('=');
                            if (equalIndex > -1)
                            {
                                string strKey = strLine.Substring(0, (equalIndex)).TrimEnd(); //TrimEnd
                                if (string.Compare(strKeyName, strKey) == 0)
                                {
                                    strFoundLine = strKey + "=" + strValue; // set CURRENT VALUE
                                    writer.Enqueue(strFoundLine);
                                    continue;
                                }
                            }
                        }
                        writer.Enqueue(strLine);
                    }

                    // If the section was last in the file and lacked the key, the line goes at the
                    // end of the file. If no section matched, a new header and the line are
                    // appended.
                    if (strSection != null && strFoundLine == null)
                    {
                        // existing section & not found Key
                        strFoundLine = strKeyName + "=" + strValue; // set CURRENT VALUE
                        writer.Enqueue(strFoundLine);
                    }
                    else if (strSection == null && strFoundLine == null)
                    {
                        // not found section & not found Key
                        string strNewSection = "[" + strSectionName + "]";
                        writer.Enqueue(strNewSection);
                        strFoundLine = strKeyName + "=" + strValue; // set CURRENT VALUE
                        writer.Enqueue(strFoundLine);
                    }

                    sr.Close();
                }

                try
                {
                    // FileMode.Create truncates the file before the queued lines are written. The
                    // output is always in Encoding.Default, whatever encoding the reader detected.
                    // Any failure here returns ERR_FAIL.
                    using (FileStream file = new FileStream(strFileName, FileMode.Create, FileAccess.Write, FileShare.Read))
                    using (StreamWriter sw = new StreamWriter(file, Encoding.Default))
                    {
                        foreach (string strLines in writer)
                        {
                            sw.WriteLine(strLines);
                        }
                        writer.Clear();
                        sw.Close();
                    }
                }
                catch
                {
                    nRet = CDefine.CReturn.ERR_FAIL;
                }
            }

            return nRet;
        }
        #endregion

        /// <summary>
        /// Parses a file of bracketed blocks of comma-separated key=value pairs into clDataBlock:
        /// OpenBlock at each '[', AddProperty for each pair, CloseBlock at each ']'. Returns
        /// CDefine.CReturn.ERR_NOT_EXIST if the file is absent, 0 as soon as OpenBlock or
        /// CloseBlock returns 0, and SUCCESS after the last line. Example: '[name="a,b", size=10]'
        /// calls OpenBlock, AddProperty("name", "a,b"), AddProperty("size", "10"), then CloseBlock.
        /// </summary>
        public static int LoadMetaDataFile(string strFileName, ref CDataBlock clDataBlock)
        {
            int nRet = 0;

            if (!File.Exists(strFileName))
            {
                return CDefine.CReturn.ERR_NOT_EXIST;
            }

            using (StreamReader sr = File.OpenText(strFileName))
            {
                string s = "";

                // Parser state is reset for every line, so a quoted value or a key=value pair
                // cannot continue onto the next line. The parser itself keeps no record of open
                // blocks.
                while ((s = sr.ReadLine()) != null)
                {
                    s.Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        int i = 0;

                        bool bQuotation = false; //"
                        bool bEscape = false; //\

                        string strKey = "";
                        string strValue = "";

                        string str = "";
                        // A pair is handed over only when an unescaped ',' or ']' follows it on
                        // the same line. A 'key=value' left at the end of a line is never added.
                        for (; i < s.Length; i++)
                        {
                            // Inside quotes, every character other than '"' and a backslash is
                            // stored literally, so '[', ']', '=', ',', ';' and '/' become part of
                            // the value.
                            if (bQuotation && !bEscape && !s[i].Equals('"') && !s[i].Equals('\\'))
                            {
                                str += s[i];
                                continue;
                            }

                            switch (s[i])
                            {
                                // An unescaped '[' discards any pending key and text, clears quote
                                // and escape state, and starts a block. An escaped one is stored
                                // as '['.
                                case '[':
                                    if (!bEscape)
                                    {
                                        strKey = "";
                                        strValue = "";
                                        str = "";

                                        bQuotation = false; //"
                                        bEscape = false; //\

                                        if (clDataBlock.OpenBlock() == 0)
                                        {
                                            return nRet;
                                        }
                                    }
                                    else
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    break;

                                // An unescaped ']' first adds any pending pair, with its value
                                // trimmed of tabs and whitespace, and then calls CloseBlock. A
                                // pair is skipped if the pending text already holds a ']'
                                // character.
                                case ']':
                                    if (!bEscape)
                                    {
                                        if (strKey.Length > 0 && !str.Contains(s[i]))
                                        {
                                            str = str.Trim('\t').Trim();
                                            strValue = str;
                                            clDataBlock.AddProperty(strKey, strValue);
                                        }

                                        strKey = "";
                                        strValue = "";
                                        str = "";
                                        str += s[i];
                                        if (clDataBlock.CloseBlock() == 0)
                                        {
                                            return nRet;
                                        }
                                    }
                                    else
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    break;

                                // The text before an unescaped '=' becomes the key, trimmed of
                                // tabs and then whitespace. A second '=' before ',' or ']'
                                // replaces the key with the text between the two.
                                case '=':
                                    if (!bEscape)
                                    {
                                        str = str.Trim('\t').Trim();
                                        strKey = str;
                                        str = "";
                                    }
                                    else
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    break;

                                // Quote marks only switch literal mode on and off and are never
                                // stored. An escaped quote is stored as '"'.
                                case '"':
                                    if (!bEscape)
                                    {// true : "frist
                                        bQuotation = !bQuotation; //"
                                    }
                                    else
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    break;

                                // A backslash makes the next special character literal, so two
                                // backslashes store one.
                                case '\\':
                                    if (!bEscape)
                                    {
                                        bEscape = true;
                                    }
                                    else
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    break;

                                // An unescaped ',' ends a pair. With a key set, the trimmed text
                                // becomes its value, and the key and text are cleared either way.
                                case ',':
                                    if (!bEscape)
                                    {
                                        if (strKey.Length > 0 && !str.Contains(']'))
                                        {
                                            str = str.Trim('\t').Trim();
                                            strValue = str;
                                            clDataBlock.AddProperty(strKey, strValue);
                                        }
                                        strKey = "";
                                        strValue = "";
                                        str = "";
                                    }
                                    else if(bEscape)
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    else
                                    {
                                        str = "";
                                    }
                                    break;

                                // An unescaped ';' ends the line, discarding the rest of it along
                                // with any pair not yet closed by ',' or ']'.
                                case ';':
                                    if (!bEscape)
                                    {
                                        i = s.Length;
                                    }
                                    else
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    break;

                                // Outside quotes, '//' ends the line like ';', and a line that is
                                // only '/' is skipped. A lone '/' is not stored, so unquoted 'a/b'
                                // becomes 'ab'; a value needs quotes to keep a '/'.
                                case '/':
                                    if (!bEscape)
                                    {
                                        //comment
                                        if (s.Length > 1)
                                        {
                                            if (s[i].Equals('/'))
                                            {
                                                if (i + 1 < s.Length && s[i + 1].Equals('/'))
                                                {
                                                    i = s.Length;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            i = s.Length;
                                        }
                                    }
                                    else
                                    {
                                        bEscape = false; //\
                                        str += s[i];
                                    }
                                    break;

                                default:
                                    str += s[i];
                                    break;
                            }
                        }
                    }
                }
                sr.Close();
                // Reached only after every line has been read without OpenBlock or CloseBlock
                // returning 0.
                nRet = CDefine.CReturn.SUCCESS;
            }

            return nRet;
        }
    }

    public class Binder
    {
        public int Code { get; set; }
        public string Name { get; set; }
    } 
}
