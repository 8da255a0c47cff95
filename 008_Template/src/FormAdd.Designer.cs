using System;
using System.ComponentModel;
using MeldaLor;
using System.Windows.Forms;
namespace Template;
public partial class FormAdd : Form
{
	private string selectedValue;
	private IContainer components = null;
	private Label label1 = null;
	private ComboBox comboBox = null;
	private Label label2 = null;
	private TextBox textBox1 = null;
	private Button button1 = null;

	private Button button2 = null;

	private Label label3 = null;

	private PictureBox pictureBox = null;

	private Button button3 = null;

	private OpenFileDialog openFileDialog = null;

	private TextBox textBox2 = null;

	private Label label4 = null;

	private TextBox textBox3 = null;

	private Label label5 = null;

	private Label label6 = null;

	private Label label7 = null;

	static FormAdd()
	{
		LanvaRia.Startup();
	}

	public FormAdd()
	{
		InitializeComponent();
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		this.label1 = new Label();
		this.label2 = new Label();
		this.label3 = new Label();
		this.label4 = new Label();
		this.label5 = new Label();
		this.label6 = new Label();
		this.label7 = new Label();
		this.comboBox = new ComboBox();
		this.textBox1 = new TextBox();
		this.textBox2 = new TextBox();
		this.textBox3 = new TextBox();
		this.button1 = new Button();
		this.button2 = new Button();
		this.button3 = new Button();
		this.pictureBox = new PictureBox();
		this.openFileDialog = new OpenFileDialog();
		this.SuspendLayout();
		Label[] labels = { this.label1, this.label2, this.label4, this.label5, this.label3 };
		string[] captions = { "Category", "Name", "Width", "Height", "Image" };
		for (int i = 0; i < labels.Length; i++)
		{
			labels[i].Location = new System.Drawing.Point(12, 15 + i * 30);
			labels[i].Size = new System.Drawing.Size(70, 20);
			labels[i].Text = captions[i];
		}
		this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBox.Location = new System.Drawing.Point(90, 12);
		this.comboBox.Size = new System.Drawing.Size(200, 21);
		this.textBox1.Location = new System.Drawing.Point(90, 42);
		this.textBox1.Size = new System.Drawing.Size(200, 20);
		this.textBox2.Location = new System.Drawing.Point(90, 72);
		this.textBox2.Size = new System.Drawing.Size(80, 20);
		this.label6.Location = new System.Drawing.Point(175, 75);
		this.label6.Size = new System.Drawing.Size(30, 20);
		this.label6.Text = "px";
		this.textBox3.Location = new System.Drawing.Point(90, 102);
		this.textBox3.Size = new System.Drawing.Size(80, 20);
		this.label7.Location = new System.Drawing.Point(175, 105);
		this.label7.Size = new System.Drawing.Size(30, 20);
		this.label7.Text = "px";
		this.pictureBox.BorderStyle = BorderStyle.FixedSingle;
		this.pictureBox.Location = new System.Drawing.Point(90, 132);
		this.pictureBox.Size = new System.Drawing.Size(120, 90);
		this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
		this.button3.Location = new System.Drawing.Point(215, 132);
		this.button3.Size = new System.Drawing.Size(75, 23);
		this.button3.Text = "Browse...";
		this.openFileDialog.Filter = "Images|*.jpg;*.png;*.bmp";
		this.button1.Location = new System.Drawing.Point(134, 235);
		this.button1.Size = new System.Drawing.Size(75, 23);
		this.button1.Text = "OK";
		this.button1.Click += new EventHandler(this.OnCloseClick);
		this.button2.Location = new System.Drawing.Point(215, 235);
		this.button2.Size = new System.Drawing.Size(75, 23);
		this.button2.Text = "Cancel";
		this.button2.Click += new EventHandler(this.OnCloseClick);
		this.AcceptButton = this.button1;
		this.CancelButton = this.button2;
		this.ClientSize = new System.Drawing.Size(304, 270);
		this.Controls.AddRange(new Control[] { this.label1, this.comboBox, this.label2, this.textBox1, this.label4, this.textBox2, this.label6, this.label5, this.textBox3, this.label7, this.label3, this.pictureBox, this.button3, this.button1, this.button2 });
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormAdd";
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Add template";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
