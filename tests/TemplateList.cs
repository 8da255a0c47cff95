/*
 * Seeds a catalogue of categories, a subcategory, template sets and templates through the
 * data-access classes, then drives UCTemplate's three combo boxes to check which templates it
 * lists and in what order. Shown renders the listing as "name#sequence" pairs, so a whole listing
 * compares as one string. MakeCatalogue runs before initSet, whose listing is built from these
 * rows. A last test checks which buttons dispose the two add dialogs.
 */
using System.Linq;
using System.Windows.Forms;
using Lanvaria.Access.BLL;
using Template;
using Xunit;
using Model = Lanvaria.Access.Model;

namespace Tests
{
    public class TemplateListTests
    {
        /// <summary>
        /// Category "Albums" with set "Wedding" (templates w3, w1, w2 in sequence 3, 1, 2; w2 in
        /// subcategory "Portrait") and set "Travel" (t1, t2); category "Cards" with no set.
        /// </summary>
        public static void MakeCatalogue()
        {
            Catalogue.Create();
            new TBLTEMPLATE_SET_CATEGORY().Add(new Model.TBLTEMPLATE_SET_CATEGORY { I_Template_Set_Category_ID = "C1", VC_Category_Name = "Albums" });
            new TBLTEMPLATE_SET_CATEGORY().Add(new Model.TBLTEMPLATE_SET_CATEGORY { I_Template_Set_Category_ID = "C2", VC_Category_Name = "Cards" });
            new TBLSUBCATEGORY().Add(new Model.TBLSUBCATEGORY { I_SubCategory_ID = "S1", VC_SubCategory_Name = "Portrait", Vc_Template_Set_Category_ID = "C1" });
            new TBLTEMPLATE_SET().Add(new Model.TBLTEMPLATE_SET { I_Template_Set_ID = "W", VC_Set_Name = "Wedding", I_Template_Set_Category_ID = "C1" });
            new TBLTEMPLATE_SET().Add(new Model.TBLTEMPLATE_SET { I_Template_Set_ID = "T", VC_Set_Name = "Travel", I_Template_Set_Category_ID = "C1" });
            // Tuples are (set id, template id, sequence); w3 is added first with sequence 3, so
            // the listed order must come from sequence, not from insertion. Every template but w2
            // gets subcategory S0, which has no TBLSUBCATEGORY row.
            foreach (var t in new[] { ("W", "w3", 3), ("W", "w1", 1), ("W", "w2", 2), ("T", "t1", 1), ("T", "t2", 2) })
            {
                new TBLTEMPLATE().Add(new Model.TBLTEMPLATE { I_Template_ID = t.Item2, I_Template_Name = "name " + t.Item2, I_SubCategory_ID = t.Item2 == "w2" ? "S1" : "S0" });
                new TBLTEMPLATE_SET_DETAIL().Add(new Model.TBLTEMPLATE_SET_DETAIL { I_Template_Set_ID = t.Item1, I_Template_ID = t.Item2, I_Sequence = t.Item3 });
            }
        }

        private static string Shown(UCTemplate list)
        {
            // Each UCItem shows its name in chk and its sequence in txtSeq, e.g. "name w1#1"; Cast
            // throws if the panel holds any other control.
            return string.Join(",", Forms.Find<FlowLayoutPanel>(list, "flowLayoutPanel").Controls.Cast<UCItem>().Select(i => i.chk.Text + "#" + i.txtSeq.Text));
        }

        [Fact]
        public void TheListShowsTheChosenSetsTemplatesInSequence()
        {
            MakeCatalogue();
            using (Form form = new Form())
            {
                UCTemplate list = new UCTemplate();
                form.Controls.Add(list);
                form.Show();
                list.initSet();
                // Wedding is the first set, and its templates appear sorted by sequence 1, 2, 3
                // though added as 3, 1, 2.
                Assert.Equal("name w1#1,name w2#2,name w3#3", Shown(list));
                Forms.Find<ComboBox>(list, "comboBox2").SelectedIndex = 1;
                Assert.Equal("name t1#1,name t2#2", Shown(list));
                Forms.Find<ComboBox>(list, "comboBox2").SelectedIndex = 0;
                Forms.Find<ComboBox>(list, "comboBox3").SelectedIndex = 1;
                // The second comboBox3 entry narrows Wedding to subcategory Portrait, which holds
                // only w2, still shown with its set sequence 2.
                Assert.Equal("name w2#2", Shown(list));
                Forms.Find<ComboBox>(list, "comboBox1").SelectedIndex = 1;
                // Cards has no set, so comboBox2 empties and the list shows nothing.
                Assert.Equal(0, Forms.Find<ComboBox>(list, "comboBox2").Items.Count);
                Assert.Equal("", Shown(list));
            }
        }
    
        [Fact]
        public void TheAddDialogsCloseOnCancelAndFormAdd2StaysOpenOnOk()
        {
            FormAdd add = new FormAdd();
            add.Show();
            Forms.Field<Button>(add, "button2").PerformClick();
            Assert.True(add.IsDisposed);
            FormAdd2 add2 = new FormAdd2();
            add2.Show();
            // FormAdd2's button1 must leave the dialog open, while button2 on either dialog
            // disposes it.
            Forms.Field<Button>(add2, "button1").PerformClick();
            Assert.False(add2.IsDisposed);
            Forms.Field<Button>(add2, "button2").PerformClick();
            Assert.True(add2.IsDisposed);
        }
    }
}
