using System;
using System.Drawing;
using System.Windows.Forms;

namespace _ixtaroTools
{
    partial class UC_EleTree
    {
        /// <summary>
        /// The title bar (back button, title, side picture) over the element tree, with its context
        /// menu, and the link to more elements.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.Side1 = new PictureBox();
            this.labelTitle = new Label();
            this.btnBack = new _ixtaroFactory.ImageButton();
            this.iconPic = new ImageList(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加新分类ToolStripMenuItem = new ToolStripMenuItem();
            this.添加图片到当前分类ToolStripMenuItem = new ToolStripMenuItem();
            TreeView treeview = new TreeView();
            LinkLabel linkLabel = new LinkLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.添加新分类ToolStripMenuItem.Text = "添加新分类";
            this.添加图片到当前分类ToolStripMenuItem.Text = "添加图片到当前分类";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.添加新分类ToolStripMenuItem, this.添加图片到当前分类ToolStripMenuItem });
            this.btnBack.Bounds = new Rectangle(2, 2, 24, 24);
            this.btnBack.Name = "btnBack";
            this.btnBack.BackColor = Color.LightSteelBlue;
            this.labelTitle.Bounds = new Rectangle(30, 6, 150, 18);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "Elements";
            this.Side1.Dock = DockStyle.Right;
            this.Side1.Name = "Side1";
            this.Side1.Width = 6;
            this.panel1.Controls.AddRange(new Control[] { this.btnBack, this.labelTitle, this.Side1 });
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            treeview.ContextMenuStrip = this.contextMenuStrip1;
            treeview.Dock = DockStyle.Fill;
            treeview.ImageList = this.iconPic;
            treeview.Name = "treeview";
            treeview.AfterSelect += new TreeViewEventHandler(this.Treeview_AfterSelect);
            linkLabel.Dock = DockStyle.Bottom;
            linkLabel.Name = "linkLabel";
            linkLabel.Text = "More elements...";
            linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_Clicked);
            this.panel2.Controls.AddRange(new Control[] { treeview, linkLabel });
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.MouseUp += new MouseEventHandler(this.panel2_MouseUp);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_EleTree";
            this.Size = new Size(220, 360);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
