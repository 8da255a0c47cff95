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
}
