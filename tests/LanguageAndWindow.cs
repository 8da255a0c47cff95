/*
 * Drives the language switch and the styled window through the Forms helpers, which read private
 * fields by reflection and call protected On-event methods as a mouse would. MyLang.Load sets a
 * language that later ReadEntry calls and form captions follow, so tests that check text load the
 * language they expect first. The window tests build StyleForm and inspect its Min_Max_Close
 * strip, tooltip, maximised bounds and closing.
 */
using System.Drawing;
using System.Windows.Forms;
using ephoto.form;
using MultiLanguage;
using Xunit;

namespace Tests
{
    public class LanguageTests
    {
        [Fact]
        public void TheLanguageItemsGiveForm1TheirCaptions()
        {
            // Starting in Chinese means the English captions checked below can only come from
            // clicking the English menu item.
            MyLang.Load(LanguageType.Chinese);
            using (Form1 form = new Form1())
            {
                Forms.Field<ToolStripMenuItem>(form, "englishMenuItem").PerformClick();
                Assert.Equal("Language", form.Text);
                Assert.Equal("Close", Forms.Find<Button>(form, "a0").Text);
                Assert.Equal("English", Forms.Find<Label>(form, "O100O1").Text);
                Assert.Equal("Language(&L)", Forms.Field<ToolStripMenuItem>(form, "languageMenuItem").Text);
                // firstMenuItem is expected to keep the text "toolStripMenuItem" after the switch,
                // while the other captions change.
                Assert.Equal("toolStripMenuItem", Forms.Field<ToolStripMenuItem>(form, "firstMenuItem").Text);
                Forms.Field<ToolStripMenuItem>(form, "dutchMenuItem").PerformClick();
                Assert.Equal("Taal", form.Text);
                Assert.Equal("Sluiten", Forms.Find<Button>(form, "a0").Text);
                Assert.Equal("Nederlands", Forms.Find<Label>(form, "O100O1").Text);
            }
            // Restores English, since the loaded language outlives this test and other tests read
            // text in it.
            MyLang.Load(LanguageType.English);
        }

        [Fact]
        public void ReadEntryGivesTheCurrentLanguagesEntryOrNothing()
        {
            MyLang.Load(LanguageType.English);
            Assert.Equal("Size", MyLang.ReadEntry("f080", "form"));
            Assert.Equal("Whole picture", MyLang.ReadEntry("c040", "Common1"));
            Assert.Equal("Save as template set", MyLang.ReadEntry("e001", "CreationSaveAsTempSet"));
            // A key looked up in the wrong section gives an empty string, not null or an
            // exception: "f080" exists under "form" but not under "Common1".
            Assert.Equal("", MyLang.ReadEntry("f080", "Common1"));
            MyLang.Load(LanguageType.Chinese);
            Assert.Equal("尺寸", MyLang.ReadEntry("f080", "form"));
        }
    }

    public class StyleFormTests
    {
        [Fact]
        public void TheStyledWindowShowsItsButtonsSwapsTheirImagesAndCloses()
        {
            MyLang.Load(LanguageType.English);
            StyleForm form = new StyleForm();
            form.Show();
            Application.DoEvents();
            Min_Max_Close buttons = Forms.Field<Min_Max_Close>(form, "minMaxClose");
            Assert.True(buttons.cmdMin.Visible && buttons.cmdMax.Visible && buttons.cmdClose.Visible);
            Assert.Equal("Minimize", buttons.toolTip1.GetToolTip(buttons.cmdMin));
            // Clearing the image first shows that MouseEnter itself sets a new one.
            buttons.cmdMax.Image = null;
            Forms.Raise(buttons.cmdMax, "MouseEnter");
            Assert.NotNull(buttons.cmdMax.Image);
            // No using block here, because the close button must dispose the form.
            Forms.Raise(buttons.cmdClose, "Click");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MaximisedBoundsAreTheScreenLessTheTaskbar()
        {
            using (StyleForm form = new StyleForm())
            {
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Assert.True(screen.Width > 0);
                object bounds = typeof(Form).GetProperty("MaximizedBounds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                // For example, a 1920x1080 screen with a 40-pixel taskbar gives 0,0,1920,1040.
                Assert.Equal(new Rectangle(0, 0, screen.Width, Screen.PrimaryScreen.WorkingArea.Height), bounds);
            }
        }

        [Fact]
        public void TheButtonStripNarrowsWhenAButtonHides()
        {
            using (StyleForm form = new StyleForm())
            {
                form.Show();
                Min_Max_Close buttons = Forms.Field<Min_Max_Close>(form, "minMaxClose");
                int width = buttons.Width;
                buttons.cmdMax.Visible = false;
                // Hiding the maximise button narrows the strip by exactly 22 pixels, e.g. 66
                // becomes 44, while minimise must still end at or left of close.
                Assert.Equal(width - 22, buttons.Width);
                Assert.True(buttons.cmdMin.Right <= buttons.cmdClose.Left);
            }
        }
    }
}
