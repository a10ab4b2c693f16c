/*
 * Builds and queries a tree of data blocks, each holding its own attribute list and a list of
 * child blocks. Callers drive construction through the root. OpenBlock and CloseBlock follow the
 * chain of open last children, so repeated opens nest new children and each close shuts the
 * innermost open block. AddProperty attaches attributes to that same innermost open block, or to
 * the root when none is open. When a child closes, its parent reads the child's code, name and
 * version attributes and records the child's list position in three maps. The GetBlock* methods
 * use those maps, attribute comparisons or positions to find a descendant, falling back to a
 * depth-first walk of the children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CLDefine
{
    /// <summary>
    /// An instance built with the parameterless constructor is a root at depth 0. The root's own
    /// open flag is never set, because only blocks of depth above 0 mark themselves open in
    /// OpenBlock.
    /// </summary>
    public class CDataBlock : CItem
    {
        #region Properties
        /// <summary>
        /// Nesting level: 0 for a root, and one more than the parent's level for each block
        /// OpenBlock creates, e.g. root 0, its children 1, theirs 2.
        /// </summary>
        private int m_nCurDepth;
        /// <summary>
        /// Set true by OpenBlock on a block of depth above 0 and cleared by CloseBlock; parents
        /// read it through IsBlockOpen to find the innermost open block.
        /// </summary>
        private bool m_blBlockOpen;

        /// <summary>
        /// This block's own CAttribute entries in insertion order; the property getters and setters
        /// scan only this list, never the children's.
        /// </summary>
        ArrayList m_arrAttribute;
        /// <summary>
        /// Child blocks in creation order. OpenBlock, CloseBlock and AddProperty descend only into
        /// the last entry, and the three maps below store positions in this list.
        /// </summary>
        ArrayList m_arrSubDataBlock;

        /// <summary>
        /// Maps a child's code to its position, filled by CloseBlock when that child closes; only
        /// codes above 10000 are recorded, and the first child with a given code keeps the entry.
        /// </summary>
        Dictionary<int, int> m_mapCodeAndId;
        /// <summary>
        /// Maps a child's name attribute to its position, recorded on close for non-empty names; a
        /// later child with the same name is not recorded.
        /// </summary>
        Dictionary<string, int> m_mapNameAndId;
        Dictionary<string, int> m_mapVerAndId;
        #endregion

        #region Public Function

        public int ValueInt { get; set; }
        public string ValueStr { get; set; }

        /// <summary>
        /// Creates a closed root block at depth 0 with empty collections. The fields of a freshly
        /// constructed object are null, so each check below creates its collection.
        /// </summary>
        public CDataBlock()
        {
            m_nCurDepth = 0;
            m_blBlockOpen = false;

            if (m_arrAttribute == null)
            {
                m_arrAttribute = new ArrayList();
            }

            if (m_arrSubDataBlock == null)
            {
                m_arrSubDataBlock = new ArrayList();
            }

            if(m_mapCodeAndId == null)
            {
                m_mapCodeAndId = new Dictionary<int, int>();
            }

            if(m_mapNameAndId == null)
            {
                m_mapNameAndId = new Dictionary<string, int>();
            }

            if(m_mapVerAndId == null)
            {
                m_mapVerAndId = new Dictionary<string, int>();
            }

            // Tags the inherited item kind as a data block.
            ItemType = CDefine.CData.CLASS_DATABLOCK;
        }


        /// <summary>
        /// Creates a child one level below a parent of depth nDepth; OpenBlock passes its own
        /// depth, so a root makes depth-1 children. The block stays closed until its own OpenBlock
        /// runs.
        /// </summary>
        public CDataBlock(int nDepth)
        {
            m_nCurDepth = nDepth + 1;

            m_blBlockOpen = false;

            if (m_arrAttribute == null)
            {
                m_arrAttribute = new ArrayList();
            }

            if (m_arrSubDataBlock == null)
            {
                m_arrSubDataBlock = new ArrayList();
            }

            if (m_mapCodeAndId == null)
            {
                m_mapCodeAndId = new Dictionary<int, int>();
            }

            if (m_mapNameAndId == null)
            {
                m_mapNameAndId = new Dictionary<string, int>();
            }

            if (m_mapVerAndId == null)
            {
                m_mapVerAndId = new Dictionary<string, int>();
            }

            ItemType = CDefine.CData.CLASS_DATABLOCK;
        }

        /// <summary>
        /// Empties attributes, children and all three maps together, because the maps hold
        /// positions in the child list and would otherwise point past its end. Depth and the open
        /// flag are left unchanged.
        /// </summary>
        public void Clear()
        {
            m_arrAttribute.Clear();
            m_arrSubDataBlock.Clear();
            m_mapCodeAndId.Clear();
            m_mapNameAndId.Clear();
            m_mapVerAndId.Clear();
        }

        /// <summary>
        /// Walks down the chain of last children while each one is open, and appends the attribute
        /// where the chain stops. That is the innermost open block, or this block itself when it
        /// has no children or its last child is closed. Example: a root with open child A, whose
        /// open child B has no children, delegates to A, A delegates to B, and B stores it. This
        /// block's own open flag is not checked. The return value is the SUCCESS of whichever block
        /// stored the attribute.
        /// </summary>
        public int AddProperty(CAttribute clProperty)
        {
            int nRet = 0;
            int nLastId = -1;

            if (m_arrSubDataBlock.Count > 0)
            {
                nLastId = m_arrSubDataBlock.Count - 1;

                if (((CDataBlock)m_arrSubDataBlock[nLastId]).IsBlockOpen() == false)
                {
                    m_arrAttribute.Add(clProperty);
                    nRet = CDefine.CReturn.SUCCESS;
                }
                else
                {
                    nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).AddProperty(clProperty);
                }
            }
            else
            {
                m_arrAttribute.Add(clProperty);
                nRet = CDefine.CReturn.SUCCESS;
            }

            return nRet;
        }
        /// <summary>
        /// Builds a CAttribute from the name and value text with CConvert.GetAttrbute, then routes
        /// it like the overload above.
        /// </summary>
        public int AddProperty(string strName, string strValue)
        {
            int nRet = 0;

            nRet = AddProperty(CConvert.GetAttrbute(strName, strValue));

            return nRet;
        }

        /// <summary>
        /// Counts only attributes stored directly on this block, not those of its children.
        /// </summary>
        public int GetPropertyCount()
        {
            return m_arrAttribute.Count;
        }

        /// <summary>
        /// An index at or beyond the count gives null instead of an exception.
        /// </summary>
        public CAttribute GetPropertyByIndex(int nIndex)
        {
            CAttribute retRet = null;

            if (m_arrAttribute.Count > nIndex)
            {
                retRet = (CAttribute)(m_arrAttribute[nIndex]);
            }

            return retRet;
        }

        /// <summary>
        /// Trims the name first, so " Id " matches an attribute named Id, and returns the first
        /// exact, case-sensitive match or null. A null name throws at Trim.
        /// </summary>
        public CAttribute GetPropertyByName(string strName)
        {
            CAttribute retRet = null;

            strName = strName.Trim();

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemName.Equals(strName))
                {
                    retRet = attr;
                    break;
                }
            }

            return retRet;
        }
        /// <summary>
        /// Returns the first attribute whose ItemCode equals nCode, or null.
        /// </summary>
        public CAttribute GetPropertyByCode(int nCode)
        {
            CAttribute retRet = null;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemCode.Equals(nCode))
                {
                    retRet = attr;
                    break;
                }
            }

            return retRet;
        }

        /// <summary>
        /// Unlike GetPropertyByName, this does not trim the name and does not stop at a match, so
        /// the last attribute sharing the name decides. Integer types return IntValue. String types
        /// are parsed with Convert.ToInt32, which throws FormatException on non-numeric text. Other
        /// types leave the result unchanged, and a missing name gives 0, the same as a stored 0.
        /// </summary>
        public int GetPropertyInt(string strName)
        {
            int nRet = 0;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemName.Equals(strName))
                {
                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                            nRet = attr.IntValue;
                            break;

                        case CDefine.CData.CLASS_STR:
                            nRet = System.Convert.ToInt32(attr.StrValue);
                            break;
                        default:
                            break;
                    }
                }
            }

            return nRet;
        }
        /// <summary>
        /// Returns the first matching attribute of an integer or string type as text, with integers
        /// converted through ToString. A match of any other type is skipped and the search goes on.
        /// The result is an empty string when nothing qualifies.
        /// </summary>
        public string GetPropertyStr(string strName)
        {
            string strRet = "";
            bool bFind = false;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemName.Equals(strName))
                {
                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                            strRet = attr.IntValue.ToString();
                            bFind = true;
                            break;

                        case CDefine.CData.CLASS_STR:
                            strRet = attr.StrValue;
                            bFind = true;
                            break;
                        default:
                            break;
                    }
                    if (bFind)
                    {
                        break;
                    }
                }
            }

            return strRet;
        }
        /// <summary>
        /// Code-based twin of GetPropertyInt(string): it scans every attribute, so the last one
        /// with the code decides, and it parses string values the same way. CloseBlock uses it to
        /// read a closing child's code.
        /// </summary>
        public int GetPropertyInt(int nCode)
        {
            int nRet = 0;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemCode.Equals(nCode))
                {
                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                            nRet = attr.IntValue;
                            break;

                        case CDefine.CData.CLASS_STR:
                            nRet = System.Convert.ToInt32(attr.StrValue);
                            break;
                        default:
                            break;
                    }
                }
            }

            return nRet;
        }
        /// <summary>
        /// Returns the last integer- or string-typed attribute with the code as text, or an empty
        /// string; CloseBlock and GetBlockByContents use it to read name, version and contents.
        /// </summary>
        public string GetPropertyStr(int nCode)
        {
            string strRet = "";

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemCode.Equals(nCode))
                {
                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                            strRet = attr.IntValue.ToString();
                            break;

                        case CDefine.CData.CLASS_STR:
                            strRet = attr.StrValue;
                            break;
                        default:
                            break;
                    }
                }
            }

            return strRet;
        }

        /// <summary>
        /// Updates every attribute with the name, not just the first. StrValue is written before
        /// the switch, so for an integer-typed attribute a non-numeric value makes Convert.ToInt32
        /// throw after StrValue has already changed, leaving IntValue at its old value. Returns
        /// SUCCESS when at least one attribute matched, otherwise 0.
        /// </summary>
        public int SetStrProperty(string strName, string strValue)
        {
            int nRet = 0;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemName.Equals(strName))
                {
                    nRet = CDefine.CReturn.SUCCESS;
                    attr.StrValue = strValue;

                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                            attr.IntValue = System.Convert.ToInt32(strValue);
                            break;
                        // String and other types keep only the text and reset IntValue to 0.
                        case CDefine.CData.CLASS_STR:
                        default:
                            attr.IntValue = 0;
                            break;
                    }
                }
            }

            return nRet;
        }
        /// <summary>
        /// Writes the decimal text, and for integer and string types alike also the number. For
        /// example, SetIntProperty("Id", 7) leaves StrValue "7" and IntValue 7 on every attribute
        /// named Id. Other types get IntValue 0. Returns SUCCESS if any attribute matched,
        /// otherwise 0.
        /// </summary>
        public int SetIntProperty(string strName, int nValue)
        {
            int nRet = 0;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemName.Equals(strName))
                {
                    nRet = CDefine.CReturn.SUCCESS;
                    attr.StrValue = nValue.ToString();

                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                        case CDefine.CData.CLASS_STR:
                            attr.IntValue = nValue;
                            break;
                        default:
                            attr.IntValue = 0;
                            break;
                    }
                }
            }

            return nRet;
        }
        /// <summary>
        /// Same as SetStrProperty(string, string) but matches on ItemCode; every attribute with the
        /// code is updated.
        /// </summary>
        public int SetStrProperty(int nCode, string strValue)
        {
            int nRet = 0;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemCode.Equals(nCode))
                {
                    nRet = CDefine.CReturn.SUCCESS;
                    attr.StrValue = strValue;

                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                            attr.IntValue = System.Convert.ToInt32(strValue);
                            break;
                        case CDefine.CData.CLASS_STR:
                        default:
                            attr.IntValue = 0;
                            break;
                    }
                }
            }

            return nRet;
        }
        /// <summary>
        /// Same as SetIntProperty(string, int) but matches on ItemCode.
        /// </summary>
        public int SetIntProperty(int nCode, int nValue)
        {
            int nRet = 0;

            foreach (CAttribute attr in m_arrAttribute)
            {
                if (attr.ItemCode.Equals(nCode))
                {
                    nRet = CDefine.CReturn.SUCCESS;
                    attr.StrValue = nValue.ToString();

                    switch (attr.VarTypeCode)
                    {
                        case CDefine.CData.CLASS_I08:
                        case CDefine.CData.CLASS_I16:
                        case CDefine.CData.CLASS_I32:
                        case CDefine.CData.CLASS_STR:
                            attr.IntValue = nValue;
                            break;
                        default:
                            attr.IntValue = 0;
                            break;
                    }
                }
            }

            return nRet;
        }

        /// <summary>
        /// Opens one block at the innermost level. It follows the last child while that child is
        /// open, then either marks a childless, still-closed block of depth above 0 as open, or
        /// appends a new child there and opens it. Example from an empty root: the first call adds
        /// child A at depth 1 and marks it open. The second call reaches A, which is open and
        /// childless, so A gains child B at depth 2, now open. Returns SUCCESS from the block that
        /// was opened.
        /// </summary>
        public int OpenBlock()
        {
            int nRet = 0;
            int nLastId = -1;

            if (m_nCurDepth > 0)    // 하위 depth
            {
                if (m_arrSubDataBlock.Count > 0)
                {
                    nLastId = m_arrSubDataBlock.Count - 1;
                    // The last child is already closed, so a new sibling is appended after it and
                    // opened instead of reopening it.
                    if (((CDataBlock)m_arrSubDataBlock[nLastId]).IsBlockOpen() == false)
                    {
                        m_arrSubDataBlock.Add(new CDataBlock(m_nCurDepth));

                        nLastId = m_arrSubDataBlock.Count - 1;

                        nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).OpenBlock();
                    }
                    else
                    {
                        nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).OpenBlock();
                    }
                }
                else
                {
                    // Without children, an already open block nests its first child, while a block
                    // not yet open just opens itself; each newly created child takes the second
                    // path.
                    if (m_blBlockOpen)
                    {
                        m_arrSubDataBlock.Add(new CDataBlock(m_nCurDepth));

                        nLastId = m_arrSubDataBlock.Count - 1;

                        nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).OpenBlock();
                    }
                    else
                    {
                        m_blBlockOpen = true;
                        nRet = CDefine.CReturn.SUCCESS;
                    }
                }
            }
            else                    // 최초 rootDataBlock
            {
                // The root never flags itself open: each call either descends into an open last
                // child or appends a new depth-1 child and opens that.
                if (m_arrSubDataBlock.Count > 0)
                {
                    nLastId = m_arrSubDataBlock.Count - 1;
                    if (((CDataBlock)m_arrSubDataBlock[nLastId]).IsBlockOpen() == false)
                    {
                        m_arrSubDataBlock.Add(new CDataBlock(m_nCurDepth));

                        nLastId = m_arrSubDataBlock.Count - 1;

                        nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).OpenBlock();
                    }
                    else
                    {
                        nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).OpenBlock();
                    }
                }
                else
                {
                    m_arrSubDataBlock.Add(new CDataBlock(m_nCurDepth));

                    nLastId = m_arrSubDataBlock.Count - 1;

                    nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).OpenBlock();
                }
            }


            return nRet;
        }

        /// <summary>
        /// Closes the innermost open block. The block that actually closes returns BLOCK_CLOSE. Its
        /// direct parent then indexes it in the maps and passes SUCCESS upward, so only that parent
        /// does the indexing. A call that finds nothing open returns 0. Example: root, then A and B
        /// both open: the first call closes B and A records it; the second closes A and the root
        /// records it.
        /// </summary>
        public int CloseBlock()
        {
            int nRet = 0;

            int nLastId = -1;
            int nId = 0;
            string strName = "";
            string strVer = "";

            if (m_arrSubDataBlock.Count > 0)
            {
                nLastId = m_arrSubDataBlock.Count - 1;

                if (((CDataBlock)m_arrSubDataBlock[nLastId]).IsBlockOpen() == false)
                {
                    // The last child is closed, so this block itself is the innermost open one; a
                    // root, never open, returns 0 here.
                    if(IsBlockOpen())
                    {
                        m_blBlockOpen = false;
                        nRet = CDefine.CReturn.BLOCK_CLOSE;
                    }
                }
                else
                {
                    nRet = ((CDataBlock)m_arrSubDataBlock[nLastId]).CloseBlock();

                    switch (nRet)
                    {
                        case CDefine.CReturn.BLOCK_CLOSE:
                            // The child's attributes are read now, at close time, so its code,
                            // name and version must be added before it closes; a block that is
                            // still open is never indexed.
                            nId = ((CDataBlock)m_arrSubDataBlock[nLastId]).GetPropertyInt(CDefine.CElement.CODE_CODE);
                            strName = ((CDataBlock)m_arrSubDataBlock[nLastId]).GetPropertyStr(CDefine.CElement.CODE_NAME);
                            strVer = ((CDataBlock)m_arrSubDataBlock[nLastId]).GetPropertyStr(CDefine.CElement.CODE_VERSION);

                            // Codes of 10000 or less are not indexed, so GetBlockByCode cannot
                            // reach such a block.
                            if (nId > 10000)
                            {
                                // A repeated code keeps the earlier child's position, so lookups
                                // by that code return the earlier child.
                                if (m_mapCodeAndId.ContainsKey(nId) == false)
                                {
                                    m_mapCodeAndId.Add(nId, nLastId);
                                }
                            }
                            if (!string.IsNullOrEmpty(strName))
                            {
                                if (m_mapNameAndId.ContainsKey(strName) == false)
                                {
                                    m_mapNameAndId.Add(strName, nLastId);
                                }
                            }
                            if (!string.IsNullOrEmpty(strVer))
                            {
                                if (m_mapVerAndId.ContainsKey(strVer) == false)
                                {
                                    m_mapVerAndId.Add(strVer, nLastId);
                                }
                            }
                            // Turning BLOCK_CLOSE into SUCCESS stops the grandparent from indexing
                            // the same child a second time.
                            nRet = CDefine.CReturn.SUCCESS;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Childless block: close it if it is open; otherwise nothing was open and 0 is
                // returned.
                if (IsBlockOpen())
                {
                    m_blBlockOpen = false;
                    nRet = CDefine.CReturn.BLOCK_CLOSE;
                }
            }

            return nRet;
        }

        public bool IsBlockOpen()
        {
            return m_blBlockOpen;
        }

        /// <summary>
        /// Searches for a block whose attributes match every name/value pair in args. For example,
        /// GetBlock("Type", "X", "Id", 5) needs GetPropertyStr("Type") to equal "X" and
        /// GetPropertyInt("Id") to equal 5. All direct children are tested first, in order. If none
        /// matches, each child's subtree is searched depth-first and the first hit wins. This block
        /// itself is never tested, and null means no match.
        /// </summary>
        public CDataBlock GetBlock(params Object[] args)
        {
            CDataBlock retDataBlock = null;
            int nIntVal = 0;
            string strName = "";
            string strValue = "";
            int nSaveArgsCnt = 0;
            int nSearchValue = 0;
            int nCnt = 0;
            bool bIsFind = false;

            // An empty or odd-length argument list returns null without searching.
            if ((args.Length > 0) && (args.Length % 2 == 0))
            {
                bIsFind = false;
                nSaveArgsCnt = args.Length / 2;

                foreach (CDataBlock child in m_arrSubDataBlock)
                {
                    nCnt = 0;
                    nSearchValue = 0;
                    // nCnt alternates 0, 1 for each pair. Slot 0 takes the trimmed name. Slot 1
                    // compares the value and sets nCnt to -1, so the increment below brings it
                    // back to 0.
                    foreach (var obj in args)
                    {
                        if (obj is string)
                        {
                            switch (nCnt)
                            {
                                case 0:
                                    strName = (string)obj;
                                    strName = strName.Trim();
                                    break;
                                default:
                                    nCnt = -1;
                                    strValue = (string)obj;
                                    strValue = strValue.Trim();

                                    // String values are trimmed and compared exactly with the
                                    // child's text form of the property, so an integer property
                                    // can also be matched by its digits given as a string.
                                    if (child.GetPropertyStr(strName).Equals(strValue))
                                    {
                                        nSearchValue++;
                                    }
                                    break;
                            }
                        }
                        else if (obj is int)
                        {
                            // An int in a name slot is skipped, so its pair is compared under
                            // whatever name was read last.
                            switch (nCnt)
                            {
                                case 0:
                                    break;
                                default:
                                    nCnt = -1;
                                    nIntVal = (int)obj;

                                    // Integer values go through GetPropertyInt, which parses
                                    // string-typed properties and throws FormatException if that
                                    // text is not numeric.
                                    if (child.GetPropertyInt(strName).Equals(nIntVal))
                                    {
                                        nSearchValue++;
                                    }
                                    break;
                            }
                        }
                        nCnt++;
                    }

                    if (nSearchValue.Equals(nSaveArgsCnt))
                    {
                        retDataBlock = child;
                        bIsFind = true;
                        break;
                    }
                }

                if(bIsFind == false)
                {
                    foreach (CDataBlock child in m_arrSubDataBlock)
                    {
                        retDataBlock = child.GetBlock(args);
                        if(retDataBlock != null)
                        {
                            break;
                        }
                    }
                }
            }

            return retDataBlock;
        }

        /// <summary>
        /// Looks up the trimmed name in this block's map of closed children, then asks each child
        /// in order to search its own subtree; the first hit wins. Only closed children are in the
        /// maps, so a block that is still open is not found by name. A null name throws at Trim.
        /// </summary>
        public CDataBlock GetBlockByName(string strName)
        {
            CDataBlock retDataBlock = null;
            bool bIsFind = false;
            strName = strName.Trim();

            if (strName.Length < 0)
            {
                return retDataBlock;
            }

            if (m_mapNameAndId.ContainsKey(strName))
            {
                retDataBlock = (CDataBlock)m_arrSubDataBlock[m_mapNameAndId[strName]];
                bIsFind = true;
            }

            if (bIsFind == false)
            {
                // 밑에 다시 찾아본다.
                foreach (CDataBlock child in m_arrSubDataBlock)
                {
                    retDataBlock = child.GetBlockByName(strName);

                    if (retDataBlock != null)
                    {
                        break;
                    }
                }
            }

            return retDataBlock;
        }

        /// <summary>
        /// Codes below 1 return null at once. Otherwise this block's map is checked, then each
        /// child's subtree in order. Because only codes above 10000 are ever indexed, smaller
        /// positive codes also come back null.
        /// </summary>
        public CDataBlock GetBlockByCode(int nCode)
        {
            CDataBlock retDataBlock = null;
            bool bIsFind = false;

            if (nCode < 1)
            {
                return retDataBlock;
            }

            if (m_mapCodeAndId.ContainsKey(nCode))
            {
                retDataBlock = (CDataBlock)m_arrSubDataBlock[m_mapCodeAndId[nCode]];
                bIsFind = true;
            }

            if (bIsFind == false)
            {
                // 밑에 다시 찾아본다.
                foreach (CDataBlock child in m_arrSubDataBlock)
                {
                    retDataBlock = child.GetBlockByCode(nCode);

                    if (retDataBlock != null)
                    {
                        break;
                    }
                }
            }

            return retDataBlock;
        }

        /// <summary>
        /// Direct children only; an index outside 0 to count-1 gives null.
        /// </summary>
        public CDataBlock GetBlockByIndex(int nIndex)
        {
            CDataBlock retDataBlock = null;

            if ((nIndex < 0) || (nIndex >= m_arrSubDataBlock.Count))
            {
                return retDataBlock;
            }
            
            
            retDataBlock = (CDataBlock)(m_arrSubDataBlock[nIndex]);

            return retDataBlock;
        }

        /// <summary>
        /// Checks only direct children, not deeper levels, for a CODE_CONTENTS value that equals
        /// strContents exactly once trimmed; strContents itself is not trimmed. Null or empty input
        /// returns null.
        /// </summary>
        public CDataBlock GetBlockByContents(string strContents)
        {
            CDataBlock retDataBlock = null;
            string strVal = "";

            if (!string.IsNullOrEmpty(strContents))
            {
                foreach (CDataBlock child in m_arrSubDataBlock)
                {
                    strVal = child.GetPropertyStr(CDefine.CElement.CODE_CONTENTS);

                    if (!string.IsNullOrEmpty(strVal))
                    {
                        strVal = strVal.Trim();

                        if (strContents.Equals(strVal))
                        {
                            retDataBlock = child;
                            break;
                        }
                    }
                }
            }


            return retDataBlock;
        }

        public CDataBlock GetBlockByContents(string strContents, CDefine.CVersion clVersion)
        {
            CDataBlock retDataBlock = null;
            CDataBlock tmpDataBlock = null;

            string strVal = "";

            if (!string.IsNullOrEmpty(strContents))
            {
                foreach (CDataBlock child in m_arrSubDataBlock)
                {
                    strVal = child.GetPropertyStr(CDefine.CElement.CODE_CONTENTS);

                    if (!string.IsNullOrEmpty(strVal))
                    {
                        strVal = strVal.Trim();

                        if (strContents.Equals(strVal))
                        {
                            tmpDataBlock = child;
                            break;
                        }
                    }
                }

                if (tmpDataBlock != null)
                {
                    if ((clVersion.VerMain < 1) && (clVersion.VerSub < 1))
                    {
                        int nIndex = tmpDataBlock.GetBlockCount() - 1;
                        // A contents block with no sub-blocks gives -1 here, and so the result is
                        // null.
                        if (nIndex > -1)
                        {
                            retDataBlock = tmpDataBlock.GetBlockByIndex(nIndex);
                        }
                    }
                    else
                    {
                        retDataBlock = tmpDataBlock.GetBlockByVersion(clVersion);
                    }
                }
            }


            return retDataBlock;
        }

        public CDataBlock GetBlockByVersion(CDefine.CVersion clVersion)
        {
            CDataBlock retDataBlock = null;
            string Name = "";
            bool bIsFind = false;

            Name = string.Format("{0}.{1}.{2}.{3}", clVersion.VerMain, clVersion.VerSub, clVersion.VerCountry, clVersion.VerRev);
            Name = Name.Trim();

            if (string.IsNullOrEmpty(Name))
            {
                return retDataBlock;
            }

            bIsFind = false;
            if (bIsFind == false)
            {
                if (m_mapVerAndId.ContainsKey(Name))
                {
                    retDataBlock = (CDataBlock)m_arrSubDataBlock[m_mapVerAndId[Name]];
                    bIsFind = true;
                }
            }


            if (bIsFind == false)
            {
                // 밑에 다시 찾아본다.
                foreach (CDataBlock child in m_arrSubDataBlock)
                {
                    retDataBlock = child.GetBlockByVersion(clVersion);

                    if (retDataBlock != null)
                    {
                        break;
                    }
                }
            }

            return retDataBlock;

        }

        /// <summary>
        /// 0 for a root; otherwise the parent's depth plus 1.
        /// </summary>
        public int GetBlockDepth()
        {
            return m_nCurDepth;
        }
        /// <summary>
        /// Number of direct children, open or closed; GetBlockByContents uses it to pick the last
        /// one.
        /// </summary>
        public int GetBlockCount()
        {
            return m_arrSubDataBlock.Count;
        }

        #endregion

    }
}
