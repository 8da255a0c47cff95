using System.Windows.Forms;

namespace ePhotoMaker
{
    partial class FormLayer
    {
        private string checkMark;
        private string circleMark;
        private int selectedIndex;
        private System.ComponentModel.IContainer components;
        private Canvas canvas;
        private Button buttonLocation0;
        private Button buttonLocation1;
        private Button buttonLocation2;
        private Button buttonLocation3;

        /// <summary>
        /// The four location buttons, laid out as the corners they stand for.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLocation0 = new Button();
            this.buttonLocation1 = new Button();
            this.buttonLocation2 = new Button();
            this.buttonLocation3 = new Button();
            Button[] buttons = { this.buttonLocation0, this.buttonLocation1, this.buttonLocation2, this.buttonLocation3 };
            string[] captions = { "Top left", "Top right", "Bottom left", "Bottom right" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Bounds = new System.Drawing.Rectangle(10 + i % 2 * 100, 10 + i / 2 * 34, 94, 28);
                buttons[i].Name = "buttonLocation" + i;
                buttons[i].Text = captions[i];
            }
            this.buttonLocation0.Click += new System.EventHandler(this.buttonLocation0_Click);
            this.buttonLocation1.Click += new System.EventHandler(this.buttonLocation1_Click);
            this.buttonLocation2.Click += new System.EventHandler(this.buttonLocation2_Click);
            this.buttonLocation3.Click += new System.EventHandler(this.buttonLocation3_Click);
            this.ClientSize = new System.Drawing.Size(214, 86);
            this.Controls.AddRange(buttons);
            this.Name = "FormLayer";
            this.Text = "Layer";
            this.MouseMove += new MouseEventHandler(this.FormLayer_MouseMove);
        }
    }
}
