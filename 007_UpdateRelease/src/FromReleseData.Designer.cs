using System.Windows.Forms;

namespace UpdateRelease
{
    partial class FromReleseData
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.label1.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Template set categories";
            this.checkedListBox1 = new CheckedListBox();
            this.checkedListBox1.Bounds = new System.Drawing.Rectangle(10, 40, 360, 80);
            this.checkedListBox1.Name = "checkedListBox1";
            this.label2 = new Label();
            this.label2.Bounds = new System.Drawing.Rectangle(10, 128, 360, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Elements";
            this.checkedListBox2 = new CheckedListBox();
            this.checkedListBox2.Bounds = new System.Drawing.Rectangle(10, 158, 360, 80);
            this.checkedListBox2.Name = "checkedListBox2";
            this.panel1 = new Panel();
            this.panel1.Bounds = new System.Drawing.Rectangle(10, 246, 360, 30);
            this.panel1.Name = "panel1";
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel1.Bounds = new System.Drawing.Rectangle(10, 284, 360, 30);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.label4 = new Label();
            this.label4.Bounds = new System.Drawing.Rectangle(10, 322, 360, 22);
            this.label4.Name = "label4";
            this.label4.Text = "Save to";
            this.textBox1 = new TextBox();
            this.textBox1.Bounds = new System.Drawing.Rectangle(10, 352, 360, 22);
            this.textBox1.Name = "textBox1";
            this.panel2 = new Panel();
            this.panel2.Bounds = new System.Drawing.Rectangle(10, 382, 360, 4);
            this.panel2.Name = "panel2";
            this.label3 = new Label();
            this.label3.Bounds = new System.Drawing.Rectangle(10, 394, 360, 22);
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.label5 = new Label();
            this.label5.Bounds = new System.Drawing.Rectangle(10, 424, 360, 22);
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.progressBar1 = new ProgressBar();
            this.progressBar1.Bounds = new System.Drawing.Rectangle(10, 454, 300, 20);
            this.progressBar1.Name = "progressBar1";
            this.CmdOk = new _ixtaroFactory.ImageButton();
            this.CmdOk.Bounds = new System.Drawing.Rectangle(10, 482, 80, 25);
            this.CmdOk.Name = "CmdOk";
            this.CmdOk.BackColor = System.Drawing.Color.SteelBlue;
            this.CmdCancel = new _ixtaroFactory.ImageButton();
            this.CmdCancel.Bounds = new System.Drawing.Rectangle(10, 515, 80, 25);
            this.CmdCancel.Name = "CmdCancel";
            this.CmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.CmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
            this.button1 = new Button();
            this.button1.Name = "button1";
            this.button1.Text = "Browse...";
            this.button2 = new Button();
            this.button2.Name = "button2";
            this.button2.Text = "Release";
            this.button2.Bounds = new System.Drawing.Rectangle(285, 552, 80, 25);
            this.button1.Bounds = new System.Drawing.Rectangle(200, 552, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 585);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.checkedListBox1, this.label2, this.checkedListBox2, this.panel1, this.flowLayoutPanel1, this.label4, this.textBox1, this.panel2, this.label3, this.label5, this.progressBar1, this.CmdOk, this.CmdCancel, this.button1, this.button2 });
            this.Name = "FromReleseData";
            this.Text = "Release data";
        }
    }
}
