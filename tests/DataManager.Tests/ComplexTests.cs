/*
 * Tests for managing complexes through the ManageApt dialog and for choosing one in the main
 * window's combo, which filters each device page's serial list by the chosen complex's aID. Name
 * and Choose drive the dialog's text box, buttons and list by control name.
 */
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class ComplexTests
    {
        static void Name(ManageApt f, string name, string button)
        {
            Get<TextBox>(f, "text_name").Text = name;
            Get<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// FindStringExact returns -1 for an absent name, which leaves no entry selected.
        /// </summary>
        static void Choose(ManageApt f, string name)
        {
            ListBox list = Get<ListBox>(f, "list_Apt");
            list.SelectedIndex = list.FindStringExact(name);
        }

        [Fact]
        public void ManageComplexesAndChooseOne()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                Answer<ManageApt>(f =>
                {
                    Name(f, "Sakura", "btn_add");
                    Name(f, "Momo", "btn_add");
                    Choose(f, "Momo");
                    // Renaming keeps the row's aID, so Momo, added second with aID 2, ends up as
                    // 2|Ume.
                    Name(f, "Ume", "btn_rename");
                    Choose(f, "Sakura");
                    // The delete confirmation is the single pLang[32] message, answered with the
                    // default Yes.
                    Get<Button>(f, "btn_del").PerformClick();
                    Get<Button>(f, "btn_close").PerformClick();
                });
                Click(app, "aPTToolStripMenuItem");
                Assert.Equal(new[] { app.pLang[32] }, Messages);
                Assert.Equal(new[] { "2|Ume" }, Rows("select aID, aName from Apt"));
                ToolStripComboBox combo = (ToolStripComboBox)Field(app, "menu_Combo");
                Assert.Equal(new object[] { app.sLang[57], "Ume" }, combo.Items.Cast<object>());

                // T1 and F1 belong to Ume's aID 2 and X1 to the deleted complex 1, so only T1 and
                // F1 may appear after choosing Ume.
                Sql("insert into Locks(aID, lSN, lType) values(2, 'T1', 0), (2, 'F1', 7), (1, 'X1', 0)");
                combo.SelectedIndex = 1;
                Assert.Equal(new[] { "T1" }, ((ListView)Field(app, "tb_lst_Sn")).Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "F1" }, ((ListView)Field(app, "e5_lst_Sn")).Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("i-TouchSlim TB - 1" + app.sLang[86], ((LinkLabel)Field(app, "no_tbLink")).Text);
                // lType 7 counts on the E5000 link, giving "E5000 - 1" for F1.
                Assert.Equal("E5000 - 1" + app.sLang[86], ((LinkLabel)Field(app, "no_e5Link")).Text);
                Click(app, "tBToolStripMenuItem");
                // The TB menu item opens tab 1.
                Assert.Equal(1, ((TabControl)Field(app, "tabControl1")).SelectedIndex);
                Close(app);
            });
        }

        [Fact]
        public void EmptyOrDuplicateNamesAreRefused()
        {
            Fresh();
            Sql("insert into Apt(aName) values('Sakura'), ('Momo')");
            Ui(() =>
            {
                MainApp app = Start();
                Answer<ManageApt>(f =>
                {
                    // A blank name, a duplicate add and a rename onto an existing name each show
                    // pLang[2] and change no row.
                    Name(f, "  ", "btn_add");
                    Name(f, "Sakura", "btn_add");
                    Choose(f, "Momo");
                    Name(f, "Sakura", "btn_rename");
                    Get<Button>(f, "btn_close").PerformClick();
                });
                Click(app, "aPTToolStripMenuItem");
                Assert.Equal(Enumerable.Repeat(app.pLang[2], 3), Messages);
                Assert.Equal(new[] { "Sakura", "Momo" }, Rows("select aName from Apt"));
                Close(app);
            });
        }

        [Fact]
        public void ThePlaceholderEntryLoadsNothing()
        {
            Fresh();
            Sql("insert into Apt(aName) values('Sakura')");
            Sql("insert into Locks(aID, lSN, lType) values(1, 'T1', 0)");
            Ui(() =>
            {
                MainApp app = Start();
                ToolStripComboBox combo = (ToolStripComboBox)Field(app, "menu_Combo");
                // Choosing the complex and then the placeholder at index 0 must load nothing new:
                // the tab is 9, aptID stays 1 and the TB list still holds T1.
                combo.SelectedIndex = 1;
                combo.SelectedIndex = 0;
                Assert.Equal(9, ((TabControl)Field(app, "tabControl1")).SelectedIndex);
                Assert.Equal(1, app.wInfo.aptID);
                Assert.Single(((ListView)Field(app, "tb_lst_Sn")).Items.Cast<ListViewItem>());
                Close(app);
            });
        }
    }
}
