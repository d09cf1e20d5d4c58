/*
 * Provides a find bar that selects the next TreeView node whose text matches the typed text. All
 * four buttons share one click handler. It flattens the assigned tree into a depth-first list,
 * picks a start index from the button pressed and the current selection, and walks the list
 * forward or backward, selecting the first match. CaseSensitive and ExactMatch decide how text is
 * compared. A message box is shown when no tree is assigned, or when nothing matches and
 * NotFoundMessageDisplayed is set.
 */
namespace SLSTreeFind
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Find bar that searches the node texts of a TreeView.
    /// </summary>
    public class TreeFind : UserControl
    {
        private Label lblFind;
        private TextBox txtFind;
        private Button btnFirst;
        private Button btnPrevious;
        private Button btnNext;
        private Button btnLast;

        public TreeFind()
        {
            this.InitializeComponent();
        }

        public bool CaseSensitive { get; set; }

        public bool ExactMatch { get; set; }

        public TreeView FindTreeView { get; set; }

        public string NotFoundCaption { get; set; }

        public string NotFoundMessage { get; set; }

        public bool NotFoundMessageDisplayed { get; set; }

        public string NoTreeAssignedCaption { get; set; }

        public string NoTreeAssignedMessage { get; set; }

        public string FindLabelText
        {
            get { return this.lblFind.Text; }
            set { this.lblFind.Text = value; }
        }

        public ContentAlignment FindLabelTextAlign
        {
            get { return this.lblFind.TextAlign; }
            set { this.lblFind.TextAlign = value; }
        }

        public bool FindLabelVisible
        {
            get { return this.lblFind.Visible; }
            set { this.lblFind.Visible = value; }
        }

        public int FindLabelWidth
        {
            get { return this.lblFind.Width; }
            set { this.lblFind.Width = value; }
        }

        public string FindFirstText
        {
            get { return this.btnFirst.Text; }
            set { this.btnFirst.Text = value; }
        }

        public bool FindFirstVisible
        {
            get { return this.btnFirst.Visible; }
            set { this.btnFirst.Visible = value; }
        }

        public string FindPreviousText
        {
            get { return this.btnPrevious.Text; }
            set { this.btnPrevious.Text = value; }
        }

        public bool FindPreviousVisible
        {
            get { return this.btnPrevious.Visible; }
            set { this.btnPrevious.Visible = value; }
        }

        public string FindNextText
        {
            get { return this.btnNext.Text; }
            set { this.btnNext.Text = value; }
        }

        public bool FindNextVisible
        {
            get { return this.btnNext.Visible; }
            set { this.btnNext.Visible = value; }
        }

        public string FindLastText
        {
            get { return this.btnLast.Text; }
            set { this.btnLast.Text = value; }
        }

        public bool FindLastVisible
        {
            get { return this.btnLast.Visible; }
            set { this.btnLast.Visible = value; }
        }

        /// <summary>
        /// WinForms docks controls from the last one in the collection to the first, so the order
        /// in AddRange sets the layout. The label takes the left edge, then btnLast, btnNext,
        /// btnPrevious and btnFirst stack in from the right, and txtFind, added first, fills
        /// whatever is left. Reordering the array would rearrange the bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFind = new Label();
            this.txtFind = new TextBox();
            this.btnFirst = new Button();
            this.btnPrevious = new Button();
            this.btnNext = new Button();
            this.btnLast = new Button();
            this.SuspendLayout();
            // 
            // lblFind
            // 
            this.lblFind.Dock = DockStyle.Left;
            this.lblFind.Name = "lblFind";
            // 
            // txtFind
            // 
            this.txtFind.Dock = DockStyle.Fill;
            this.txtFind.Name = "txtFind";
            // 
            // btnFirst
            // 
            this.btnFirst.Dock = DockStyle.Right;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Dock = DockStyle.Right;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnNext
            // 
            this.btnNext.Dock = DockStyle.Right;
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnLast
            // 
            this.btnLast.Dock = DockStyle.Right;
            this.btnLast.Name = "btnLast";
            this.btnLast.Click += new EventHandler(this.btnFind_Click);
            // 
            // TreeFind
            // 
            this.Controls.AddRange(new Control[] {
                this.txtFind, this.btnFirst, this.btnPrevious, this.btnNext, this.btnLast, this.lblFind});
            this.Name = "TreeFind";
            this.ResumeLayout(false);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (this.FindTreeView == null)
            {
                MessageBox.Show(this.NoTreeAssignedMessage, this.NoTreeAssignedCaption);
                return;
            }

            ArrayList nodes = new ArrayList();
            this.AddNodes(this.FindTreeView.Nodes, nodes);
            // First and Next search forward, while Previous and Last search backward.
            int step = sender == this.btnFirst || sender == this.btnNext ? 1 : -1;
            // First starts at index 0. Last starts at the final index, and so does Previous when
            // nothing is selected. Otherwise the search starts one step past the selected node.
            // With no selection, Next gets IndexOf(null) = -1, plus 1, so it starts at 0. Previous
            // with the first node selected starts at -1, so nothing is searched.
            int start = sender == this.btnFirst ? 0 : sender == this.btnLast || step < 0 && this.FindTreeView.SelectedNode == null ? nodes.Count - 1 : nodes.IndexOf(this.FindTreeView.SelectedNode) + step;
            StringComparison comparison = this.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

            // The search stops at either end of the list and does not wrap around, so an empty
            // result falls through to the not-found message.
            for (int i = start; i >= 0 && i < nodes.Count; i += step)
            {
                TreeNode node = (TreeNode)nodes[i];
                // In contains mode, empty search text matches every node, because IndexOf with an
                // empty string returns 0.
                if (this.ExactMatch ? string.Equals(node.Text, this.txtFind.Text, comparison) : node.Text.IndexOf(this.txtFind.Text, comparison) >= 0)
                {
                    this.FindTreeView.SelectedNode = node;
                    return;
                }
            }

            if (this.NotFoundMessageDisplayed)
            {
                MessageBox.Show(this.NotFoundMessage, this.NotFoundCaption);
            }
        }

        /// <summary>
        /// This is a pre-order walk: each node comes before its children. The list therefore
        /// follows the tree's top-to-bottom order, including collapsed branches.
        /// </summary>
        private void AddNodes(TreeNodeCollection nodes, ArrayList list)
        {
            foreach (TreeNode node in nodes)
            {
                list.Add(node);
                this.AddNodes(node.Nodes, list);
            }
        }
    }
}
