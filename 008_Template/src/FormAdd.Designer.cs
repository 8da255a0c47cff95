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
}
