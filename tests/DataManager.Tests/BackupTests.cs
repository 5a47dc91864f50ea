/*
 * Tests for the Data menu's backup and restore, the overview page's device links and pictures, and
 * the about box and exit, each on a fresh database driven on the shared UI thread. Message boxes
 * are answered with Harness.Reply, so the Messages list records which confirmations appeared and
 * where a No stopped the flow.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class BackupTests
    {
        [Fact]
        public void BackUpChangeAndRestore()
        {
            Fresh();
            string folder = NewFolder();
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                AnswerPath(folder);
                Click(app, "dataBackupToolStripMenuItem");
                string backup = Path.Combine(folder, "SBData.db");
                Assert.True(File.Exists(backup));

                // Changes the live database after the backup, so a successful restore shows up as
                // the name going back to Sakura.
                Sql("update Apt set aName = 'Changed'");
                AnswerPath(backup);
                Click(app, "dataRestoreToolStripMenuItem");
                // The backup shows pLang[21]; the restore then shows pLang[22] to pLang[24], all
                // answered Yes.
                Assert.Equal(new[] { app.pLang[21], app.pLang[22], app.pLang[23], app.pLang[24] }, Messages);
                // Reloads the combo from the restored database before reading it; index 0 is the
                // placeholder entry.
                Call(app, "initComboMenu");
                Assert.Equal("Sakura", ((ToolStripComboBox)Field(app, "menu_Combo")).Items[1]);
                Close(app);
            });
        }

        [Fact]
        public void DeclinedOverwriteKeepsTheBackupAndDeclinedRestoreChangesNothing()
        {
            Fresh();
            string folder = NewFolder();
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                AnswerPath(folder);
                Click(app, "dataBackupToolStripMenuItem");
                Sql("update Apt set aName = 'Changed'");
                // From here every message box is answered No, so the second backup stops at
                // pLang[20] and the restore stops at pLang[22].
                Reply = DialogResult.No;
                AnswerPath(folder);
                Click(app, "dataBackupToolStripMenuItem");
                AnswerPath(Path.Combine(folder, "SBData.db"));
                Click(app, "dataRestoreToolStripMenuItem");
                Assert.Equal(new[] { app.pLang[21], app.pLang[20], app.pLang[22] }, Messages);
                Assert.Equal(new[] { "Changed" }, Rows("select aName from Apt"));
                // Pointing sbCon at the backup file lets Rows read it: it still holds Sakura, so
                // the declined overwrite left it untouched.
                MainApp.sbCon = "Data Source = " + Path.Combine(folder, "SBData.db");
                Assert.Equal(new[] { "Sakura" }, Rows("select aName from Apt"));
                Close(app);
            });
        }

        [Fact]
        public void OverviewLinksOpenTheirPages()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                Call(app, "no_tbLink_LinkClicked", null, null);
                Call(app, "no_e5Pic_Click", null, EventArgs.Empty);
                // With no complex chosen, a link and a picture each answer with the same sLang[58]
                // message.
                Assert.Equal(new[] { app.sLang[58], app.sLang[58] }, Messages);
                app.Dispose();
                Sql("insert into Locks(aID, lSN, lType) values(1, 'T1', 0), (1, 'T2', 0), (1, 'E1', 2)");
                app = StartWithComplex();
                TabControl tabs = (TabControl)Field(app, "tabControl1");
                string[] pages = { "tb", "it", "exe", "im", "lock", "tr", "ele", "e5" };
                int[] expected = { 1, 2, 3, 4, 5, 6, 7, 10 };
                for (int i = 0; i < pages.Length; i++)
                {
                    // Resetting to tab 9 before each click means a match proves the click itself
                    // moved the page.
                    tabs.SelectedIndex = 9;
                    Call(app, "no_" + pages[i] + "Link_LinkClicked", null, null);
                    Assert.Equal(expected[i], tabs.SelectedIndex);
                    tabs.SelectedIndex = 9;
                    Call(app, "no_" + pages[i] + "Pic_Click", null, EventArgs.Empty);
                    Assert.Equal(expected[i], tabs.SelectedIndex);
                }
                // Two lType 0 rows give the TB count of 2, followed by the sLang[86] text.
                Assert.Equal("i-TouchSlim TB - 2" + app.sLang[86], ((LinkLabel)Field(app, "no_tbLink")).Text);
                Assert.Equal("i-TouchSlim MaDoKa/ exe - 1" + app.sLang[86], ((LinkLabel)Field(app, "no_imLink")).Text);
                Close(app);
            });
        }

        [Fact]
        public void AboutBoxAndExit()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                string version = null;
                Answer<SoftwareInfomation>(f => { version = Get<Label>(f, "lbl_version").Text; Get<Button>(f, "btn_ok").PerformClick(); });
                Click(app, "infoToolStripMenuItem");
                Assert.Equal("Version 1.0.0", version);
                Click(app, "exitToolStripMenuItem");
                Assert.True(app.IsDisposed);
                ((Form)Field(app, "mUser")).Dispose();
            });
        }
    }
}
