using System.Drawing;
using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    partial class FormRenderPage
    {
        private GroupBox gbxRenderType;
        private GroupBox gbxgrid;
        private GroupBox gbxlLighting;
        private RadioButton rbInput;
        private RadioButton rbAll;
        private NumericUpDown numericGrid;
        private TrackBar trackBarLighting;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.gbxRenderType = new GroupBox();
            this.gbxgrid = new GroupBox();
            this.gbxlLighting = new GroupBox();
            this.rbInput = new RadioButton();
            this.rbAll = new RadioButton();
            this.numericGrid = new NumericUpDown();
            this.trackBarLighting = new TrackBar();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.rbInput.Bounds = new Rectangle(10, 20, 130, 22);
            this.rbInput.Checked = true;
            this.rbInput.Name = "rbInput";
            this.rbAll.Bounds = new Rectangle(145, 20, 130, 22);
            this.rbAll.Name = "rbAll";
            this.gbxRenderType.Bounds = new Rectangle(8, 8, 290, 52);
            this.gbxRenderType.Controls.AddRange(new Control[] { this.rbInput, this.rbAll });
            this.gbxRenderType.Name = "gbxRenderType";
            this.gbxRenderType.Text = "Area";
            this.gbxRenderType.MouseUp += new MouseEventHandler(this.gbxRenderType_MouseUp);
            this.numericGrid.Bounds = new Rectangle(10, 20, 80, 20);
            this.numericGrid.Minimum = 1;
            this.numericGrid.Value = 4;
            this.gbxgrid.Bounds = new Rectangle(8, 66, 290, 52);
            this.gbxgrid.Controls.Add(this.numericGrid);
            this.gbxgrid.Name = "gbxgrid";
            this.gbxgrid.Text = "Grid";
            this.gbxgrid.MouseUp += new MouseEventHandler(this.gbxgrid_MouseUp);
            this.trackBarLighting.Bounds = new Rectangle(10, 18, 270, 30);
            this.trackBarLighting.Maximum = 100;
            this.gbxlLighting.Bounds = new Rectangle(8, 124, 290, 56);
            this.gbxlLighting.Controls.Add(this.trackBarLighting);
            this.gbxlLighting.Name = "gbxlLighting";
            this.gbxlLighting.Text = "Lighting";
            this.gbxlLighting.MouseUp += new MouseEventHandler(this.gbxlLighting_MouseUp);
            this.btnOK.Bounds = new Rectangle(142, 188, 75, 25);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Bounds = new Rectangle(223, 188, 75, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(306, 221);
            this.Controls.AddRange(new Control[] { this.gbxRenderType, this.gbxgrid, this.gbxlLighting, this.btnOK, this.btnCancel });
            this.Name = "FormRenderPage";
        }

        /// <summary>
        /// The grid applies to the selected area only, so it is offered while rbInput is chosen.
        /// </summary>
        private void initInfor()
        {
            this.gbxgrid.Enabled = this.rbInput.Checked;
        }
    }
}
