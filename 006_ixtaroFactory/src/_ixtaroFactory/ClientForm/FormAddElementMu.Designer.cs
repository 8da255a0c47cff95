using System.Windows.Forms;
using System.Collections.Generic;
using Lanvaria.Access.Model;
using MultiLanguage;

namespace _ixtaroFactory.ClientForm
{
    partial class FormAddElementMu
    {
        private int _ElementType;
        private bool _IsSaveNow;
        private string _SelectedObjNames;
        private List<TBLELEMENT> eleList;
        private LanguageType mylanType;
        /// <summary>
        /// Folder of the element files, relative to the working folder.
        /// </summary>
        private string sysdir;
        private Label lblElements;
        private ListView lvElements;
        private Button btnOK;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.lblElements = new Label();
            this.lblElements.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblElements.Name = "lblElements";
            this.lblElements.Text = "Elements";
            this.lvElements = new ListView();
            this.lvElements.Bounds = new System.Drawing.Rectangle(10, 40, 360, 160);
            this.lvElements.Name = "lvElements";
            this.lvElements.View = View.LargeIcon;
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnClose = new Button();
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(285, 212, 80, 25);
            this.btnOK.Bounds = new System.Drawing.Rectangle(200, 212, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 245);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblElements, this.lvElements, this.btnOK, this.btnClose });
            this.Name = "FormAddElementMu";
            this.Text = "Add elements";
        }
    }
}
