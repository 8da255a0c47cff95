using System.Windows.Forms;

namespace ephoto.form
{
    partial class Min_Max_Close
    {
        /// <summary>
        /// 设计器支持所需的方法: the three buttons, left to right, in buttonsPanel
        /// </summary>
        private void O0lOlO1101OOlOO100l()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdMin = new System.Windows.Forms.PictureBox();
            this.cmdMax = new System.Windows.Forms.PictureBox();
            this.cmdClose = new System.Windows.Forms.PictureBox();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.AutoSize = true;
            this.buttonsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonsPanel.Controls.Add(this.cmdMin);
            this.buttonsPanel.Controls.Add(this.cmdMax);
            this.buttonsPanel.Controls.Add(this.cmdClose);
            this.buttonsPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.WrapContents = false;
            // 
            // cmdMin
            // 
            this.cmdMin.Image = FormSkin.min_out;
            this.cmdMin.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cmdMin.Name = "cmdMin";
            this.cmdMin.Size = new System.Drawing.Size(18, 18);
            // 
            // cmdMax
            // 
            this.cmdMax.Image = FormSkin.max_out;
            this.cmdMax.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cmdMax.Name = "cmdMax";
            this.cmdMax.Size = new System.Drawing.Size(18, 18);
            // 
            // cmdClose
            // 
            this.cmdClose.Image = FormSkin.close_out;
            this.cmdClose.Margin = new System.Windows.Forms.Padding(2, 4, 4, 4);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(18, 18);
            // 
            // Min_Max_Close
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.buttonsPanel);
            this.Name = "Min_Max_Close";
            this.Load += new System.EventHandler(this.Min_Max_Close_Load);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
