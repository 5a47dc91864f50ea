/*
 * Tests for three small dialogs: SelectUser's filtering and result fields, InputSn's refusal of a
 * blank serial, and closing SelectTxt without a choice.
 */
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class DialogTests
    {
        [Fact]
        public void SelectUserLeavesOutLinkedUsersAndTakesImportedOnes()
        {
            Fresh();
            Sql("insert into Users(uIDM, uName, uNameChn) values('01', 'Kim', 'Jin'), ('02', null, null), ('03', 'Lee', '')");
            // User 1 is linked to device 7 and so is left out; user 3 is linked only to device 8
            // and stays listed.
            Sql("insert into UserLinkLock(uID, lID, ullType) values(1, 7, '1'), (3, 8, '1')");
            Ui(() =>
            {
                MainApp app = Start();
                // The dialog is built before its answer is queued; the answer runs only once
                // ShowDialog makes it visible.
                SelectUser select = new SelectUser(app, 7);
                Answer<SelectUser>(f =>
                {
                    ListView list = Get<ListView>(f, "list_User");
                    Assert.Equal(new[] { "02", "03" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    list.Items[0].Selected = true;
                    Get<Button>(f, "btn_ok").PerformClick();
                });
                Assert.Equal(DialogResult.OK, select.ShowDialog());
                // User 2's null names come back as an empty tName.
                Assert.Equal(new object[] { "02", "", 2 }, new object[] { select.tIdm, select.tName, select.tuid });
                Close(app);
            });
        }

        [Fact]
        public void InputSnRefusesAnEmptySerialAndSelectTxtClosedChoosesNothing()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = Start();
                InputSn input = new InputSn(app, "");
                Answer<InputSn>(f =>
                {
                    Get<TextBox>(f, "text_sn").Text = "  ";
                    // A blank serial shows pLang[31] and keeps the dialog open for the second try.
                    Get<Button>(f, "btn_ok").PerformClick();
                    Get<TextBox>(f, "text_sn").Text = "S9";
                    Get<Button>(f, "btn_ok").PerformClick();
                });
                Assert.Equal(DialogResult.Yes, input.ShowDialog());
                Assert.Equal("S9", input.text);
                Assert.Equal(new[] { app.pLang[31] }, Messages);

                Answer<SelectTxt>(f => f.Close());
                Click(app, "saveTxtToolStripMenuItem");
                // Only the earlier pLang[31] is recorded, so the closed SelectTxt added no
                // message.
                Assert.Single(Messages);
                Close(app);
            });
        }
    }
}
