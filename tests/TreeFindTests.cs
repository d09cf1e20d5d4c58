/*
 * Exercises the example MainForm's find bar. Each test types into the bar's text box and clicks
 * its buttons, both found by control name, then checks which tree node is selected. Each test gets
 * a fresh shown form. The not-found message is turned off so that a failed search cannot block on
 * a modal box.
 */
namespace SLSTreeFind.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using SLSTreeFindExample;
    using Xunit;

    public class TreeFindTests
    {
        private readonly MainForm form = new MainForm();
        private readonly TreeFind bar;
        private readonly TreeView tree;

        public TreeFindTests()
        {
            this.form.Show();
            this.bar = (TreeFind)this.form.Controls["treeFind1"];
            this.tree = (TreeView)this.form.Controls["tvwExample"];
            this.bar.NotFoundMessageDisplayed = false;
        }

        /// <summary>
        /// Returns the text of the node selected after the click. When the search finds nothing,
        /// this is the previously selected node.
        /// </summary>
        private string Find(string text, string button)
        {
            this.bar.Controls["txtFind"].Text = text;
            ((Button)this.bar.Controls[button]).PerformClick();
            return this.tree.SelectedNode.Text;
        }

        [Fact]
        public void MainFormShowsFindBarOverExampleTree()
        {
            Assert.Equal("Example Tree", this.tree.Nodes[0].Text);
            string[] names = { "lblFind", "btnFirst", "btnPrevious", "btnNext", "btnLast" };
            Assert.Equal(new[] { "Find:", "First", "Previous", "Next", "Last" }, names.Select(name => this.bar.Controls[name].Text));
            // Checks that the docking order leaves the text box to the left of all the buttons.
            Assert.True(this.bar.Controls["txtFind"].Right <= this.bar.Controls["btnFirst"].Left);
        }

        [Fact]
        public void FirstNextPreviousLastWalkTheMatchesInTreeOrder()
        {
            // Nothing is selected yet, so Previous starts from the last node and finds the last
            // match in the tree.
            Assert.Equal("Hits of 2003", this.Find("200", "btnPrevious"));
            Assert.Equal("SQL Server 2000 Database Development", this.Find("200", "btnFirst"));
            Assert.Equal("Windows Server 2003", this.Find("200", "btnNext"));
            Assert.Equal("Christmas Collection 2002", this.Find("200", "btnNext"));
            Assert.Equal("Windows Server 2003", this.Find("200", "btnPrevious"));
            Assert.Equal("Hits of 2003", this.Find("200", "btnLast"));
            // The test expects selecting a nested match to leave its parent expanded.
            Assert.True(this.tree.SelectedNode.Parent.IsExpanded);
        }

        [Fact]
        public void CaseSensitiveAndExactMatchRules()
        {
            Assert.Equal("Books", this.Find("S", "btnFirst"));
            this.bar.CaseSensitive = true;
            // When case matters, lowercase s no longer counts, so the first hit moves to a node
            // with an uppercase S.
            Assert.Equal("ASP.Net Web Applications", this.Find("S", "btnFirst"));
            this.bar.ExactMatch = true;
            // No node text equals "Book" exactly, so the selection stays on the previous hit.
            Assert.Equal("ASP.Net Web Applications", this.Find("Book", "btnFirst"));
            Assert.Equal("Books", this.Find("Books", "btnFirst"));
        }

        [Fact]
        public void NoMatchLeavesTheSelectionUnchanged()
        {
            Assert.Equal("Classic Rock", this.Find("Rock", "btnFirst"));
            Assert.Equal("Classic Rock", this.Find("Jazz", "btnNext"));
        }
    }
}
