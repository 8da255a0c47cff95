using System.ComponentModel;
using System.Drawing;
using MeldaLor;
using System.Windows.Forms;
namespace Template;
public partial class UCItem : UserControl
{
	private string itemCode;
	private string itemName;
	private string itemValue;
	private IContainer components = null;
	public Button btnDisable = null;
	private PictureBox pictureBox = null;

	public CheckBox chk = null;

	public TextBox txtSeq = null;

	private ToolTip toolTip = null;

	static UCItem()
	{
		LanvaRia.Startup();
	}

	public UCItem(){InitializeComponent();}
	public UCItem(string code, string name,string value)
	{
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		BackColor = Color.FromArgb(255,255,255);
		DoubleBuffered = true;
        UpdateStyles();
		itemCode = code;
		itemName = name;
		itemValue = value;
		InitializeComponent();
	}

	/// <summary>
	/// The item shows its name on the check box, its value in txtSeq and its code as the tip.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.toolTip = new ToolTip(this.components);
		this.pictureBox = new PictureBox();
		this.chk = new CheckBox();
		this.txtSeq = new TextBox();
		this.btnDisable = new Button();
		this.SuspendLayout();
		this.pictureBox.BackColor = Color.Gainsboro;
		this.pictureBox.Location = new Point(5, 5);
		this.pictureBox.Name = "pictureBox";
		this.pictureBox.Size = new Size(110, 80);
		this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
		this.chk.Location = new Point(5, 90);
		this.chk.Name = "chk";
		this.chk.Size = new Size(110, 20);
		this.chk.Text = this.itemName;
		this.txtSeq.Location = new Point(5, 113);
		this.txtSeq.Name = "txtSeq";
		this.txtSeq.Size = new Size(50, 20);
		this.txtSeq.Text = this.itemValue;
		this.btnDisable.Location = new Point(60, 112);
		this.btnDisable.Name = "btnDisable";
		this.btnDisable.Size = new Size(55, 22);
		this.btnDisable.Text = "Disable";
		this.toolTip.SetToolTip(this.pictureBox, this.itemCode);
		this.toolTip.SetToolTip(this.chk, this.itemCode);
		this.Controls.Add(this.pictureBox);
		this.Controls.Add(this.chk);
		this.Controls.Add(this.txtSeq);
		this.Controls.Add(this.btnDisable);
		this.Name = "UCItem";
		this.Size = new Size(120, 140);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
