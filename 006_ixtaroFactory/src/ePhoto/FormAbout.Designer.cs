using System.Drawing;
using System.Windows.Forms;

namespace ePhoto
{
    partial class FormAbout
    {
        /// <summary>
        /// The program's name, version and notes; a click anywhere closes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.labelVersion = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            Label[] labels = { this.label1, this.labelVersion, this.label2, this.label3, this.label4 };
            string[] texts = { "Photo album maker", "Version " + Application.ProductVersion, "Photo albums, templates and slide shows.", "", "Click to close." };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].BackColor = Color.Transparent;
                labels[i].Bounds = new Rectangle(20, 20 + i * 26, 320, 22);
                labels[i].Name = i == 1 ? "labelVersion" : "label" + (i == 0 ? 1 : i);
                labels[i].Text = texts[i];
                labels[i].Click += new System.EventHandler(this.FormAbout_Click);
            }
            this.label1.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.label1.Height = 30;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 160);
            this.Controls.AddRange(labels);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
            this.MouseClick += new MouseEventHandler(this.FormAbout_MouseClick);
        }
    }
}
