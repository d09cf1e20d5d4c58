/*
 * Builds a fixed-size dialog that pairs a TreeFind search control with a tree view, then fills
 * that tree with a small sample hierarchy when the form loads. InitializeComponent assigns the
 * tree view to the TreeFind control's FindTreeView property and hooks the load handlers. The entry
 * point runs this form.
 */
namespace SLSTreeFindExample
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

    /// <summary>
    /// Example form that demonstrates searching a tree view with the TreeFind control.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        private SLSTreeFind.TreeFind treeFind1;
        private System.Windows.Forms.TreeView tvwExample;
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null from the constructor and
        /// Dispose skips disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructors and Destructors

        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            this.components = null;
            // Creates and links the controls before the form is shown, so the load handlers find
            // them ready.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Constructors and Destructors

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeFind1 = new SLSTreeFind.TreeFind();
            this.tvwExample = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeFind1
            // 
            this.treeFind1.CaseSensitive = false;
            this.treeFind1.ExactMatch = false;
            this.treeFind1.FindFirstText = "First";
            this.treeFind1.FindFirstVisible = true;
            this.treeFind1.FindLabelText = "Find:";
            this.treeFind1.FindLabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.treeFind1.FindLabelVisible = true;
            this.treeFind1.FindLabelWidth = 36;
            this.treeFind1.FindLastText = "Last";
            this.treeFind1.FindLastVisible = true;
            this.treeFind1.FindNextText = "Next";
            this.treeFind1.FindNextVisible = true;
            this.treeFind1.FindPreviousText = "Previous";
            this.treeFind1.FindPreviousVisible = true;
            this.treeFind1.FindTreeView = this.tvwExample;
            this.treeFind1.Location = new System.Drawing.Point(8, 16);
            this.treeFind1.Name = "treeFind1";
            this.treeFind1.NotFoundCaption = "Not Found";
            this.treeFind1.NotFoundMessage = "No nodes were found.";
            this.treeFind1.NotFoundMessageDisplayed = true;
            this.treeFind1.NoTreeAssignedCaption = "No tree assigned";
            this.treeFind1.NoTreeAssignedMessage = "No tree has been assigned to the TreeFind control";
            this.treeFind1.Size = new System.Drawing.Size(552, 32);
            this.treeFind1.TabIndex = 0;
            this.treeFind1.Load += new System.EventHandler(this.treeFind1_Load);
            // 
            // tvwExample
            // 
            this.tvwExample.FullRowSelect = true;
            this.tvwExample.HideSelection = false;
            this.tvwExample.ImageIndex = -1;
            this.tvwExample.Location = new System.Drawing.Point(8, 56);
            this.tvwExample.Name = "tvwExample";
            this.tvwExample.SelectedImageIndex = -1;
            this.tvwExample.Size = new System.Drawing.Size(552, 192);
            this.tvwExample.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(568, 254);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.tvwExample,
                                                                          this.treeFind1});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "Tree Find Example";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        private static void Main()
        {
            // Blocks on the form's message loop until the window closes.
            Application.Run(new MainForm());
        }

        private void treeFind1_Load(object sender, System.EventArgs e)
        {
        
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            TreeNode tnRoot = new TreeNode("Example Tree");

            tnRoot.Nodes.Add("Books");
            tnRoot.Nodes.Add("Movies");
            tnRoot.Nodes.Add("CDs");

            // Indexes 0, 1 and 2 are Books, Movies and CDs, in the order they were added just
            // above.
            tnRoot.Nodes[0].Nodes.Add("C# Development");
            tnRoot.Nodes[0].Nodes.Add("ASP.Net Web Applications");
            tnRoot.Nodes[0].Nodes.Add("SQL Server 2000 Database Development");
            tnRoot.Nodes[0].Nodes.Add("Windows Server 2003");

            tnRoot.Nodes[1].Nodes.Add("Shrek 2");
            tnRoot.Nodes[1].Nodes.Add("50 First Dates");
            tnRoot.Nodes[1].Nodes.Add("Secret Window");

            tnRoot.Nodes[2].Nodes.Add("Christmas Collection 2002");
            tnRoot.Nodes[2].Nodes.Add("Hits of 2003");
            tnRoot.Nodes[2].Nodes.Add("Classic Rock");

            // The root is attached only after every child exists, so the tree view receives the
            // whole hierarchy in one Add call.
            this.tvwExample.Nodes.Add(tnRoot);
        } // MainForm_Load()

    }

}
