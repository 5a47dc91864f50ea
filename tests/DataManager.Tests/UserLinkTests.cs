/*
 * Drives the user-link editor of each device page: adding users to a device, editing and deleting
 * a link, picking a location and sorting the grid. It also checks the refusals for a full device,
 * bad user numbers, elevator floors and master quotas. The local OpenDevice adds users and one
 * lock of the page's lType before the shared harness opens the page, and Pages is indexed by that
 * same workType. PickFirstUser, Fill and SelectRow repeat the clicks of a person at the form.
 * Links reads the resulting rows in ullID order, so each test can compare them with expected
 * fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class UserLinkTests
    {
        /// <summary>
        /// Index i is the page prefix of workType i, the same number passed to OpenDevice as lType.
        /// </summary>
        static readonly string[] Pages = { "tb", "it", "exe", "lock", "tr", "ele", "im", "e5" };
        /// <summary>
        /// Each row reads uID, ullType, location, password, ullTemp1, dong and room, with nulls as
        /// empty text. On im and exe, ullTemp1 holds the user number (001 in the expected rows).
        /// </summary>
        const string Links = "select uID, ullType, coalesce(ullLocation,''), coalesce(ullPW,''), coalesce(ullTemp1,''), coalesce(ullDong,''), coalesce(ullRoom,'') from UserLinkLock order by ullID";

        /// <summary>Opens the page of workType t with one device (lType t) and users Kim and Lee.</summary>
        static MainApp OpenDevice(int t, string users = "('01 02 03 04 05 FF FF FF', 'Kim'), ('02 02 03 04 05 FF FF FF', 'Lee')")
        {
            // Users are inserted first, so with the default list Kim is uID 1 and Lee uID 2, the
            // uIDs the expected rows show.
            Sql("insert into Users(uIDM, uName) values" + users);
            Sql("insert into Locks(aID, lSN, lType) values(1, 'S1', " + t + ")");
            return Harness.OpenDevice(t);
        }

        static void Text(MainApp app, string box, string text) { ((TextBox)Field(app, box)).Text = text; }
        static void Check(MainApp app, string box, bool on) { ((CheckBox)Field(app, box)).Checked = on; }

        static void SelectRow(MainApp app, string p, int row)
        {
            DataGridView g = (DataGridView)Field(app, p + "u_grid");
            g.ClearSelection();
            g.Rows[row].Selected = true;
            // The tb and e5 pages are also sent a CellClick for the row, while the other pages get
            // only the selection.
            if (p == "tb" || p == "e5") Call(app, p + "u_grid_CellClick", g, new DataGridViewCellEventArgs(0, row));
        }

        static void PickFirstUser(MainApp app, string p)
        {
            // The answer picks the first entry of the user list. It is queued before the New click
            // that opens SelectUser.
            Answer<SelectUser>(f =>
            {
                Get<ListView>(f, "list_User").Items[0].Selected = true;
                Get<Button>(f, "btn_ok").PerformClick();
            });
            Click(app, p + "u_btn_New");
        }

        /// <summary>Fills the family's own fields of a link.</summary>
        static void Fill(MainApp app, string p, int k)
        {
            // The location box names differ in spelling per page, so they are listed in Pages
            // order and looked up by prefix.
            string loc = new[] { "tbu_text_Location", "itu_text_location", "exeu_text_location", "locku_text_Location",
                                 "tru_text_Location", "eleu_text_Location", "imu_text_location", "e5u_txt_Location" }[Array.IndexOf(Pages, p)];
            Text(app, loc, "L" + k);
            switch (p)
            {
                // For k = 0 and 1, im and exe get the number 001 then 002 and the password 120
                // then 121.
                case "im": case "exe": Text(app, p + "u_text_no", "00" + (k + 1)); Text(app, p + "u_text_pw", "12" + k); break;
                case "lock": Check(app, "locku_chk_master", k == 0); break;
                case "tr": Text(app, "tru_text_Dong", "1" + k); Text(app, "tru_text_Ho", "10" + k); break;
                case "e5": Text(app, "e5u_txt_dong", "1" + k); Text(app, "e5u_txt_ho", "10" + k); break;
                // The elevator's first link is a master with floor 03, and the second is an
                // ordinary link with floor 04.
                case "ele": Check(app, "eleu_chk_master", k == 0); Text(app, "eleu_text_ploor", "0" + (k + 3)); break;
            }
        }

        /// <summary>
        /// Worked case for workType 5: the first link is stored as type 0 with no dong even though
        /// floor 03 was typed. The second link keeps its floor 04 as dong, and the edited row is
        /// the first link with location Hall.
        /// </summary>
        [Theory]
        [InlineData(0, "1|1|L0|||||2|1|L1|||||1|1|Hall||||")]
        [InlineData(1, "1|1|L0|||||2|1|L1|||||1|1|Hall||||")]
        [InlineData(2, "1|1|L0|120|001|||2|1|L1|121|002|||1|1|Hall|120|001||")]
        [InlineData(3, "1|0|L0|||||2|1|L1|||||1|0|Hall||||")]
        [InlineData(4, "1|1|L0|||10|100|2|1|L1|||11|101|1|1|Hall|||10|100")]
        [InlineData(5, "1|0|L0|||||2|1|L1|||04||1|0|Hall||||")]
        [InlineData(6, "1|1|L0|120|001|||2|1|L1|121|002|||1|1|Hall|120|001||")]
        [InlineData(7, "1|1|L0|||10|100|2|1|L1|||11|101|1|1|Hall|||10|100")]
        public void GiveTwoUsersAccessEditOneAndRemoveIt(int t, string expected)
        {
            Fresh();
            string p = Pages[t];
            Ui(() =>
            {
                MainApp app = OpenDevice(t);
                // Both passes use PickFirstUser, yet the rows get uID 1 and then uID 2, so the
                // list's first entry is a different user the second time.
                for (int k = 0; k < 2; k++)
                {
                    PickFirstUser(app, p);
                    Fill(app, p, k);
                    Click(app, p + "u_btn_Save");
                }
                string[] added = Rows(Links);
                Assert.Equal(2, ((DataGridView)Field(app, p + "u_grid")).Rows.Count);

                SelectRow(app, p, 0);
                Text(app, new[] { "tbu_text_Location", "itu_text_location", "exeu_text_location", "locku_text_Location",
                                  "tru_text_Location", "eleu_text_Location", "imu_text_location", "e5u_txt_Location" }[t], "Hall");
                Click(app, p + "u_btn_Save");
                // The edited row is read as row 0 after the save. The final check that only this
                // row is left after one delete proves the edit changed the link in place.
                string edited = Rows(Links)[0];

                SelectRow(app, p, 1);
                Click(app, p + "u_btn_Del");
                // The expected string joins the two added rows and the edited row with |, seven
                // fields each.
                Assert.Equal(expected, string.Join("|", added) + "|" + edited);
                Assert.Equal(new[] { edited }, Rows(Links));
                // The last message has to end with pLang[9]; any text before it is not checked.
                Assert.Equal(app.pLang[9], Messages.Last().Substring(Messages.Last().IndexOf(app.pLang[9])));
                Close(app);
            });
        }
    
        static MouseEventArgs LeftClick { get { return new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0); } }

        [Fact]
        public void LocationComesFromTheLocationListAndTheGridSortsByCardAndName()
        {
            Fresh();
            Ui(() =>
            {
                // Card order and name order disagree here (Lee's 01 FF sorts before Kim's 02 FF),
                // so each sort column gives a different order.
                MainApp app = OpenDevice(0, "('02 FF', 'Kim'), ('01 FF', 'Lee')");
                Sql("insert into UserLinkLock(uID, lID, ullType) values(1, 1, '1'), (2, 1, '1')");
                // SelectSn is called after the links are written with Sql, so the page shows them.
                Call(app, "SelectSn");
                Answer<ManageLocation>(f =>
                {
                    Get<TextBox>(f, "text_name").Text = "Lobby";
                    Get<Button>(f, "btn_add").PerformClick();
                    Get<Button>(f, "btn_ok").PerformClick();
                });
                // The left click in the location box is followed by the queued ManageLocation
                // answer, which adds Lobby and confirms. Afterwards the box shows Lobby and the
                // database holds it.
                Call(app, "tbu_text_Location_MouseClick", null, LeftClick);
                Assert.Equal("Lobby", ((TextBox)Field(app, "tbu_text_Location")).Text);
                Assert.Equal("Lobby", app.mDB.aGetLocation("Lobby").loName);

                DataGridView g = app.tbu_grid;
                Func<int, string[]> column = c => g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[c].FormattedValue).ToArray();
                foreach (int c in new[] { 10, 11 })
                {
                    Call(app, "tbu_grid_ColumnHeaderMouseClick", g, new DataGridViewCellMouseEventArgs(c, -1, 0, 0, LeftClick));
                    string[] a = column(c);
                    Call(app, "tbu_grid_ColumnHeaderMouseClick", g, new DataGridViewCellMouseEventArgs(c, -1, 0, 0, LeftClick));
                    string[] b = column(c);
                    // With two rows, the check takes whichever of a and b starts with the lower
                    // value as the ascending sort and compares it with an ordinal sort. The other
                    // click must give the exact reverse.
                    Assert.Equal(a.OrderBy(x => x, StringComparer.Ordinal), a[0].CompareTo(a[1]) < 0 ? a : b);
                    Assert.Equal(a.Reverse(), b);
                }
                Close(app);
            });
        }

        [Fact]
        public void FullDeviceRefusesAnotherUser()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = OpenDevice(0);
                // A recursive CTE adds 100 links for uIDs 1001 to 1100 before the new user is
                // tried.
                Sql("with recursive n(i) as (select 1 union all select i + 1 from n where i < 100) insert into UserLinkLock(uID, lID, ullType) select 1000 + i, 1, '1' from n");
                Call(app, "SelectSn");
                PickFirstUser(app, "tb");
                Click(app, "tbu_btn_Save");
                Assert.Equal(new[] { app.pLang[7] }, Messages);
                // The refused user adds no row, so the count stays at 100.
                Assert.Equal(100, Rows(Links).Length);
                Close(app);
            });
        }

        [Theory]
        [InlineData("im", 6)]
        [InlineData("exe", 2)]
        public void UserNumberMustBeDigitsInRangeAndFree(string p, int t)
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = OpenDevice(t);
                // User 2 already holds the number 007 on this device.
                Sql("insert into UserLinkLock(uID, lID, ullType, ullTemp1) values(2, 1, '1', '007')");
                Call(app, "SelectSn");
                TextBox no = (TextBox)Field(app, p + "u_text_no");
                no.Text = "abc";
                Call(app, p + "u_text_no_Leave", no, EventArgs.Empty);
                Assert.Equal("", no.Text);
                // Here 501 fails the range check and 7 is padded to three digits. The four
                // messages asserted below come, in order, from these checks and the two refused
                // saves.
                no.Text = "501";
                Call(app, p + "u_text_no_Leave", no, EventArgs.Empty);
                no.Text = "7";
                Call(app, p + "u_text_no_Leave", no, EventArgs.Empty);
                Assert.Equal("007", no.Text);
                KeyPressEventArgs letter = new KeyPressEventArgs('x');
                Call(app, p + "u_text_pw_KeyPress", null, letter);
                Assert.True(letter.Handled);

                PickFirstUser(app, p);
                // An empty number and the taken 007 are both refused, so only the seeded link
                // remains.
                no.Text = "";
                Click(app, p + "u_btn_Save");
                no.Text = "007";
                Click(app, p + "u_btn_Save");
                Assert.Equal(new[] { app.pLang[0], app.pLang[13], app.pLang[11], app.pLang[12] }, Messages);
                Assert.Single(Rows(Links));
                Close(app);
            });
        }

        [Fact]
        public void ElevatorNeedsAFloorInRangeAndKeepsTheMasterQuota()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = OpenDevice(5);
                // Five links of type 0 fill the elevator's master quota before the test begins.
                Sql("with recursive n(i) as (select 1 union all select i + 1 from n where i < 5) insert into UserLinkLock(uID, lID, ullType) select 1000 + i, 1, '0' from n");
                Call(app, "SelectSn");
                TextBox floor = (TextBox)Field(app, "eleu_text_ploor");
                floor.Text = "1a";
                Call(app, "eleu_text_ploor_Leave", floor, EventArgs.Empty);
                Assert.Equal("", floor.Text);
                // 16 is cleared just like 1a.
                floor.Text = "16";
                Call(app, "eleu_text_ploor_Leave", floor, EventArgs.Empty);
                Assert.Equal("", floor.Text);
                PickFirstUser(app, "ele");
                Check(app, "eleu_chk_master", false);
                Click(app, "eleu_btn_Save");
                Check(app, "eleu_chk_master", true);
                Click(app, "eleu_btn_Save");
                // Neither save adds a row: the ordinary link was left without a floor, and the
                // master would pass the quota of five.
                Assert.Equal(new[] { app.pLang[0], app.pLang[18], app.pLang[16], app.pLang[17] }, Messages);
                Assert.Equal(5, Rows(Links).Length);
                Close(app);
            });
        }

        [Fact]
        public void LockItKeepsTheMasterQuota()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = OpenDevice(3);
                Sql("with recursive n(i) as (select 1 union all select i + 1 from n where i < 5) insert into UserLinkLock(uID, lID, ullType) select 1000 + i, 1, '0' from n");
                Call(app, "SelectSn");
                // The box shows the master count against the limit, here 5 of 5.
                Assert.Equal("5/ 5", ((TextBox)Field(app, "lock_text_mq")).Text);
                PickFirstUser(app, "lock");
                Check(app, "locku_chk_master", true);
                Click(app, "locku_btn_Save");
                Check(app, "locku_chk_master", false);
                Click(app, "locku_btn_Save");
                // The master save is refused with pLang[14]. The ordinary save after it is stored
                // as uID 1 with type 1 and empty fields.
                Assert.Equal(app.pLang[14], Messages[0]);
                Assert.Equal("1|1|||||", Rows(Links).Last());
                Close(app);
            });
        }
    }
}
