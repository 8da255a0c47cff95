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
}
