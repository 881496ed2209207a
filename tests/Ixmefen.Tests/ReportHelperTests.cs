using Xunit;

namespace Ixmefen.Tests
{
    /// <summary>The report and tree builders (Ixmefen.ReportHelper, Ixmefen.Control) over the sample app of db/data.sql (EntId 9100, table Sample_Goods).</summary>
    public class ReportHelperTests
    {
        [Fact]
        public void List_report_pages_the_entity_rows_and_filters_them_by_the_left_tree_node_and_the_search_form()
        {
            InApp app = InApp.Start();
            string page1 = app.ListReport(9100, "", 2, 1);
            Assert.StartsWith("Goods|", page1);
            Assert.Contains("<div id=\"ListReportArea9100\"", page1);
            Assert.Contains(">A4 paper<", page1);
            Assert.Contains(">Notebook<", page1);
            Assert.DoesNotContain("Ballpoint pen", page1);
            Assert.Contains("recordcount=\"3\" pagecount=\"2\"", page1);

            string page2 = app.ListReport(9100, "", 2, 2);
            Assert.Contains(">Ballpoint pen<", page2);
            Assert.DoesNotContain("A4 paper", page2);

            string pens = app.ListReport(9100, "3", 0, 1);
            Assert.Contains(">Ballpoint pen<", pens);
            Assert.DoesNotContain("Notebook", pens);
            Assert.Contains("recordcount=\"1\"", pens);

            string searched = app.ListReport(9100, "", 0, 1, "GoodsName", "pa");
            Assert.Contains(">A4 paper<", searched);
            Assert.DoesNotContain("Notebook", searched);

            Assert.Equal("||", app.ListReport(9199, "", 0, 1));
        }

        [Fact]
        public void Tree_nests_the_category_rows_in_its_cells_and_serves_a_node_s_children_and_the_search_hits()
        {
            string tree = InApp.Start().Tree(9100);
            Assert.StartsWith("|<div id=\"T9100\" class=\"SuperTree\"", tree);
            Assert.Matches("<div class=\"TreeBox\"><div class=\"TreeBody\"><ul id=\"T9100_root\">\\s*<li [^>]*value=\"1\"[^>]*haschild=\"1\"><span>Office</span>\\s*<ul>\\s*<li [^>]*value=\"2\"[^>]*><span>Paper</span></li>\\s*<li [^>]*value=\"3\"[^>]*><span>Pens</span></li>", tree);
            Assert.Equal("|", InApp.Start().Tree(9199));

            string[] nodes = InApp.Start().TreeNodes(9100, "1", "pen").Split('|');
            Assert.Matches("^<li id=\"CtrlPrex_RList9100_n11\" value=\"2\" pindex=\"1\" ds=\"1\"><span>Paper</span></li>\\s*<li id=\"CtrlPrex_RList9100_n12\" value=\"3\"", nodes[0]);
            Assert.Matches("^<li [^>]*value=\"3\"[^>]*><span>Pens</span></li>\\s*$", nodes[1]);
        }

        [Fact]
        public void Excel_export_writes_title_head_rows_and_total_of_the_output_definition()
        {
            string export = InApp.Start().ExportToExcel(9100, 22);
            Assert.Matches("^True\\|9100_\\d+\\.xls\\|Goods/GoodsName,Price/A4 paper,25\\.5/Notebook,8/Ballpoint pen,2\\.5/36$", export);
            Assert.StartsWith("False|", InApp.Start().ExportToExcel(9199, 22));
        }
    }
}
