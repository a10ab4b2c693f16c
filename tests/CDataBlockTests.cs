/*
 * Checks how CDataBlock builds a tree: OpenBlock and CloseBlock on one root open and close nested
 * children, and AddProperty goes to the innermost open block. Finished blocks can then be found
 * from the root by name, code or version. It also checks reading and updating a block's properties
 * by name or by element code, in both string and integer forms. The tests expect 9810001 from an
 * accepted call and 0 from a refused one.
 */
using CLDefine;
using Xunit;

namespace CLLibrary.Tests
{
    public class CDataBlockTests
    {
        [Fact]
        public void OpenAndCloseReturnCodesAndDepths()
        {
            // With the int constructor, opening makes IsBlockOpen true and the first close returns
            // 9810004. A second close finds nothing open and returns 0.
            CDataBlock clBlock = new CDataBlock(0);
            Assert.Equal(9810001, clBlock.OpenBlock());
            Assert.True(clBlock.IsBlockOpen());
            Assert.Equal(9810004, clBlock.CloseBlock());
            Assert.Equal(0, clBlock.CloseBlock());

            CDataBlock clRoot = new CDataBlock();
            // On the parameterless root, closing with nothing open returns 0. The calls that
            // follow build root, first, then first's child and grandchild, then first's second
            // child. Three opens nest to depth 3, two closes return to the first block, the next
            // open adds the second child, and the final close with nothing open returns 0.
            Assert.Equal(0, clRoot.CloseBlock());
            Assert.Equal(9810001, clRoot.OpenBlock());
            Assert.Equal(9810001, clRoot.OpenBlock());
            Assert.Equal(9810001, clRoot.OpenBlock());
            Assert.Equal(9810001, clRoot.CloseBlock());
            Assert.Equal(9810001, clRoot.CloseBlock());
            Assert.Equal(9810001, clRoot.OpenBlock());
            Assert.Equal(9810001, clRoot.CloseBlock());
            Assert.Equal(9810001, clRoot.CloseBlock());
            Assert.Equal(0, clRoot.CloseBlock());

            // Depth counts from the root at 0. After all the closes, the first block is no longer
            // open.
            Assert.Equal(0, clRoot.GetBlockDepth());
            Assert.Equal(1, clRoot.GetBlockCount());
            CDataBlock clFirst = clRoot.GetBlockByIndex(0);
            Assert.Equal(1, clFirst.GetBlockDepth());
            Assert.False(clFirst.IsBlockOpen());
            Assert.Equal(2, clFirst.GetBlockCount());
            Assert.Equal(2, clFirst.GetBlockByIndex(1).GetBlockDepth());
            Assert.Equal(3, clFirst.GetBlockByIndex(0).GetBlockByIndex(0).GetBlockDepth());
        }

        [Fact]
        public void PropertyGoesToTheOpenSubBlockAndIsRegisteredOnClose()
        {
            CDataBlock clRoot = new CDataBlock();
            // PLU is opened and named, and TbPlu is opened inside it. VERSION is added only after
            // TbPlu is closed, so it lands on PLU. CONTENTS, added with nothing open, lands on the
            // root itself.
            clRoot.OpenBlock();
            clRoot.AddProperty("NAME", "PLU");
            clRoot.OpenBlock();
            Assert.Equal(9810001, clRoot.AddProperty("NAME", "TbPlu"));
            clRoot.AddProperty("CODE", "90110001");
            clRoot.CloseBlock();
            clRoot.AddProperty("VERSION", "1.0.410.0");
            clRoot.CloseBlock();
            clRoot.AddProperty("CONTENTS", "ROOT");

            Assert.Equal(1, clRoot.GetPropertyCount());
            CDataBlock clPlu = clRoot.GetBlockByIndex(0);
            Assert.Equal(2, clPlu.GetPropertyCount());
            Assert.Equal("1.0.410.0", clPlu.GetPropertyStr("VERSION"));
            CDataBlock clTbPlu = clPlu.GetBlockByIndex(0);
            Assert.Equal("TbPlu", clTbPlu.GetPropertyStr("NAME"));

            // Lookups from the root reach TbPlu two levels down. A name or code that no block has
            // gives null.
            Assert.Same(clPlu, clRoot.GetBlockByName("PLU"));
            Assert.Same(clPlu, clRoot.GetBlockByVersion(new CDefine.CVersion(1, 0, 410, 0)));
            Assert.Same(clTbPlu, clRoot.GetBlockByCode(90110001));
            Assert.Null(clRoot.GetBlockByName("TbTax"));
            Assert.Null(clRoot.GetBlockByCode(0));
        }

        [Fact]
        public void PropertiesAreReadAndSetByNameAndByCode()
        {
            CDataBlock clBlock = new CDataBlock(0);
            clBlock.AddProperty("NAME", "TbTax");
            clBlock.AddProperty("CODE", "90140000");
            clBlock.AddProperty("LEN", "8");

            // A property added by name gets the matching element code, and for NAME the type name
            // STR. By-name and by-code lookups therefore return the same object. Index 3 is past
            // the three properties and gives null.
            CAttribute clName = clBlock.GetPropertyByName("NAME");
            Assert.Equal(CDefine.CElement.CODE_NAME, clName.ItemCode);
            Assert.Equal("STR", clName.VarTypeName);
            Assert.Same(clName, clBlock.GetPropertyByCode(CDefine.CElement.CODE_NAME));
            Assert.Equal("LEN", clBlock.GetPropertyByIndex(2).ItemName);
            Assert.Null(clBlock.GetPropertyByIndex(3));

            Assert.Equal("TbTax", clBlock.GetPropertyStr(CDefine.CElement.CODE_NAME));
            Assert.Equal("90140000", clBlock.GetPropertyStr("CODE"));
            Assert.Equal(90140000, clBlock.GetPropertyInt(CDefine.CElement.CODE_CODE));
            // A property the block lacks reads as the empty string or as 0.
            Assert.Equal("", clBlock.GetPropertyStr("MAX"));
            Assert.Equal(0, clBlock.GetPropertyInt(CDefine.CElement.CODE_MAX));

            // Setters work by name or by code and accept either form of value. Setting NAME to the
            // integer 7 reads back as 7, and LENGTH set to 16 reads back as the string 16.
            Assert.Equal(9810001, clBlock.SetStrProperty("CODE", "90140002"));
            Assert.Equal(90140002, clBlock.GetPropertyInt("CODE"));
            Assert.Equal(9810001, clBlock.SetIntProperty(CDefine.CElement.CODE_LENGTH, 16));
            Assert.Equal("16", clBlock.GetPropertyStr(CDefine.CElement.CODE_LENGTH));
            Assert.Equal(9810001, clBlock.SetIntProperty("NAME", 7));
            Assert.Equal(7, clBlock.GetPropertyInt("NAME"));
            Assert.Equal(9810001, clBlock.SetStrProperty(CDefine.CElement.CODE_NAME, "12"));
            Assert.Equal("12", clBlock.GetPropertyStr("NAME"));
            Assert.Equal(9810001, clBlock.SetStrProperty("NAME", "TbPlu"));
            Assert.Equal("TbPlu", clBlock.GetPropertyStr(CDefine.CElement.CODE_NAME));
            Assert.Equal(9810001, clBlock.SetStrProperty(CDefine.CElement.CODE_NAME, "TbTax"));
            Assert.Equal("TbTax", clBlock.GetPropertyStr("NAME"));

            // Setting a property the block does not have returns 0 and adds nothing.
            Assert.Equal(0, clBlock.SetStrProperty("MAX", "1"));
            Assert.Equal(0, clBlock.SetIntProperty(CDefine.CElement.CODE_MIN, 1));
        }
    }
}
