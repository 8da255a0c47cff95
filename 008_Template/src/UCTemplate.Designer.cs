using System;
using System.ComponentModel;
using MeldaLor;
using System.Windows.Forms;
namespace Template;
public partial class UCTemplate : UserControl
{
	private IContainer components = null;
	private ComboBox comboBox1 = null;

	private ComboBox comboBox2 = null;

	private ComboBox comboBox3 = null;

	private Label label1 = null;

	private Label label2 = null;

	private Label label3 = null;

	private FlowLayoutPanel flowLayoutPanel = null;

	private Button button1 = null;

	private Button button2 = null;

	private Button button3 = null;

	private Button button4 = null;

	private Button button5 = null;

	private Label label4 = null;

	static UCTemplate()
	{
		LanvaRia.Startup();
	}

	public UCTemplate()
	{
		InitializeComponent();
	}

	private void EmptyHandler(object sender, EventArgs e)
	{
	}

	private void ForwardHandler(object sender, EventArgs e)
	{
		HandleSelection(sender, e);
	}
	public void initSet()
	{
		LoadSettings();
		RefreshItems();
	}

	private void RefreshHandler(object sender, EventArgs e)
	{
		RefreshList();
	}
}
