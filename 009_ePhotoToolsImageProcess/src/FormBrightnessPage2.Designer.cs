using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    partial class FormBrightnessPage2
    {
        private int m_Init;
        /// <summary>
        /// The adjustment the page makes: "hue", "color" or "frame".
        /// </summary>
        internal string currentColorMode;
        private bool AIChanged;
        private int m_Type;
        private int[] m_BrightnessData;
        private MenuStrip menuStrip;
        private ToolStripMenuItem ToolStripMenuItemChinese;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.ToolStripMenuItemChinese = new ToolStripMenuItem();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.ToolStripMenuItemChinese.Name = "ToolStripMenuItemChinese";
            this.ToolStripMenuItemChinese.Text = "中文";
            this.ToolStripMenuItemChinese.Click += new System.EventHandler(this.ToolStripMenuItemChinese_Click);
            this.menuStrip.Items.Add(this.ToolStripMenuItemChinese);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(139, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 75);
            this.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel, this.menuStrip });
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormBrightnessPage2";
            this.Text = "Adjust";
        }
    }
}
