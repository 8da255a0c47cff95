using System;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaLor;
using System.Net.Mime;


namespace Template;
public partial class FormAdd2 : Form
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private IContainer components = null;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox textBox1;


	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.Button button2;

	static FormAdd2()
	{
		LanvaRia.Startup();
	}

	public FormAdd2()
	{
		InitializeComponent();
	}

	private void EmptyHandler(object sender, EventArgs e)
	{
	}
	private void OnCloseClick(object sender, EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		this.label1 = new System.Windows.Forms.Label();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.button1 = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.SuspendLayout();
		this.label1.Location = new System.Drawing.Point(12, 15);
		this.label1.Size = new System.Drawing.Size(60, 20);
		this.label1.Text = "Name";
		this.textBox1.Location = new System.Drawing.Point(75, 12);
		this.textBox1.Size = new System.Drawing.Size(200, 20);
		this.button1.Location = new System.Drawing.Point(119, 45);
		this.button1.Size = new System.Drawing.Size(75, 23);
		this.button1.Text = "OK";
		this.button1.Click += new System.EventHandler(this.EmptyHandler);
		this.button2.Location = new System.Drawing.Point(200, 45);
		this.button2.Size = new System.Drawing.Size(75, 23);
		this.button2.Text = "Cancel";
		this.button2.Click += new System.EventHandler(this.OnCloseClick);
		this.CancelButton = this.button2;
		this.ClientSize = new System.Drawing.Size(290, 80);
		this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox1, this.button1, this.button2 });
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormAdd2";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Add";
		this.ResumeLayout(false);
	}
}
