using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormSwfOutPut
    {
        private string _FileName;
        private string _DirectName;
        private string _MusicPath;
        private string strProject_Name;
        /// <summary>
        /// Seconds each picture shows.
        /// </summary>
        private int ticket;
        private Label lblFile;
        private TextBox txtFile;
        private Button btnSWFPreview;
        private Button btn_converum;

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.lblFile.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "File";
            this.txtFile = new TextBox();
            this.txtFile.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.txtFile.Name = "txtFile";
            this.txtFile.TextChanged += new System.EventHandler(this.txtFile_TextChanged);
            this.btnSWFPreview = new Button();
            this.btnSWFPreview.Name = "btnSWFPreview";
            this.btnSWFPreview.Text = "Preview";
            this.btnSWFPreview.Click += new System.EventHandler(this.btnSWFPreview_Click);
            this.btn_converum = new Button();
            this.btn_converum.Name = "btn_converum";
            this.btn_converum.Text = "Convert";
            this.btn_converum.Click += new System.EventHandler(this.btn_converum_Click);
            this.btn_converum.Bounds = new System.Drawing.Rectangle(285, 74, 80, 25);
            this.btnSWFPreview.Bounds = new System.Drawing.Rectangle(200, 74, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFile, this.txtFile, this.btnSWFPreview, this.btn_converum });
            this.Name = "FormSwfOutPut";
            this.Text = "Flash output";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormSwfOutPut_Paint);
        }

        private void txtFile_TextChanged(object sender, System.EventArgs e)
        {
            this._FileName = this.txtFile.Text;
        }
    }
}
