using System.Windows.Forms;

namespace UpdateRelease
{
    partial class FormAddUrl
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.label1.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Address";
            this.textBox_url = new TextBox();
            this.textBox_url.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.textBox_url.Name = "textBox_url";
            this.label2 = new Label();
            this.label2.Bounds = new System.Drawing.Rectangle(10, 70, 360, 22);
            this.label2.Name = "label2";
            this.label2.Text = "http://... or https://...";
            this.button_ok = new Button();
            this.button_ok.Name = "button_ok";
            this.button_ok.Text = "OK";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            this.button_cancel = new Button();
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Text = "Cancel";
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Bounds = new System.Drawing.Rectangle(285, 104, 80, 25);
            this.button_ok.Bounds = new System.Drawing.Rectangle(200, 104, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 137);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox_url, this.label2, this.button_ok, this.button_cancel });
            this.Name = "FormAddUrl";
            this.Text = "Add address";
            this.Load += new System.EventHandler(this.FormAddUrl_Load);
        }
    }
}
