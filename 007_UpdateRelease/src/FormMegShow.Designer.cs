using System.Windows.Forms;

namespace UpdateRelease
{
    partial class FormMegShow
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new PictureBox();
            this.pictureBox1.Bounds = new System.Drawing.Rectangle(10, 10, 48, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1 = new Label();
            this.label1.Bounds = new System.Drawing.Rectangle(10, 66, 360, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Release";
            this.label_shuoming = new Label();
            this.label_shuoming.Bounds = new System.Drawing.Rectangle(10, 96, 360, 22);
            this.label_shuoming.Name = "label_shuoming";
            this.label_shuoming.Text = "";
            this.label2 = new Label();
            this.label2.Bounds = new System.Drawing.Rectangle(10, 126, 360, 22);
            this.label2.Name = "label2";
            this.label2.Text = "";
            this.label3 = new Label();
            this.label3.Bounds = new System.Drawing.Rectangle(10, 156, 360, 22);
            this.label3.Name = "label3";
            this.label3.Text = "www.vendor.example";
            this.label3.Cursor = Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            this.iButton1 = new _ixtaroFactory.ImageButton();
            this.iButton1.Bounds = new System.Drawing.Rectangle(10, 186, 80, 25);
            this.iButton1.Name = "iButton1";
            this.iButton1.BackColor = System.Drawing.Color.SteelBlue;
            this.iButton1.Click += new System.EventHandler(this.iButton1_Click);
            this.ClientSize = new System.Drawing.Size(380, 219);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pictureBox1, this.label1, this.label_shuoming, this.label2, this.label3, this.iButton1 });
            this.Name = "FormMegShow";
            this.Text = "Message";
            this.Load += new System.EventHandler(this.FormMegShow_Load);
        }
    }
}
