using System;
using System.Windows.Forms;

namespace ePhotoMaker
{
    partial class FormSave
    {
        private bool saved;
        private string fileName;
        /// <summary>
        /// 0, 1 or 2, as radioMode0..2 is chosen.
        /// </summary>
        private int saveMode;
        private System.ComponentModel.IContainer components;
        private PhotoEditorCtrl photoEditor;
        private Canvas canvas;
        private GroupBox groupBoxSize;
        private Label labelWidth;
        private Label labelHeight;
        private Label labelPercent;
        private NumericUpDown numericWidth;
        private NumericUpDown numericHeight;
        private NumericUpDown numericPercent;
        private Label labelInterpolation;
        private ComboBox comboBoxInterpolation;
        private GroupBox groupBoxMode;
        private RadioButton radioMode0;
        private RadioButton radioMode1;
        private RadioButton radioMode2;
        private Label labelPath;
        private TextBox textBoxPath;
        private Button buttonOK;
        private Button buttonCancel;

        private void InitializeComponent()
        {
            this.groupBoxSize = new GroupBox();
            this.labelWidth = new Label();
            this.labelHeight = new Label();
            this.labelPercent = new Label();
            this.numericWidth = new NumericUpDown();
            this.numericHeight = new NumericUpDown();
            this.numericPercent = new NumericUpDown();
            this.labelInterpolation = new Label();
            this.comboBoxInterpolation = new ComboBox();
            this.groupBoxMode = new GroupBox();
            this.radioMode0 = new RadioButton();
            this.radioMode1 = new RadioButton();
            this.radioMode2 = new RadioButton();
            this.labelPath = new Label();
            this.textBoxPath = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            Label[] labels = { this.labelWidth, this.labelHeight, this.labelPercent, this.labelInterpolation };
            Control[] fields = { this.numericWidth, this.numericHeight, this.numericPercent, this.comboBoxInterpolation };
            string[] captions = { "Width", "Height", "Percent", "Interpolation" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Bounds = new System.Drawing.Rectangle(10, 22 + i * 28, 90, 20);
                labels[i].Name = "label" + captions[i];
                labels[i].Text = captions[i];
                fields[i].Bounds = new System.Drawing.Rectangle(105, 20 + i * 28, 150, 20);
            }
            this.numericWidth.Maximum = 100000;
            this.numericWidth.Minimum = 1;
            this.numericWidth.Name = "numericWidth";
            this.numericHeight.Maximum = 100000;
            this.numericHeight.Minimum = 1;
            this.numericHeight.Name = "numericHeight";
            this.numericPercent.Maximum = 1000;
            this.numericPercent.Minimum = 1;
            this.numericPercent.Name = "numericPercent";
            this.numericPercent.Value = 100;
            this.comboBoxInterpolation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxInterpolation.Name = "comboBoxInterpolation";
            this.groupBoxSize.Bounds = new System.Drawing.Rectangle(10, 10, 270, 135);
            this.groupBoxSize.Controls.AddRange(labels);
            this.groupBoxSize.Controls.AddRange(fields);
            this.groupBoxSize.Name = "groupBoxSize";
            this.groupBoxSize.Text = "Size";
            RadioButton[] modes = { this.radioMode0, this.radioMode1, this.radioMode2 };
            string[] modeCaptions = { "Page", "Selection", "Each photo" };
            for (int i = 0; i < modes.Length; i++)
            {
                modes[i].Bounds = new System.Drawing.Rectangle(10 + i * 85, 20, 82, 22);
                modes[i].Name = "radioMode" + i;
                modes[i].Text = modeCaptions[i];
            }
            this.radioMode0.Checked = true;
            this.radioMode0.CheckedChanged += new EventHandler(this.radioMode0_CheckedChanged);
            this.radioMode1.CheckedChanged += new EventHandler(this.radioMode1_CheckedChanged);
            this.radioMode2.CheckedChanged += new EventHandler(this.radioMode2_CheckedChanged);
            this.groupBoxMode.Bounds = new System.Drawing.Rectangle(10, 150, 270, 50);
            this.groupBoxMode.Controls.AddRange(modes);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Text = "Save";
            this.labelPath.Bounds = new System.Drawing.Rectangle(10, 210, 40, 20);
            this.labelPath.Name = "labelPath";
            this.labelPath.Text = "File";
            this.textBoxPath.Bounds = new System.Drawing.Rectangle(55, 208, 225, 20);
            this.textBoxPath.Name = "textBoxPath";
            this.buttonOK.Bounds = new System.Drawing.Rectangle(124, 238, 75, 25);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonCancel.Bounds = new System.Drawing.Rectangle(205, 238, 75, 25);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(290, 272);
            this.Controls.AddRange(new Control[] { this.groupBoxSize, this.groupBoxMode, this.labelPath, this.textBoxPath, this.buttonOK, this.buttonCancel });
            this.Name = "FormSave";
            this.Text = "Save";
            this.FormClosed += new FormClosedEventHandler(this.FormSave_FormClosed);
            this.Load += new EventHandler(this.FormSave_Load);
            this.Shown += new EventHandler(this.FormSave_Shown);
        }

        private bool sizeChanging;

        /// <summary>
        /// Keeps width, height and percent in step with the canvas's size: the field changed gives
        /// the percent, the other two follow it.
        /// </summary>
        private void SizeValue_TextChanged(object sender, EventArgs e)
        {
            if (this.sizeChanging)
            {
                return;
            }
            this.sizeChanging = true;
            decimal percent = this.numericPercent.Value;
            if (sender == this.numericWidth)
            {
                percent = this.numericWidth.Value * 100 / this.canvas.LWidth;
            }
            else if (sender == this.numericHeight)
            {
                percent = this.numericHeight.Value * 100 / this.canvas.LHeight;
            }
            if (sender != this.numericWidth)
            {
                this.numericWidth.Value = Fit(this.numericWidth, this.canvas.LWidth * percent / 100);
            }
            if (sender != this.numericHeight)
            {
                this.numericHeight.Value = Fit(this.numericHeight, this.canvas.LHeight * percent / 100);
            }
            if (sender != this.numericPercent)
            {
                this.numericPercent.Value = Fit(this.numericPercent, percent);
            }
            this.sizeChanging = false;
        }

        private static decimal Fit(NumericUpDown field, decimal value)
        {
            return Math.Min(field.Maximum, Math.Max(field.Minimum, Math.Round(value)));
        }
    }
}
