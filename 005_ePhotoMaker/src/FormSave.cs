/*
 * A save dialog that collects an output size, an interpolation mode, a path and a save mode, then
 * writes JPEG files when it closes with OK. The editor and canvas constructor fills the fields
 * from the canvas size, the radio handlers set saveMode, and FormSave_FormClosed picks the source
 * image and calls WriteJpeg once per file. saved turns true only after the writes finish.
 */
namespace ePhotoMaker
{
    using iTunes;
    using MultiLanguage;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public partial class FormSave : FormBaseSmall
    {
        static FormSave()
        {
            LanvaRia.Startup();
        }

        public FormSave()
        {
            this.saved = false;
            this.fileName = "";
            this.saveMode = 0;
            this.components = null;
            this.InitializeComponent();
            this.textBoxPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\IMG_01.jpg";
        }

        public FormSave(PhotoEditorCtrl editor, Canvas canvas)
        {
            this.saved = false;
            this.fileName = "";
            this.saveMode = 0;
            this.components = null;
            this.InitializeComponent();
            this.photoEditor = editor;
            this.canvas = canvas;
            // The group title shows the canvas size, e.g. a canvas of 800 by 600 adds "800x600"
            // between the two language entries.
            this.groupBoxSize.Text = MyLang.ReadEntry("f080", "form") + "(" + MyLang.ReadEntry("f081", "form") + this.canvas.LWidth.ToString() + "x" + this.canvas.LHeight.ToString() + ")";
            // NumericUpDown throws if the canvas size lies outside the control's Minimum and
            // Maximum.
            this.numericWidth.Value = (decimal)this.canvas.LWidth;
            this.numericHeight.Value = (decimal)this.canvas.LHeight;
            this.textBoxPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + MyLang.ReadEntry("f082", "form") + ".jpg";
            this.comboBoxInterpolation.Items.Clear();
            // Each entry must match an InterpolationMode member name exactly, because WriteJpeg
            // turns the selected text back into the enum with Enum.Parse.
            this.comboBoxInterpolation.Items.Add("Bicubic");
            this.comboBoxInterpolation.Items.Add("Bilinear");
            this.comboBoxInterpolation.Items.Add("Default");
            this.comboBoxInterpolation.Items.Add("High");
            this.comboBoxInterpolation.Items.Add("HighQualityBicubic");
            this.comboBoxInterpolation.Items.Add("HighQualityBilinear");
            this.comboBoxInterpolation.Items.Add("Low");
            this.comboBoxInterpolation.Items.Add("NearestNeighbor");
            // Index 3 selects "High" as the default.
            this.comboBoxInterpolation.SelectedIndex = 3;
            // The handlers are attached only after the width and height have been filled, so those
            // first assignments do not raise them.
            this.numericWidth.TextChanged += new EventHandler(this.SizeValue_TextChanged);
            this.numericHeight.TextChanged += new EventHandler(this.SizeValue_TextChanged);
            this.numericPercent.TextChanged += new EventHandler(this.SizeValue_TextChanged);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// On OK, writes a JPEG of the asked size to the path: the page (saveMode 0), the selected
        /// element's photo (1), or each element's photo to the path with its number (2).
        /// </summary>
        private void FormSave_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any result other than OK writes nothing and leaves saved false.
            if (base.DialogResult != DialogResult.OK)
            {
                return;
            }
            this.fileName = this.textBoxPath.Text;
            if (this.saveMode == 0)
            {
                this.WriteJpeg(null, this.fileName);
            }
            else if (this.saveMode == 1)
            {
                this.WriteJpeg(this.canvas.MyElementList.CurrentItem.WorkImage, this.fileName);
            }
            else
            {
                for (int i = 0; i < this.canvas.MyElementList.Count; i++)
                {
                    // The number goes between name and extension: with "C:\a\pic.jpg" and three
                    // elements this writes pic1.jpg, pic2.jpg and pic3.jpg, all at the same width
                    // and height.
                    this.WriteJpeg(this.canvas.MyElementList[i].WorkImage, Path.ChangeExtension(this.fileName, null) + (i + 1) + Path.GetExtension(this.fileName));
                }
            }
            this.saved = true;
        }

        /// <summary>
        /// The photo, or the page when photo is null, at numericWidth x numericHeight with the chosen
        /// interpolation, as a JPEG file.
        /// </summary>
        private void WriteJpeg(Bitmap photo, string path)
        {
            // The decimal values are cast to int, which drops any fraction.
            int width = (int)this.numericWidth.Value;
            int height = (int)this.numericHeight.Value;
            using (Bitmap picture = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.InterpolationMode = (InterpolationMode)Enum.Parse(typeof(InterpolationMode), (string)this.comboBoxInterpolation.SelectedItem);
                    if (photo == null)
                    {
                        // The scale maps canvas coordinates onto the output bitmap, e.g. a 800 by
                        // 600 canvas saved at 400 by 300 gives 0.5 on both axes, so DrawPage can
                        // draw at its own size.
                        g.ScaleTransform((float)width / this.canvas.LWidth, (float)height / this.canvas.LHeight);
                        this.canvas.DrawPage(g, false);
                    }
                    else
                    {
                        // The photo is stretched to fill the whole bitmap, so its aspect ratio is
                        // not kept when it differs from width to height.
                        g.DrawImage(photo, 0, 0, width, height);
                    }
                }
                // File.Create replaces any file already at the path.
                using (FileStream file = File.Create(path))
                {
                    picture.Save(file, ImageFormat.Jpeg);
                }
            }
        }

        private void FormSave_Shown(object sender, EventArgs e)
        {
        }

        private void radioMode0_CheckedChanged(object sender, EventArgs e)
        {
            // saveMode picks the branch FormSave_FormClosed takes: 0 the page, 1 the current
            // element, 2 every element.
            this.saveMode = 0;
        }

        private void radioMode1_CheckedChanged(object sender, EventArgs e)
        {
            this.saveMode = 1;
        }

        private void radioMode2_CheckedChanged(object sender, EventArgs e)
        {
            this.saveMode = 2;
        }

        private void FormSave_Load(object sender, EventArgs e)
        {
            // Language text is applied to the form's controls when it loads.
            MyLang.ShowLanguage(this, null);
        }
    }
}
