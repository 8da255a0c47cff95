using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormSelectProjSize
    {
        private bool isOk;
        private Label lblSize;
        private ComboBox cbxSize;
        private Button btnTry;
        private Button btnUnTry;

        private void InitializeComponent()
        {
            this.lblSize = new Label();
            this.lblSize.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "Page size";
            this.cbxSize = new ComboBox();
            this.cbxSize.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.cbxSize.Name = "cbxSize";
            this.cbxSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnTry = new Button();
            this.btnTry.Name = "btnTry";
            this.btnTry.Text = "OK";
            this.btnTry.Click += new System.EventHandler(this.TrySize_Click);
            this.btnUnTry = new Button();
            this.btnUnTry.Name = "btnUnTry";
            this.btnUnTry.Text = "Cancel";
            this.btnUnTry.Click += new System.EventHandler(this.UnTrySize_Click);
            this.btnUnTry.Bounds = new System.Drawing.Rectangle(285, 74, 80, 25);
            this.btnTry.Bounds = new System.Drawing.Rectangle(200, 74, 80, 25);
            this.cbxSize.Items.AddRange(new object[] { new Cbx_Item("800 x 600", new int[] { 800, 600 }), new Cbx_Item("1024 x 768", new int[] { 1024, 768 }), new Cbx_Item("1600 x 1200", new int[] { 1600, 1200 }) });
            this.cbxSize.SelectedIndex = 0;
            this.ClientSize = new System.Drawing.Size(380, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSize, this.cbxSize, this.btnTry, this.btnUnTry });
            this.Name = "FormSelectProjSize";
            this.Text = "Project size";
        }

        public partial class Cbx_Item
        {
            private string text;
            private int[] val;
        }
    }
}
