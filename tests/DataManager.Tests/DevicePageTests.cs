/*
 * Tests for the device pages. Each page is reached through its menu item and named by a control
 * prefix such as tb or e5, with u and e variants for the user and event sides. The theory walks
 * one page from the user grid to the imported logs and back, then adds, saves and deletes devices.
 * The other tests check the 100-user limit on a TB device and that device pages need a chosen
 * complex.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class DevicePageTests
    {
        /// <summary>A device of the family with one user link and one imported log of one event.</summary>
        static void Device(int lType, string sn)
        {
            // Sets up one user, one device of the given lType in complex 1, a UserLinkLock row
            // holding the text Gate, one storage, and one event whose card ID matches the user's.
            Sql("insert into Users(uIDM, uName) values('01 02 03 04 05 FF FF FF', 'Kim')");
            Sql("insert into Locks(aID, lSN, lType) values(1, '" + sn + "', " + lType + ")");
            Sql("insert into UserLinkLock values(null, 1, 1, '1234', '03', '00101', '1', 'Gate', '001', null)");
            Sql("insert into Storages(lID, stName, stTemp1) values(1, '24-03-16 20:00:00', 'T')");
            Sql("insert into Events values(null, 1, 1, '2403150801', '01', '01 02 03 04 05 FF FF FF', '03', '00101')");
        }

        static ListView List(MainApp app, string name) { return (ListView)Field(app, name); }

        [Theory]
        [InlineData("tb", "tBToolStripMenuItem", "tb_lst_Sn", "tb_text_location", "tbu_btn_change", "tbe_btn_Change", 0, 1, "tbe_text_Location")]
        [InlineData("it", "pASSCAToolStripMenuItem", "it_lst_sn", "it_text_location", "itu_btn_Change", "ite_btn_Change", 1, 2, "ite_text_location")]
        [InlineData("im", "mADOCAToolStripMenuItem", "im_lst_sn", "im_text_location", "imu_btn_Change", "ime_btn_Change", 6, 3, "ime_text_location")]
        [InlineData("exe", "ExeToolStripMenuItem", "exe_lst_sn", "exe_text_location", "exeu_btn_Change", "exee_btn_Change", 2, 4, "exee_text_location")]
        [InlineData("lock", "lOCKITToolStripMenuItem", "lock_lst_sn", "lock_text_location", "locku_btn_Change", "locke_btn_Change", 3, 5, "locke_text_Location")]
        [InlineData("tr", "tOUCHREADER1ToolStripMenuItem", "tr_lst_sn", "tr_text_location", "tru_btn_Change", "tre_btn_Change", 4, 6, "tre_text_Location")]
        [InlineData("ele", "eLEVATORToolStripMenuItem", "ele_lst_sn", "ele_text_Location", "eleu_btn_Change", "elee_btn_Change", 5, 7, "elee_text_Location")]
        [InlineData("e5", "e5000ToolStripMenuItem", "e5_lst_Sn", "e5_txt_location", "e5u_btn_change", "e5e_btn_Change", 7, 10, "e5e_txt_Location")]
        public void WorkWithADevicePage(string p, string menu, string snList, string location, string toEvents, string toUsers, int lType, int tab, string eventLocation)
        {
            Fresh();
            Device(lType, "S1");
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                Click(app, menu);
                Assert.Equal(tab, ((TabControl)Field(app, "tabControl1")).SelectedIndex);
                ListView sn = List(app, snList);
                sn.Items[0].Selected = true;
                DataGridView users = (DataGridView)Field(app, p + "u_grid");
                Assert.Single(users.Rows.Cast<DataGridViewRow>());
                // Column 11 of the user grid shows Kim, the linked user's name.
                Assert.Equal("Kim", users.Rows[0].Cells[11].FormattedValue);

                // the event side, with the device's logs, and back
                Click(app, toEvents);
                ListView logs = List(app, p + "_lst_storage");
                Assert.True(logs.Visible);
                Assert.Equal(0, ((SplitContainer)Field(app, p + "_split")).SplitterDistance);
                logs.Items[0].Selected = true;
                DataGridView events = (DataGridView)Field(app, p + "e_grid");
                Assert.Single(events.Rows.Cast<DataGridViewRow>());
                events.ClearSelection();
                events.Rows[0].Selected = true;
                // Selecting the event row fills the event location box with Gate, the text stored
                // in the link row.
                Assert.Equal("Gate", ((TextBox)Field(app, eventLocation)).Text);
                // Deleting with the default Yes answer removes the log and its event, shows
                // pLang[30] once and empties the storage list.
                Click(app, "deleteToolStripMenuItem");
                Assert.Equal(app.pLang[30], Messages.Single());
                Assert.Empty(logs.Items);
                Assert.Empty(Rows("select * from Storages"));
                Assert.Empty(Rows("select * from Events"));
                Click(app, toUsers);
                Assert.False(logs.Visible);

                // a new device, then the same serial again, which adds nothing
                Answer<InputSn>(f => { Get<TextBox>(f, "text_sn").Text = "S2"; Get<Button>(f, "btn_ok").PerformClick(); });
                // InputSn is answered with S2 twice; the second time the serial already exists, so
                // no row is added and no message box appears, which keeps pLang[4] at Messages[1]
                // below.
                Click(app, p + "_btn_New");
                Answer<InputSn>(f => { Get<TextBox>(f, "text_sn").Text = "S2"; Get<Button>(f, "btn_ok").PerformClick(); });
                Click(app, p + "_btn_New");
                Assert.Equal(new[] { "S1", "S2" }, sn.Items.Cast<ListViewItem>().Select(i => i.Text));
                // New devices take the lType of the page they were added from.
                Assert.Equal(new[] { "S1|" + lType, "S2|" + lType }, Rows("select lSN, lType from Locks"));

                // the location is saved
                sn.Items[1].Selected = false;
                // Clearing the second item first leaves S1 as the only selection, so the save
                // targets it.
                sn.Items[0].Selected = true;
                ((TextBox)Field(app, location)).Text = "North gate";
                Click(app, p + "_btn_Save");
                Assert.Equal("North gate", Rows("select lName from Locks where lSN = 'S1'").Single());

                // deleting the device takes its links with it
                Click(app, p + "_btn_Del");
                // Messages[0] is still the pLang[30] from the log delete; the device delete adds
                // pLang[4].
                Assert.Equal(app.pLang[4], Messages[1]);
                Assert.Equal(new[] { "S2" }, sn.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "S2" }, Rows("select lSN from Locks"));
                // The device's UserLinkLock rows go with it, leaving the table empty.
                Assert.Empty(Rows("select * from UserLinkLock"));
                Close(app);
            });
        }

        [Fact]
        public void UserCountTurnsRedWhenTheDeviceIsFull()
        {
            Fresh();
            Sql("insert into Locks(aID, lSN, lType) values(1, 'S1', 0)");
            // A recursive query inserts 99 users with card IDs 01 to 99, each then linked to
            // device 1 with ullType '1'.
            Sql("with recursive n(i) as (select 1 union all select i + 1 from n where i < 99) insert into Users(uIDM) select printf('%02d', i) from n");
            Sql("insert into UserLinkLock(uID, lID, ullType) select uID, 1, '1' from Users");
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                Click(app, "tBToolStripMenuItem");
                ListView sn = List(app, "tb_lst_Sn");
                TextBox count = (TextBox)Field(app, "tb_text_cq");
                sn.Items[0].Selected = true;
                // 99 links against the limit of 100 read "99/ 100" in black.
                Assert.Equal("99/ 100", count.Text);
                Assert.Equal(Color.Black, count.ForeColor);
                // The 100th user gets uID 100 after the 99 before it, so this link reaches the
                // limit.
                Sql("insert into Users(uIDM) values('100')");
                Sql("insert into UserLinkLock(uID, lID, ullType) values(100, 1, '1')");
                // Switching to the event side and back, then calling SelectSn, makes the page read
                // the device again before the count is checked.
                Click(app, "tbu_btn_change");
                Click(app, "tbe_btn_Change");
                Call(app, "SelectSn");
                Assert.Equal("100/ 100", count.Text);
                Assert.Equal(Color.Red, count.ForeColor);
                Close(app);
            });
        }

        [Fact]
        public void DevicePagesNeedAComplex()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                Click(app, "tBToolStripMenuItem");
                Click(app, "e5000ToolStripMenuItem");
                // Without a chosen complex, each menu item shows sLang[58] and the main window
                // stays on tab 9.
                Assert.Equal(new[] { app.sLang[58], app.sLang[58] }, Messages);
                Assert.Equal(9, ((TabControl)Field(app, "tabControl1")).SelectedIndex);
                Close(app);
            });
        }
    }
}
