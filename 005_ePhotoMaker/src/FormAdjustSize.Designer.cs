using System.Windows.Forms;

namespace ePhotoMaker
{
    partial class FormAdjustSize
    {
        private System.ComponentModel.IContainer components;
        private Label labelBackColor;
        private ComboBox comboBoxBackColor;
        private Button buttonOK;
        private Button buttonCancel;

        private void InitializeComponent()
        {
            this.labelBackColor = new Label();
            this.comboBoxBackColor = new ComboBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.labelBackColor.Bounds = new System.Drawing.Rectangle(10, 13, 80, 20);
            this.labelBackColor.Name = "labelBackColor";
            this.labelBackColor.Text = "Background";
            this.comboBoxBackColor.Bounds = new System.Drawing.Rectangle(95, 10, 130, 21);
            this.comboBoxBackColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBackColor.Name = "comboBoxBackColor";
            this.buttonOK.Bounds = new System.Drawing.Rectangle(69, 45, 75, 25);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonCancel.Bounds = new System.Drawing.Rectangle(150, 45, 75, 25);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.ClientSize = new System.Drawing.Size(235, 80);
            this.Controls.AddRange(new Control[] { this.labelBackColor, this.comboBoxBackColor, this.buttonOK, this.buttonCancel });
            this.Name = "FormAdjustSize";
            this.Text = "Page size";
            this.Load += new System.EventHandler(this.FormAdjustSize_Load);
        }
    }
}
