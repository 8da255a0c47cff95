using System.Drawing;
using System.Windows.Forms;

namespace ephoto.form
{
    partial class StyleForm
    {
        /// <summary>
        /// 设计器支持所需的方法: the borderless window with its outline, the title panel (icon, title
        /// text, Min_Max_Close), the main panel, and the border boxes that are its resize handles.
        /// </summary>
        private void O1O1O1l010111110O11()
        {
            this.outlinePanel = new System.Windows.Forms.Panel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.iconPicture = new System.Windows.Forms.PictureBox();
            this.minMaxClose = new ephoto.form.Min_Max_Close();
            this.borderBox1 = new System.Windows.Forms.PictureBox();
            this.borderBox2 = new System.Windows.Forms.PictureBox();
            this.borderBox3 = new System.Windows.Forms.PictureBox();
            this.borderBox4 = new System.Windows.Forms.PictureBox();
            this.borderBox5 = new System.Windows.Forms.PictureBox();
            this.borderBox6 = new System.Windows.Forms.PictureBox();
            this.borderBox7 = new System.Windows.Forms.PictureBox();
            this.outlinePanel.SuspendLayout();
            this.titlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // outlinePanel
            // 
            this.outlinePanel.Controls.Add(this.mainPanel);
            this.outlinePanel.Controls.Add(this.titlePanel);
            this.outlinePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outlinePanel.Name = "outlinePanel";
            this.outlinePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle8_MouseDown);
            this.outlinePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Border_MouseUp);
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Name = "mainPanel";
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.SteelBlue;
            this.titlePanel.Controls.Add(this.iconPicture);
            this.titlePanel.Controls.Add(this.minMaxClose);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(490, 28);
            this.titlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.TitlePanel_Paint);
            this.titlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
            this.titlePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Title_MouseUp);
            // 
            // iconPicture
            // 
            this.iconPicture.Image = this.Icon.ToBitmap();
            this.iconPicture.Location = new System.Drawing.Point(4, 4);
            this.iconPicture.Name = "iconPicture";
            this.iconPicture.Size = new System.Drawing.Size(20, 20);
            this.iconPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // minMaxClose
            // 
            this.minMaxClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.minMaxClose.Name = "minMaxClose";
            this.minMaxClose.cmdMin.MouseEnter += new System.EventHandler(this.MinButton_MouseEnter);
            this.minMaxClose.cmdMin.MouseLeave += new System.EventHandler(this.MinButton_MouseLeave);
            this.minMaxClose.cmdMin.Click += new System.EventHandler(this.MinButton_Click);
            this.minMaxClose.cmdMax.MouseEnter += new System.EventHandler(this.MaxButton_MouseEnter);
            this.minMaxClose.cmdMax.MouseLeave += new System.EventHandler(this.MaxButton_MouseLeave);
            this.minMaxClose.cmdClose.MouseEnter += new System.EventHandler(this.CloseButton_MouseEnter);
            this.minMaxClose.cmdClose.MouseLeave += new System.EventHandler(this.CloseButton_MouseLeave);
            this.minMaxClose.cmdClose.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // borderBox1..4: the left, right, top and bottom edges; 5..7: the bottom-left,
            // bottom-right and top-right corners
            // 
            this.borderBox1.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.borderBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.borderBox1.Width = this.formRegion;
            this.borderBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle1_MouseDown);
            this.borderBox2.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.borderBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.borderBox2.Width = this.formRegion;
            this.borderBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle2_MouseDown);
            this.borderBox3.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.borderBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderBox3.Height = this.formRegion;
            this.borderBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle3_MouseDown);
            this.borderBox4.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.borderBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.borderBox4.Height = this.formRegion;
            this.borderBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle4_MouseDown);
            this.borderBox5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.borderBox5.Bounds = new System.Drawing.Rectangle(0, 350 - this.formRegion, this.formRegion, this.formRegion);
            this.borderBox5.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.borderBox5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle5_MouseDown);
            this.borderBox6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.borderBox6.Bounds = new System.Drawing.Rectangle(500 - this.formRegion, 350 - this.formRegion, this.formRegion, this.formRegion);
            this.borderBox6.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.borderBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle6_MouseDown);
            this.borderBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.borderBox7.Bounds = new System.Drawing.Rectangle(500 - this.formRegion, 0, this.formRegion, this.formRegion);
            this.borderBox7.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            this.borderBox7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ResizeHandle7_MouseDown);
            foreach (PictureBox border in new[] { this.borderBox1, this.borderBox2, this.borderBox3, this.borderBox4, this.borderBox5, this.borderBox6, this.borderBox7 })
            {
                border.BackColor = System.Drawing.Color.SteelBlue;
                border.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Border_MouseUp);
            }
            // 
            // StyleForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.borderBox5);
            this.Controls.Add(this.borderBox6);
            this.Controls.Add(this.borderBox7);
            this.Controls.Add(this.outlinePanel);
            this.Controls.Add(this.borderBox1);
            this.Controls.Add(this.borderBox2);
            this.Controls.Add(this.borderBox3);
            this.Controls.Add(this.borderBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StyleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StyleForm";
            this.outlinePanel.ResumeLayout(false);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
