/*
 * xUnit tests that drive the program's projects, dialogs and small controls through their public
 * members, by raising events or clicking buttons, and then assert on the state left behind. Tests
 * that touch projects build a fresh folder under the temp path and point AppInfo.paraTable's
 * "ProjectsPath" at it. Shared instances such as FlyProject.GetNowProject and the PhotosManager
 * from CreatePhotoBookManager persist across tests, so a test that needs a known state sets it
 * first. Links are checked through SystemBrowser.LastAddress, which holds the address from the
 * latest Open call.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _Ixtaro_PhotoFactory;
using _ixtaroFactory;
using _ixtaroFactory.ClientForm;
using _ixtaroFactory.Manager;
using _ixtaroTools;
using MultiLanguage;
using Xunit;

namespace Tests
{
    public class ProjectTests
    {
        [Fact]
        public void ASavedProjectIsReadBackWholeAndBecomesTheCurrentOne()
        {
            FlyProject project = FlyProject.GetNowProject();
            // GetNowProject hands back the same instance on each call until LoadFlyProject
            // replaces it, as the check at 702 shows.
            Assert.Same(project, FlyProject.GetNowProject());
            // A GUID-named folder keeps each run's files apart from earlier runs and other tests.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            project.ProjectSavePath = folder;
            project.ProjectName = "Trip";
            // A real table and row are added so the round trip checks the project's data as well
            // as its name.
            DataTable pages = project.ProjectValueData.Tables.Add("Pages");
            pages.Columns.Add("Name");
            pages.Rows.Add("Cover");
            string told = "";
            // Each handler appends to told, so the assert at 698 checks order: ProjectSaveing
            // fires before NeedSaveChanged, giving "saving saved".
            project.ProjectSaveing += (s, e) => told += "saving ";
            project.NeedSaveChanged += (s, e) => told += "saved";
            project.Save();
            Assert.Equal("saving saved", told);
            Assert.False(project.IsNeesSave);
            // The loaded path is the SaveAs folder plus ProjectName and ".fly", here
            // copy/Trip.fly, while the earlier Save left Trip.fly in the first folder (checked at
            // 708).
            project.SaveAs(Path.Combine(folder, "copy"));
            FlyProject loaded = FlyProject.LoadFlyProject(Path.Combine(folder, "copy", "Trip.fly"));
            Assert.Same(loaded, FlyProject.GetNowProject());
            // Loading builds a new object instead of reusing the one that was saved.
            Assert.NotSame(project, loaded);
            Assert.Equal("Trip", loaded.ProjectName);
            Assert.Equal(ProjectType.DB, loaded.MyPropertype);
            // The test never sets the type or the prefix, so these asserts pin the values any
            // project read back from disk carries.
            Assert.Equal("Temp_", loaded.ProjectValueData.Prefix);
            Assert.Equal("Cover", loaded.ProjectValueData.Tables["Pages"].Rows[0]["Name"]);
            Assert.True(File.Exists(Path.Combine(folder, "Trip.fly")));
        }

        [Fact]
        public void TheSharedPhotoManagersHaveTheirFoldersUnderTheStartFolder()
        {
            // Each call returns the one shared photo book manager, which is a different object
            // from the project photo manager.
            Assert.Same(PhotosManager.CreatePhotoBookManager(), PhotosManager.CreatePhotoBookManager());
            Assert.NotSame(PhotosManager.CreatePhotoBookManager(), PhotosManager.CreateProjectPhotoManager());
            Assert.StartsWith(Application.StartupPath, PhotosManager.CreateProjectPhotoManager().AppPath_pages);
        }
    }

    public class ProjectDialogTests
    {
        [Fact]
        public void SaveProjectOffersTheFirstFreeNameTakesATypedOneAndCancelSavesNothing()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Worked case for the offered name: Album is taken, Album1 is taken by the folder
            // album1 despite the case difference, and Album2 exists only as a file, so "Album2" is
            // the first free name.
            Directory.CreateDirectory(Path.Combine(folder, "Album"));
            Directory.CreateDirectory(Path.Combine(folder, "album1"));
            File.WriteAllText(Path.Combine(folder, "Album2"), "a file, not a project");
            AppInfo.paraTable = new Hashtable { { "ProjectsPath", folder } };
            FormSaveProj save = new FormSaveProj("Album");
            save.Show();
            Assert.Equal("Album2", Forms.Field<TextBox>(save, "txtProjName").Text);
            // OK closes with DialogResult.OK and keeps the offered name.
            Forms.Field<Button>(save, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, save.DialogResult);
            Assert.Equal("Album2", save.SaveProjectName);
            // SaveProjectName follows the text box directly, so a typed name is returned without
            // pressing OK again.
            Forms.Field<TextBox>(save, "txtProjName").Text = "Holiday";
            Assert.Equal("Holiday", save.SaveProjectName);
            // Cancel sets the name to null and disposes the dialog.
            Forms.Field<Button>(save, "btnCancel").PerformClick();
            Assert.Null(save.SaveProjectName);
            Assert.True(save.IsDisposed);
            // The save-as dialog offers the same first free name and also tracks typed text.
            using (FormSaveAsProj saveAs = new FormSaveAsProj("Album"))
            {
                saveAs.Show();
                Assert.Equal("Album2", saveAs.SaveProjectName);
                Forms.Field<TextBox>(saveAs, "txtProjName").Text = "Holiday";
                Assert.Equal("Holiday", saveAs.SaveProjectName);
            }
        }

        [Fact]
        public void OpenProjectListsTheSavedProjectsAndEnterOpensOne()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // A folder holding no saved project yields no row, as the empty grid at 758 shows.
            Directory.CreateDirectory(Path.Combine(folder, "NotAProject"));
            AppInfo.paraTable = new Hashtable { { "ProjectsPath", folder } };
            using (FormOpenProj none = new FormOpenProj())
            {
                Assert.Equal(0, Forms.Field<DataGridView>(none, "dgvProjName").Rows.Count);
            }
            // The shared project is renamed and saved twice so that two project folders exist
            // before the dialog lists them.
            FlyProject project = FlyProject.GetNowProject();
            foreach (string name in new[] { "Beach", "Wedding" })
            {
                project.ProjectName = name;
                project.ProjectSavePath = Path.Combine(folder, name);
                project.Save();
            }
            FormOpenProj open = new FormOpenProj();
            open.Show();
            DataGridView grid = Forms.Field<DataGridView>(open, "dgvProjName");
            // The names are sorted before comparing because the grid's row order is not what is
            // being tested.
            Assert.Equal(new[] { "Beach", "Wedding" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).OrderBy(n => n));
            DataGridViewRow wedding = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Wedding");
            grid.CurrentCell = wedding.Cells[0];
            // Enter on the grid opens the current row: IsOpen is set, the dialog is disposed, and
            // OpenProjPath loads the Wedding project.
            Forms.Raise(grid, "PreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Enter));
            Assert.True(open.IsOpen);
            Assert.True(open.IsDisposed);
            Assert.Equal("Wedding", FlyProject.LoadFlyProject(open.OpenProjPath).ProjectName);
        }
    }

    public class PageSortTests
    {
        [Fact]
        public void DroppingAPageOnAnotherMovesItThere()
        {
            PhotosManager pages = PhotosManager.CreatePhotoBookManager();
            // The shared manager is cleared first, since earlier tests may have left pages in it.
            pages.Clear();
            foreach (string name in new[] { "one", "two", "three" })
            {
                PhotoBookPage page = new PhotoBookPage(name, new Bitmap(20, 20));
                page.SetXmlInnerUnChangeNeedSave("<page/>");
                pages.Add(page);
            }
            using (Form form = new Form { ClientSize = new Size(600, 300) })
            {
                UC_PicSort sort = new UC_PicSort { Dock = DockStyle.Fill };
                form.Controls.Add(sort);
                form.Show();
                // Pumping messages lets the list view lay out its items so that Items[2].Bounds is
                // real.
                Application.DoEvents();
                ListView list = sort.DragListview.myListView;
                DragEventArgs dropped = null;
                sort.DragDrop += (s, e) => dropped = e;
                Rectangle target = list.Items[2].Bounds;
                // The drop point is the centre of the third item, converted to screen coordinates
                // because DragEventArgs carries screen positions.
                Point drop = list.PointToScreen(new Point(target.X + target.Width / 2, target.Y + target.Height / 2));
                DragEventArgs e2 = new DragEventArgs(new DataObject(list.Items[0]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move);
                Forms.Raise(list, "DragDrop", e2);
                Assert.Same(e2, dropped);
                // Worked case: "one" dropped on "three" turns one, two, three into two, three,
                // one, and the manager and the list must agree.
                Assert.Equal(new[] { "two", "three", "one" }, pages.Select(p => p.PageName));
                Assert.Equal(new[] { "two", "three", "one" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }
    }

    public class TemplateDialogTests
    {
        [Fact]
        public void TheTemplateManagerReloadsItsListFromTheCatalogue()
        {
            // Builds the template catalogue that the reload reads; three entries are expected in
            // flowLayoutPanel after the reload.
            TemplateListTests.MakeCatalogue();
            using (FormTemplateManager manager = new FormTemplateManager())
            {
                manager.Show();
                Forms.Field<Button>(manager, "btnReload").PerformClick();
                Assert.Equal(3, Forms.Find<FlowLayoutPanel>(manager, "flowLayoutPanel").Controls.Count);
            }
        }

        [Fact]
        public void SelectTemplateSetShowsItsTitleInTheLanguageAsked()
        {
            // Every loaded language is tried with both flag values: the button text follows the
            // constructor flag, not the loaded language, and the "f080" entry must read the same
            // after the dialogs close.
            foreach (LanguageType setting in new[] { LanguageType.Chinese, LanguageType.English })
            {
                MyLang.Load(setting);
                string size = MyLang.ReadEntry("f080", "form");
                foreach (bool chinese in new[] { true, false })
                {
                    using (FormSelectTemplateSet select = new FormSelectTemplateSet("C1", "Wedding", chinese))
                    {
                        select.Show();
                        Assert.Equal("Wedding", Forms.Field<Label>(select, "lblTitle").Text);
                        Assert.Equal(chinese ? "确定" : "OK", Forms.Field<Button>(select, "btnOK").Text);
                    }
                }
                Assert.Equal(size, MyLang.ReadEntry("f080", "form"));
            }
        }
    }

    public class OutputDialogTests
    {
        [Fact]
        public void TheOutputDialogsHandBackWhatIsTypedAndChosen()
        {
            FormSwfOutPut swf = new FormSwfOutPut();
            swf.Show();
            Forms.Field<TextBox>(swf, "txtFile").Text = "album.swf";
            Forms.Field<Button>(swf, "btnSWFPreview").PerformClick();
            // The preview leaves PicTicket at 5.
            Assert.Equal(5, swf.PicTicket);
            swf.Close();
            // FileName is still readable after Close.
            Assert.Equal("album.swf", swf.FileName);
            FormAviOutPut avi = new FormAviOutPut();
            avi.Show();
            Forms.Field<TextBox>(avi, "txtFile").Text = "album.avi";
            Forms.Field<TextBox>(avi, "txtMusic").Text = "song.mp3";
            // The link is raised with a null link; the handler closes the dialog and keeps both
            // typed paths.
            Forms.Raise(Forms.Field<LinkLabel>(avi, "lkOK"), "LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.True(avi.IsDisposed);
            Assert.Equal("album.avi", avi.FileName);
            Assert.Equal("song.mp3", avi.MusicPath);
            FormJpgOutput jpg = new FormJpgOutput();
            jpg.Show();
            // The size starts at Small, and choosing Large in the combo box is what the dialog
            // reports after closing.
            Assert.Equal(outJpgSize.Small, jpg.JpgSize);
            Forms.Field<TextBox>(jpg, "txtPath").Text = "pictures";
            Forms.Field<ComboBox>(jpg, "cmbJpgSize").SelectedItem = outJpgSize.Large;
            Forms.Field<Button>(jpg, "btnClose").PerformClick();
            Assert.True(jpg.IsDisposed);
            Assert.Equal("pictures", jpg.OutPutPath);
            Assert.Equal(outJpgSize.Large, jpg.JpgSize);
        }
    }

    public class WebAndLinkTests
    {
        [Fact]
        public void LinksReachTheBrowser()
        {
            FormMessageBox message = new FormMessageBox();
            message.Show();
            // The service button opens its page, which the test reads back from LastAddress.
            Forms.Field<Button>(message, "btnService").PerformClick();
            Assert.Equal("http://www.vendor-support.example/service.htm", SystemBrowser.LastAddress);
            message.Close();
            UC_EleTree tree = new UC_EleTree();
            // Find with true searches child controls at every depth for the control named
            // linkLabel.
            Forms.Raise(tree.Controls.Find("linkLabel", true)[0], "LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal("http://www.photomaker.example/templates/sucai.htm", SystemBrowser.LastAddress);
        }

        [Fact]
        public void HelpOpensItsPageAndOrderItsBrowsers()
        {
            using (FormHelp help = new FormHelp())
            {
                // The help page may sit under either the startup path or the base directory, so
                // either one passes.
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "help", "5Ixtaro_Help.htm")) || File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help", "5Ixtaro_Help.htm")));
                Assert.False(Forms.Field<WebBrowser>(help, "wbHelp").IsWebBrowserContextMenuEnabled);
            }
            using (FormOrder order = new FormOrder("en", 1))
            {
                Assert.NotNull(Forms.Field<WebBrowser>(order, "webBrowser1"));
            }
        }
    }

    public class SmallScreenTests
    {
        [Fact]
        public void TheImageTableLaysOutItsButtonsInARow()
        {
            ImageTable table = new ImageTable { ButtonWidth = 50, ButtonHeight = 20, ButtonCount = 5, ButtonVisableCount = 3 };
            // Five buttons of 50 by 20 are created with three visible; the second lands at 58,4
            // and the last two stay hidden.
            table.Size = new Size(400, 40);
            Assert.Equal(5, table.Controls.Count);
            Assert.Equal(new Rectangle(58, 4, 50, 20), table.Controls[1].Bounds);
            Assert.Equal(new[] { true, true, true, false, false }, table.Controls.Cast<Control>().Select(c => c.Visible));
        }

        [Fact]
        public void GetSkinGivesTheImageOfASkinFileAndNothingForAMissingOne()
        {
            string folder = Path.Combine(Application.StartupPath, "skin", "Over");
            // The skin file is written under the startup path's skin/Over folder.
            Directory.CreateDirectory(folder);
            using (Bitmap red = new Bitmap(3, 2))
            {
                red.SetPixel(0, 0, Color.Red);
                red.Save(Path.Combine(folder, "button.png"));
            }
            string started = Environment.CurrentDirectory;
            // Moving the current directory to the temp path shows that GetSkin finds the file from
            // the startup folder rather than from the current directory.
            Environment.CurrentDirectory = Path.GetTempPath();
            Image skin = Skin.GetSkin("button.png", SkinPath.OverPath);
            Environment.CurrentDirectory = started;
            Assert.Equal(new Size(3, 2), skin.Size);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)skin).GetPixel(0, 0).ToArgb());
            // With no folder argument the same file name gives null, because the file exists only
            // in the Over folder.
            Assert.Null(Skin.GetSkin("button.png"));
        }

        [Fact]
        public void TheSmallScreensOpenAndCloseAsTold()
        {
            ePhoto.FormAbout about = new ePhoto.FormAbout("me");
            about.Show();
            // A left click on the about box closes and disposes it.
            Forms.Raise(about, "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(about.IsDisposed);
            using (FrmWait wait = new FrmWait(new System.ComponentModel.BackgroundWorker()))
            {
                wait.Show();
                Assert.True(Forms.Field<ProgressBar>(wait, "progSend").Visible);
            }
            using (FrmWait2 wait = new FrmWait2())
            {
                // The progress bar must not overlap the wait label.
                Assert.False(Forms.Field<ProgressBar>(wait, "progSend2").Bounds.IntersectsWith(Forms.Find<Label>(wait, "lblWait").Bounds));
            }
        }
    }

    public class ApplicationIniTests
    {
        [Fact]
        public void ElementIniWritesTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
            // The file must hold exactly the section header and one key=value line.
            element.INI.WriteValue("Element", "Name", "Frame", file);
            Assert.Equal(new[] { "[Element]", "Name=Frame" }, File.ReadAllLines(file));
        }
    }
}
