using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Lanvaria.Access.BLL;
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

	/// <summary>
	/// The template-set categories of the catalogue, into comboBox1.
	/// </summary>
	public void LoadSettings()
	{
		Fill(comboBox1, new TBLTEMPLATE_SET_CATEGORY().GetAllList().Tables[0], "VC_Category_Name", "I_Template_Set_Category_ID", null);
		RefreshList();
	}

	/// <summary>
	/// The template sets (comboBox2) and the subcategories (comboBox3) of the chosen category.
	/// </summary>
	public void RefreshList()
	{
		string category = Convert.ToString(comboBox1.SelectedValue);
		Fill(comboBox2, Rows(new TBLTEMPLATE_SET().GetAllList().Tables[0], "I_Template_Set_Category_ID", category), "VC_Set_Name", "I_Template_Set_ID", null);
		Fill(comboBox3, Rows(new TBLSUBCATEGORY().GetAllList().Tables[0], "Vc_Template_Set_Category_ID", category), "VC_SubCategory_Name", "I_SubCategory_ID", "*");
		RefreshItems();
	}

	/// <summary>
	/// One UCItem per template of the chosen set, in the set's sequence; with a subcategory chosen,
	/// its templates only.
	/// </summary>
	public void RefreshItems()
	{
		string set = Convert.ToString(comboBox2.SelectedValue);
		string subCategory = Convert.ToString(comboBox3.SelectedValue);
		List<DataRow> details = new List<DataRow>(Rows(new TBLTEMPLATE_SET_DETAIL().GetAllList().Tables[0], "I_Template_Set_ID", set).Rows.Cast<DataRow>());
		details.Sort((a, b) => Convert.ToInt32(a["I_Sequence"]).CompareTo(Convert.ToInt32(b["I_Sequence"])));
		DataTable templates = new TBLTEMPLATE().GetAllList().Tables[0];
		flowLayoutPanel.SuspendLayout();
		while (flowLayoutPanel.Controls.Count > 0)
		{
			flowLayoutPanel.Controls[0].Dispose();
		}
		foreach (DataRow detail in details)
		{
			foreach (DataRow template in Rows(templates, "I_Template_ID", detail["I_Template_ID"].ToString()).Rows)
			{
				if (subCategory == "*" || subCategory == template["I_SubCategory_ID"].ToString())
				{
					flowLayoutPanel.Controls.Add(new UCItem(template["I_Template_ID"].ToString(), template["I_Template_Name"].ToString(), detail["I_Sequence"].ToString()));
				}
			}
		}
		flowLayoutPanel.ResumeLayout();
		label4.Text = flowLayoutPanel.Controls.Count.ToString();
	}

	/// <summary>
	/// A choice refreshes what depends on it: the category its sets and subcategories, the set and
	/// the subcategory the items.
	/// </summary>
	public void HandleSelection(object sender, EventArgs e)
	{
		if (filling)
		{
			return;
		}
		if (sender == comboBox1)
		{
			RefreshList();
		}
		else
		{
			RefreshItems();
		}
	}

	private bool filling;

	private void Fill(ComboBox comboBox, DataTable table, string display, string value, string all)
	{
		filling = true;
		if (all != null)
		{
			DataRow row = table.NewRow();
			row[display] = "(all)";
			row[value] = all;
			table.Rows.InsertAt(row, 0);
		}
		comboBox.DisplayMember = display;
		comboBox.ValueMember = value;
		comboBox.DataSource = table;
		filling = false;
	}

	/// <summary>
	/// The rows of table whose column holds value.
	/// </summary>
	private static DataTable Rows(DataTable table, string column, string value)
	{
		DataTable rows = table.Clone();
		foreach (DataRow row in table.Rows)
		{
			if (row[column].ToString() == value)
			{
				rows.ImportRow(row);
			}
		}
		return rows;
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		this.label1 = new Label();
		this.label2 = new Label();
		this.label3 = new Label();
		this.label4 = new Label();
		this.comboBox1 = new ComboBox();
		this.comboBox2 = new ComboBox();
		this.comboBox3 = new ComboBox();
		this.flowLayoutPanel = new FlowLayoutPanel();
		this.button1 = new Button();
		this.button2 = new Button();
		this.button3 = new Button();
		this.button4 = new Button();
		this.button5 = new Button();
		this.SuspendLayout();
		this.label1.Location = new System.Drawing.Point(8, 11);
		this.label1.Size = new System.Drawing.Size(70, 20);
		this.label1.Text = "Category";
		this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBox1.Location = new System.Drawing.Point(80, 8);
		this.comboBox1.Name = "comboBox1";
		this.comboBox1.Size = new System.Drawing.Size(150, 21);
		this.comboBox1.SelectedIndexChanged += new EventHandler(this.ForwardHandler);
		this.label2.Location = new System.Drawing.Point(240, 11);
		this.label2.Size = new System.Drawing.Size(90, 20);
		this.label2.Text = "Template set";
		this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBox2.Location = new System.Drawing.Point(330, 8);
		this.comboBox2.Name = "comboBox2";
		this.comboBox2.Size = new System.Drawing.Size(150, 21);
		this.comboBox2.SelectedIndexChanged += new EventHandler(this.ForwardHandler);
		this.label3.Location = new System.Drawing.Point(490, 11);
		this.label3.Size = new System.Drawing.Size(90, 20);
		this.label3.Text = "Subcategory";
		this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
		this.comboBox3.Location = new System.Drawing.Point(580, 8);
		this.comboBox3.Name = "comboBox3";
		this.comboBox3.Size = new System.Drawing.Size(120, 21);
		this.comboBox3.SelectedIndexChanged += new EventHandler(this.ForwardHandler);
		this.flowLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.flowLayoutPanel.AutoScroll = true;
		this.flowLayoutPanel.BorderStyle = BorderStyle.FixedSingle;
		this.flowLayoutPanel.Location = new System.Drawing.Point(8, 38);
		this.flowLayoutPanel.Name = "flowLayoutPanel";
		this.flowLayoutPanel.Size = new System.Drawing.Size(692, 320);
		this.button1.Text = "Add";
		this.button1.Click += new EventHandler(this.EmptyHandler);
		this.button2.Text = "Edit";
		this.button2.Click += new EventHandler(this.EmptyHandler);
		this.button3.Text = "Delete";
		this.button3.Click += new EventHandler(this.EmptyHandler);
		this.button4.Text = "Save";
		this.button4.Click += new EventHandler(this.EmptyHandler);
		this.button5.Text = "Refresh";
		this.button5.Click += new EventHandler(this.RefreshHandler);
		Button[] buttons = { this.button1, this.button2, this.button3, this.button4, this.button5 };
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			buttons[i].Location = new System.Drawing.Point(8 + i * 82, 366);
			buttons[i].Size = new System.Drawing.Size(75, 24);
		}
		this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.label4.Location = new System.Drawing.Point(600, 370);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(100, 20);
		this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.Controls.AddRange(new Control[] { this.label1, this.comboBox1, this.label2, this.comboBox2, this.label3, this.comboBox3, this.flowLayoutPanel, this.button1, this.button2, this.button3, this.button4, this.button5, this.label4 });
		this.Name = "UCTemplate";
		this.Size = new System.Drawing.Size(708, 398);
		this.ResumeLayout(false);
	}
}
