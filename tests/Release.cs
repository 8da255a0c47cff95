/*
 * Checks the release screens, the address dialog and the slide-show builder by driving their
 * private controls. The message and release dialogs must dispose themselves when their image
 * buttons are clicked, the address dialog accepts only a well-formed address, and CreatePPT
 * exposes its entry effects and template path. The link check reads SystemBrowser.LastAddress
 * after the label click.
 */
using System.Linq;
using System.Windows.Forms;
using _ixtaroFactory.Manager;
using Microsoft.Office.Interop.PowerPoint;
using MultiLanguage;
using UpdateRelease;
using Xunit;

namespace Tests
{
    public class ReleaseDataTests
    {
        [Fact]
        public void TheReleaseScreensShowTheirTextFollowTheirLinkAndClose()
        {
            FormMegShow message = new FormMegShow("New templates are ready.");
            message.Show();
            Assert.Equal("New templates are ready.", Forms.Field<Label>(message, "label_shuoming").Text);
            Forms.Raise(Forms.Field<Label>(message, "label3"), "Click");
            Assert.Equal("http://www.vendor.example/index.php", SystemBrowser.LastAddress);
            Forms.Raise(Forms.Field<_ixtaroFactory.ImageButton>(message, "iButton1"), "Click");
            Assert.True(message.IsDisposed);
            FromReleseData release = new FromReleseData(false);
            release.Show();
            Forms.Raise(Forms.Field<_ixtaroFactory.ImageButton>(release, "CmdCancel"), "Click");
            Assert.True(release.IsDisposed);
            // In Chinese the address dialog's label must read "地址"; English is restored at the end
            // of the test.
            MyLang.Load(LanguageType.Chinese);
            using (FormAddUrl add = new FormAddUrl())
            {
                add.Show();
                Assert.Equal("地址", Forms.Field<Label>(add, "label1").Text);
                // A text that is not an address must leave UrlLink null and the dialog open; a
                // well-formed one then sets UrlLink, returns OK and disposes the dialog.
                Forms.Field<TextBox>(add, "textBox_url").Text = "not an address";
                Forms.Field<Button>(add, "button_ok").PerformClick();
                Assert.Null(add.UrlLink);
                Assert.False(add.IsDisposed);
                Forms.Field<TextBox>(add, "textBox_url").Text = "http://www.example.com/album/a.htm";
                Forms.Field<Button>(add, "button_ok").PerformClick();
                Assert.Equal("http://www.example.com/album/a.htm", add.UrlLink);
                Assert.Equal(DialogResult.OK, add.DialogResult);
                Assert.True(add.IsDisposed);
            }
            MyLang.Load(LanguageType.English);
        }
    }

    public class SlideShowSettingsTests
    {
        [Fact]
        public void CreatePptHoldsTheTenEffectsInOrderAndTheDefaultTemplate()
        {
            CreatePPT ppt = new CreatePPT();
            // The private array must hold ten entries, with ppEffectRandom at both zero-based
            // positions 5 and 7.
            PpEntryEffect[] effects = Forms.Field<PpEntryEffect[]>(ppt, "pptAnimationEffects");
            Assert.Equal(new[] { PpEntryEffect.ppEffectNone, PpEntryEffect.ppEffectCoverRightUp, PpEntryEffect.ppEffectRandomBarsVertical, PpEntryEffect.ppEffectCoverLeftUp,
                PpEntryEffect.ppEffectRandomBarsHorizontal, PpEntryEffect.ppEffectRandom, PpEntryEffect.ppEffectBoxIn, PpEntryEffect.ppEffectRandom,
                PpEntryEffect.ppEffectSplitHorizontalIn, PpEntryEffect.ppEffectCrawlFromDown }, effects);
            // By default the template sits in the config folder under the startup path; setting it
            // replaces the whole path, here with a bare file name.
            Assert.Equal(Application.StartupPath + "\\config\\5dfly.pot", ppt.PPt_Template);
            ppt.PPt_Template = "album.pot";
            Assert.Equal("album.pot", ppt.PPt_Template);
            // Close is expected to set the private isBe flag.
            ppt.Close();
            Assert.True(Forms.Field<bool>(ppt, "isBe"));
        }
    }
}
