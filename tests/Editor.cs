/*
 * Drives the photo editor and its pages by getting controls through Forms.Field by their field
 * names. It clicks them with PerformClick or fires events with Forms.Raise, then reads pixels,
 * sizes and fields to check the outcome. Photo writes a one-colour PNG for ReplacePhoto to load,
 * while Shown, Inked and Colours sample what was actually drawn or saved. Modal dialogs are
 * answered from Application.Idle handlers, which unhook themselves on their first run so the
 * blocking call can return. IniTests checks how INI.WriteValue adds, replaces and removes entries
 * in a temp file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ePhoto.Tools.ImageProcess;
using ePhotoMaker;
using MultiLanguage;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        /// <summary>A photo made for the try: one colour, saved as a file.</summary>
        public static string Photo(Color color)
        {
            // Each call writes a new 40x30 PNG to the temp folder and leaves it there.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(file);
            }
            return file;
        }

        /// <summary>
        /// Renders the whole canvas into a bitmap of the same size with DrawToBitmap and reads one
        /// pixel, so x and y must lie inside the canvas or GetPixel throws.
        /// </summary>
        private static Color Shown(Canvas canvas, int x, int y)
        {
            using (Bitmap shot = new Bitmap(canvas.Width, canvas.Height))
            {
                canvas.DrawToBitmap(shot, new Rectangle(0, 0, canvas.Width, canvas.Height));
                return shot.GetPixel(x, y);
            }
        }

        [Fact]
        public void TheEditorShowsAPhotoZoomsAddsTemplatesDeselectsAndClears()
        {
            using (FormTest2 form = new FormTest2())
            {
                form.Show();
                PhotoEditorCtrl editor = Forms.Field<PhotoEditorCtrl>(form, "myPhotoCtrl");
                Canvas canvas = Forms.Field<Canvas>(editor, "canvas");
                PhotoChangedEventArgs changed = null;
                editor.PhotoChanged += (s, e) => changed = e;
                editor.ReplacePhoto(Photo(Color.Red));
                Assert.NotNull(changed);
                // Point 100,100 lies inside the canvas at its starting size, so the red photo must
                // show there.
                Assert.Equal(Color.Red.ToArgb(), Shown(canvas, 100, 100).ToArgb());
                // Zoom item 6 halves the 750x320 canvas to 375x160, and the status label must read
                // 50%; item 11 then shrinks the canvas to 7x3.
                Forms.Field<ToolStripMenuItem>(editor, "zoomMenuItem6").PerformClick();
                Assert.Equal(new Size(375, 160), canvas.Size);
                Assert.Equal("50%", Forms.Field<ToolStripStatusLabel>(editor, "statusLabel2").Text);
                Forms.Field<ToolStripMenuItem>(editor, "zoomMenuItem11").PerformClick();
                Assert.Equal(new Size(7, 3), canvas.Size);
                // button1 and button2 each add one element, and the newest one becomes the current
                // item.
                Forms.Field<Button>(editor, "button1").PerformClick();
                Forms.Field<Button>(editor, "button2").PerformClick();
                Assert.Equal(2, canvas.MyElementList.Count);
                Assert.Same(canvas.MyElementList[1], canvas.MyElementList.CurrentItem);
                // toolButton5 must clear the current item and also the Selected flag of the
                // element that held it.
                Forms.Field<ToolStripButton>(editor, "toolButton5").PerformClick();
                Assert.Null(canvas.MyElementList.CurrentItem);
                Assert.False(canvas.MyElementList[1].Selected);
                editor.ClearCanvas();
                Assert.Equal(0, canvas.MyElementList.Count);
            }
        }

        [Fact]
        public void ASelectedElementTakesTheReplacedPhotoAndTheEditorRaisesItsActionsEvents()
        {
            // This control is used without a form and without Show.
            PhotoEditorCtrl editor = new PhotoEditorCtrl();
            Canvas canvas = Forms.Field<Canvas>(editor, "canvas");
            // Once an element exists, ReplacePhoto must put the photo into that element's
            // WorkImage.
            editor.AddNewPhotoFromTemplate("1");
            string raised = "";
            editor.AddExistPhotoButton += (s, e) => raised += "add ";
            editor.SaveProjectButton += (s, e) => raised += "save ";
            editor.SlideShowButton += (s, e) => raised += "show ";
            editor.SaveTemplateButton += (s, e) => raised += "template";
            // blNotifyPhotoChange is switched off before ReplacePhoto, so PhotoChanged must not
            // fire and the expected string has no "changed " part.
            canvas.blNotifyPhotoChange = false;
            editor.PhotoChanged += (s, e) => raised += "changed ";
            editor.ReplacePhoto(Photo(Color.Blue));
            Assert.Equal(Color.Blue.ToArgb(), canvas.MyElementList[0].WorkImage.GetPixel(1, 1).ToArgb());
            // The click order fixes the word order: add, save, show, template.
            Forms.Field<Button>(editor, "button3").PerformClick();
            Forms.Field<Button>(editor, "button4").PerformClick();
            Forms.Field<ToolStripButton>(editor, "toolButton1").PerformClick();
            Forms.Field<ToolStripButton>(editor, "toolButton16").PerformClick();
            Assert.Equal("add save show template", raised);
        }

        [Fact]
        public void TheLayerButtonsPutTheElementInTheirCorner()
        {
            PhotoEditorCtrl editor = new PhotoEditorCtrl();
            editor.InitPhotoEditor(800, 600, "album");
            Canvas canvas = Forms.Field<Canvas>(editor, "canvas");
            editor.AddNewPhotoFromTemplate("2");
            ElementItem item = canvas.MyElementList[0];
            using (FormLayer layer = new FormLayer(canvas))
            {
                layer.Show();
                // On the 800x600 page, buttonLocation3 must put the element flush with the right
                // edge (800 minus its fitted width) at y 300 and store 3 as its Location.
                // buttonLocation1 then keeps the right edge at y 0.
                Forms.Field<Button>(layer, "buttonLocation3").PerformClick();
                Assert.Equal(new Point(800 - item.ImageSizeFit.Width, 300), item.OriginPoint);
                Assert.Equal(3, item.Location);
                Forms.Field<Button>(layer, "buttonLocation1").PerformClick();
                Assert.Equal(new Point(800 - item.ImageSizeFit.Width, 0), item.OriginPoint);
                // After CancelSelect nothing is selected, so buttonLocation0 must leave the item
                // alone, and the item keeps Location 1.
                canvas.CancelSelect();
                Forms.Field<Button>(layer, "buttonLocation0").PerformClick();
                Assert.Equal(1, item.Location);
            }
        }

        [Fact]
        public void SaveShowsTheCanvasSizeAndKeepsItsSizeFieldsInStep()
        {
            // English is loaded first because the group box caption is compared as English text.
            MyLang.Load(LanguageType.English);
            PhotoEditorCtrl editor = new PhotoEditorCtrl();
            using (FormSave save = new FormSave(editor, Forms.Field<Canvas>(editor, "canvas")))
            {
                save.Show();
                // 750x320 is the canvas size of a new editor that has had no InitPhotoEditor call.
                Assert.Equal("Size(Original: 750x320)", Forms.Field<GroupBox>(save, "groupBoxSize").Text);
                Assert.EndsWith("Untitled.jpg", Forms.Field<TextBox>(save, "textBoxPath").Text);
                NumericUpDown width = Forms.Field<NumericUpDown>(save, "numericWidth"), height = Forms.Field<NumericUpDown>(save, "numericHeight"), percent = Forms.Field<NumericUpDown>(save, "numericPercent");
                // Width, height and percent stay in step: 50 percent of 750x320 gives 375x160, and
                // a width of 1500 is 200 percent, which makes the height 640.
                percent.Value = 50;
                Assert.Equal(375, width.Value);
                Assert.Equal(160, height.Value);
                width.Value = 1500;
                Assert.Equal(200, percent.Value);
                Assert.Equal(640, height.Value);
            }
        }
    }

    public class SaveTests
    {
        [Fact]
        public void SaveWritesThePageTheSelectionOrEachPhotoAtTheAskedSizeAndCancelNothing()
        {
            MyLang.Load(LanguageType.English);
            PhotoEditorCtrl editor = new PhotoEditorCtrl();
            editor.InitPhotoEditor(640, 480, "album");
            // The red photo lands on the page; once the template element is added, the blue photo
            // lands in that element.
            editor.ReplacePhoto(EditorTests.Photo(Color.Red));
            editor.AddNewPhotoFromTemplate("1");
            editor.ReplacePhoto(EditorTests.Photo(Color.Blue));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            // radioMode0 at 50 percent saves the 640x480 page as 320x240; point 20,20 must show
            // the red page and 100,100 the blue element.
            Save(editor, file, "radioMode0", 50, "buttonOK");
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, Colours(file, new Size(320, 240), new Point(20, 20), new Point(100, 100)));
            // radioMode1 at 10 percent must give a 64x48 file showing only blue.
            Save(editor, file, "radioMode1", 10, "buttonOK");
            Assert.Equal(new[] { Color.Blue.ToArgb() }, Colours(file, new Size(64, 48), new Point(3, 3)));
            editor.AddNewPhotoFromTemplate("2");
            editor.ReplacePhoto(EditorTests.Photo(Color.Lime));
            // radioMode2 writes one file per photo, adding 1 and 2 before the extension.
            Save(editor, file, "radioMode2", 10, "buttonOK");
            Assert.Equal(new[] { Color.Blue.ToArgb() }, Colours(file.Replace(".jpg", "1.jpg"), new Size(64, 48), new Point(3, 3)));
            Assert.Equal(new[] { Color.Lime.ToArgb() }, Colours(file.Replace(".jpg", "2.jpg"), new Size(64, 48), new Point(3, 3)));
            string cancelled = file.Replace(".jpg", "-cancelled.jpg");
            // Cancel must write nothing, even with every field filled in.
            Save(editor, cancelled, "radioMode0", 50, "buttonCancel");
            Assert.False(File.Exists(cancelled));
        }

        /// <summary>
        /// Opens FormSave modally. The local Choose runs on the first idle tick inside ShowDialog's
        /// message loop and unhooks itself so it runs once. It sets percent, mode and path, then
        /// clicks the given button, which must close the dialog for ShowDialog to return.
        /// </summary>
        private static void Save(PhotoEditorCtrl editor, string file, string mode, int percent, string button)
        {
            using (FormSave save = new FormSave(editor, Forms.Field<Canvas>(editor, "canvas")))
            {
                void Choose(object s, EventArgs e)
                {
                    Application.Idle -= Choose;
                    Forms.Field<NumericUpDown>(save, "numericPercent").Value = percent;
                    Forms.Field<RadioButton>(save, mode).Checked = true;
                    Forms.Field<TextBox>(save, "textBoxPath").Text = file;
                    Forms.Field<Button>(save, button).PerformClick();
                }
                Application.Idle += Choose;
                save.ShowDialog();
            }
        }

        /// <summary>The colours (ARGB) of the JPEG at the points, each rounded to the nearest pure one.</summary>
        private static int[] Colours(string file, Size size, params Point[] points)
        {
            using (Bitmap picture = new Bitmap(file))
            {
                // The file must have the asked size first, so a wrong scale fails before any pixel
                // is read.
                Assert.Equal(size, picture.Size);
                return Array.ConvertAll(points, p =>
                {
                    Color c = picture.GetPixel(p.X, p.Y);
                    // Each channel above 128 becomes 255 and the rest become 0, which absorbs JPEG
                    // drift; for example, 250,8,3 reads as pure red.
                    return Color.FromArgb(c.R > 128 ? 255 : 0, c.G > 128 ? 255 : 0, c.B > 128 ? 255 : 0).ToArgb();
                });
            }
        }
    }

    public class ImagePageTests
    {
        [Fact]
        public void TheTextPageDrawsTheTypedTextOnTheChosenSide()
        {
            using (FormTextPage page = new FormTextPage())
            {
                page.Show();
                // The preview is checked in its top 40 rows, split at x 160 into a left and a
                // right half.
                PictureScrollPanel preview = Forms.Field<PictureScrollPanel>(page, "pictureScrollPanel1");
                Forms.Field<TextBox>(page, "txtWord").Text = "WWW";
                // The preview is checked only after KeyUp is raised on the text box.
                Forms.Raise(Forms.Field<TextBox>(page, "txtWord"), "KeyUp", new KeyEventArgs(Keys.W));
                Assert.True(Inked((Bitmap)preview.Picture, 0, 160));
                Assert.False(Inked((Bitmap)preview.Picture, 160, 320));
                Forms.Field<RadioButton>(page, "btnRight").PerformClick();
                Assert.False(Inked((Bitmap)preview.Picture, 0, 160));
                Assert.True(Inked((Bitmap)preview.Picture, 160, 320));
                // An alpha of 0 must leave no ink in the first 320 columns.
                Forms.Field<TrackBar>(page, "trackBarAlpha").Value = 0;
                Assert.False(Inked((Bitmap)preview.Picture, 0, 320));
            }
        }

        [Fact]
        public void TheFontButtonGivesThePreviewTheChosenFamily()
        {
            using (FormTextPage page = new FormTextPage())
            {
                page.Show();
                Forms.Field<TextBox>(page, "txtWord").Text = "Wim";
                Forms.Raise(Forms.Field<TextBox>(page, "txtWord"), "KeyUp", new KeyEventArgs(Keys.W));
                PictureScrollPanel preview = Forms.Field<PictureScrollPanel>(page, "pictureScrollPanel1");
                Bitmap before = new Bitmap(preview.Picture);
                string mono = FontFamily.GenericMonospace.Name;
                // Choose answers the font dialog that btnFontChange opens. It takes the first open
                // form other than the page, picks the list box holding the monospace family name,
                // selects that name and clicks OK.
                void Choose(object s, EventArgs e)
                {
                    Application.Idle -= Choose;
                    Form dialog = Application.OpenForms.Cast<Form>().First(f => f != page);
                    ListBox families = dialog.Controls.OfType<ListBox>().First(l => l.FindStringExact(mono) >= 0);
                    families.SelectedIndex = families.FindStringExact(mono);
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
                Application.Idle += Choose;
                Forms.Field<Button>(page, "btnFontChange").PerformClick();
                // Unhooked again in case the handler never ran, so it cannot fire during a later
                // test.
                Application.Idle -= Choose;
                Assert.Equal(mono, Forms.Field<FontClass>(page, "myFontClass").Family.Name);
                Bitmap after = (Bitmap)preview.Picture;
                // Some pixel in the left 160 by 40 area must differ from the copy taken before,
                // showing the preview was redrawn in the new family.
                Assert.Contains(Enumerable.Range(0, 160), x => Enumerable.Range(0, 40).Any(y => before.GetPixel(x, y) != after.GetPixel(x, y)));
            }
        }

        /// <summary>
        /// Scans columns from `from` up to `to` minus one, capped at the picture width, over the
        /// top 40 rows, and reports the first pixel that is not pure white. A picture shorter than
        /// 40 rows makes GetPixel throw.
        /// </summary>
        private static bool Inked(Bitmap picture, int from, int to)
        {
            for (int x = from; x < Math.Min(to, picture.Width); x++)
                for (int y = 0; y < 40; y++)
                    if (picture.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) return true;
            return false;
        }

        [Fact]
        public void EachPageOpensWithItsControlsAndCloses()
        {
            MyLang.Load(LanguageType.English);
            using (FormRenderPage render = new FormRenderPage())
            {
                render.Show();
                Assert.Equal("Render", render.Text);
                Forms.Field<RadioButton>(render, "rbAll").Checked = true;
                // A MouseUp on the group box while rbAll is checked must disable the grid group.
                Forms.Raise(Forms.Field<GroupBox>(render, "gbxRenderType"), "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.False(Forms.Field<GroupBox>(render, "gbxgrid").Enabled);
            }
            // These forms are not in using blocks; their Cancel buttons must dispose them, which
            // IsDisposed checks.
            FormCropPage crop = new FormCropPage();
            crop.Show();
            Forms.Field<Button>(crop, "btnFixedOp").PerformClick();
            Assert.Equal(1, Forms.Field<int>(crop, "croptype"));
            Forms.Field<Button>(crop, "btnCancel").PerformClick();
            Assert.True(crop.IsDisposed);
            FormRedEyePage redEye = new FormRedEyePage();
            redEye.Show();
            Forms.Field<Button>(redEye, "btnCancel").PerformClick();
            Assert.True(redEye.IsDisposed);
            FormAdjustSize adjust = new FormAdjustSize();
            adjust.Show();
            Assert.Equal(4, Forms.Field<ComboBox>(adjust, "comboBoxBackColor").Items.Count);
            Forms.Field<Button>(adjust, "buttonCancel").PerformClick();
            Assert.True(adjust.IsDisposed);
            FormSlideShow show = new FormSlideShow();
            show.Show();
            // Pressing Space on the slide show must close and dispose it.
            Forms.Raise(show, "KeyDown", new KeyEventArgs(Keys.Space));
            Assert.True(show.IsDisposed);
            Assert.Equal("crop", new PhotoCropViewer().ToolName);
        }

        [Fact]
        public void TheAdjustmentPageOpensForTheSelectedElementOnly()
        {
            PhotoEditorCtrl editor = new PhotoEditorCtrl();
            FormBrightnessPage2 opened = null;
            // On each idle tick, Close looks for the brightness page among the open forms. When
            // found, it records the page, checks its colour mode and closes it so the modal call
            // returns; the finally removes the handler even if the test fails.
            Application.Idle += Close;
            void Close(object s, EventArgs e)
            {
                foreach (Form f in Application.OpenForms)
                    if (f is FormBrightnessPage2 page) { opened = page; Assert.Equal("hue", Forms.Field<string>(page, "currentColorMode")); page.Close(); return; }
            }
            try
            {
                // With no element yet, OpenAdjustmentTool must open nothing. After a template
                // element is added, the same call must open the page with mode "hue" for the "Hue"
                // argument.
                editor.OpenAdjustmentTool("Hue");
                Assert.Null(opened);
                editor.AddNewPhotoFromTemplate("1");
                editor.OpenAdjustmentTool("Hue");
                Assert.NotNull(opened);
            }
            finally
            {
                Application.Idle -= Close;
            }
        }
    }

    public class IniTests
    {
        [Fact]
        public void WriteValueAddsReplacesAndRemovesKeysAndSections()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
            // Section and key names match without regard to case. Writing page/WIDTH replaces
            // Page/Width in its place and takes the new key spelling, but keeps the old section
            // header.
            INI.WriteValue("Page", "Width", "800", file);
            INI.WriteValue("Page", "Height", "600", file);
            INI.WriteValue("Album", "Name", "Trip", file);
            INI.WriteValue("page", "WIDTH", "1024", file);
            Assert.Equal(new[] { "[Page]", "WIDTH=1024", "Height=600", "[Album]", "Name=Trip" }, File.ReadAllLines(file));
            // A null value removes one key; a null key removes the whole section with all its
            // keys.
            INI.WriteValue("Page", "Height", null, file);
            INI.WriteValue("Album", null, null, file);
            Assert.Equal(new[] { "[Page]", "WIDTH=1024" }, File.ReadAllLines(file));
        }
    }
}
