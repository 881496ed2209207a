using System;
using System.Data;
using System.IO;
using Ixmefen.Common;
using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The SQL filters that the data layer puts table and column names and the values of a query through; the expression calculators;
    /// the XML file export.</summary>
    public class GalroliaHelperTests
    {
        [Fact]
        public void RemoveUnSafeOfSqlName_keeps_names_and_drops_quotes_commas_and_brackets()
        {
            Assert.Equal("", GalroliaHelper.RemoveUnSafeOfSqlName(null));
            Assert.Equal("T_User", GalroliaHelper.RemoveUnSafeOfSqlName("  T_User "));
            Assert.Equal("abcd", GalroliaHelper.RemoveUnSafeOfSqlName("a\"b'c<d>"));
        }

        [Fact]
        public void The_value_filters_keep_words_that_only_hold_a_keyword_s_letters()
        {
            Assert.Equal("Standard user2", GalroliaHelper.RemoveUnSafeOfSqlValue("Standard user2"));
            Assert.Equal("Standard user2", GalroliaHelper.RemoveUnSafeOfSqlValue2("Standard user2"));
        }

        [Fact]
        public void RemoveUnSafeOfSelectSql_keeps_a_plain_select_and_drops_a_keyword_that_a_removal_joins()
        {
            Assert.Equal("select ProductName from Sample_Product where ProductId=1", GalroliaHelper.RemoveUnSafeOfSelectSql(" select ProductName from Sample_Product where ProductId=1 "));
            Assert.Equal("", GalroliaHelper.RemoveUnSafeOfSelectSql("exexecec"));
        }

        [Fact]
        public void Calculators_read_spaces_between_numbers_and_operators()
        {
            Assert.Equal(14, new Calculator_Ixmefen("2 + 3 * 4").Run());
            Assert.Equal(14, new Calculator(" 2 + 3 * 4 ").Run());
        }

        [Fact]
        public void Tree_node_file_export_fails_on_a_table_of_one_column()
        {
            DataTable table = new DataTable("Goods");
            table.Columns.Add("Id");
            table.Rows.Add("7");
            var export = new TreeNodeComponent { SourceDataTable = table, StartElement = "row", FileName = "goods.xml",
                FileOutPath = Path.Combine(Path.GetTempPath(), "ixmefen-tree-export") + Path.DirectorySeparatorChar };
            Assert.Throws<IndexOutOfRangeException>(() => export.WriteFile());
        }
    }
}
