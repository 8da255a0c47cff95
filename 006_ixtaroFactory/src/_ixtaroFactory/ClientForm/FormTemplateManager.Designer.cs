using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormTemplateManager
    {
        private Template.UCTemplate dtcTplSet;
        private Button btnReload;

        private void InitializeComponent()
        {
            this.dtcTplSet = new Template.UCTemplate();
            this.dtcTplSet.Bounds = new System.Drawing.Rectangle(10, 10, 708, 398);
            this.dtcTplSet.Name = "dtcTplSet";
            this.btnReload = new Button();
            this.btnReload.Name = "btnReload";
            this.btnReload.Text = "Reload";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            this.btnReload.Bounds = new System.Drawing.Rectangle(635, 420, 80, 25);
            this.ClientSize = new System.Drawing.Size(730, 453);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtcTplSet, this.btnReload });
            this.Name = "FormTemplateManager";
            this.Text = "Templates";
        }
    }
}
