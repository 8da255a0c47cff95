using System.Windows.Forms;

namespace _ixtaroFactory
{
    partial class FrmWait
    {
        private System.ComponentModel.IContainer components;
        private bool _CancelImageAdding;
        private System.ComponentModel.BackgroundWorker bgWork;
        private string strShow;
        private int valueCount1;
        private Label lblWait;
        private ProgressBar progSend;
        private Timer timer1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblWait = new Label();
            this.lblWait.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblWait.Name = "lblWait";
            this.lblWait.Text = "Please wait...";
            this.progSend = new ProgressBar();
            this.progSend.Bounds = new System.Drawing.Rectangle(10, 40, 300, 20);
            this.progSend.Name = "progSend";
            this.progSend.Visible = false;
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer1.Interval = 500;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(380, 68);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblWait, this.progSend });
            this.Name = "FrmWait";
            this.Text = "Please wait";
            this.Load += new System.EventHandler(this.FrmWait_Load);
        }
    }
}
