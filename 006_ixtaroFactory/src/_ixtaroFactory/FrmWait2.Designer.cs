using System.Windows.Forms;

namespace _ixtaroFactory
{
    partial class FrmWait2
    {
        private System.ComponentModel.IContainer components;
        private int valueCount2;
        private ProgressBar progSend2;
        private Timer timer1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progSend2 = new ProgressBar();
            this.progSend2.Bounds = new System.Drawing.Rectangle(10, 40, 300, 20);
            this.progSend2.Name = "progSend2";
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer1.Interval = 500;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(380, 68);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.progSend2 });
            this.Name = "FrmWait2";
            this.Text = "Please wait";
        }
    }
}
