using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormMessageBox
    {
        private Label lblMessage;
        private Button btnService;
        private Button btnStartService;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblMessage.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "Message";
            this.btnService = new Button();
            this.btnService.Name = "btnService";
            this.btnService.Text = "Service";
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            this.btnStartService = new Button();
            this.btnStartService.Name = "btnStartService";
            this.btnStartService.Text = "Start";
            this.btnStartService.Click += new System.EventHandler(this.btnStartService_Click);
            this.btnClose = new Button();
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(285, 44, 80, 25);
            this.btnStartService.Bounds = new System.Drawing.Rectangle(200, 44, 80, 25);
            this.btnService.Bounds = new System.Drawing.Rectangle(115, 44, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 77);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMessage, this.btnService, this.btnStartService, this.btnClose });
            this.Name = "FormMessageBox";
            this.Text = "Message";
            this.Load += new System.EventHandler(this.FormMessageBox_Load);
        }
    }
}
