/*
 * Runs the event search of each of the eight device families over three events. Cards A and C
 * belong to Kim and Lee, while card B has an event but no user. Each case opens the family's page,
 * selects device S1, switches to its events grid and reads the card column given by idm. Searches
 * by name, by IDm fragment, within the shown rows and with an empty box run in order, each one
 * starting from the grid the previous one left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class SearchTests
    {
        const string A = "01 02 03 04 05 FF FF FF", B = "11 12 13 14 15 FF FF FF", C = "21 22 23 24 25 FF FF FF";

        /// <summary>
        /// Each row gives the page prefix, its menu item, its device list, the button to the events
        /// page, the device lType and the grid column holding the card IDm.
        /// </summary>
        [Theory]
        [InlineData("tb", "tBToolStripMenuItem", "tb_lst_Sn", "tbu_btn_change", 0, 4)]
        [InlineData("it", "pASSCAToolStripMenuItem", "it_lst_sn", "itu_btn_Change", 1, 4)]
        [InlineData("im", "mADOCAToolStripMenuItem", "im_lst_sn", "imu_btn_Change", 6, 5)]
        [InlineData("exe", "ExeToolStripMenuItem", "exe_lst_sn", "exeu_btn_Change", 2, 5)]
        [InlineData("lock", "lOCKITToolStripMenuItem", "lock_lst_sn", "locku_btn_Change", 3, 4)]
        [InlineData("tr", "tOUCHREADER1ToolStripMenuItem", "tr_lst_sn", "tru_btn_Change", 4, 6)]
        [InlineData("ele", "eLEVATORToolStripMenuItem", "ele_lst_sn", "eleu_btn_Change", 5, 5)]
        [InlineData("e5", "e5000ToolStripMenuItem", "e5_lst_Sn", "e5u_btn_change", 7, 6)]
        public void FindNarrowAndClearTheEventsOfACard(string p, string menu, string snList, string toEvents, int lType, int idm)
        {
            Fresh();
            Sql("insert into Users(uIDM, uName) values('" + A + "', 'Kim'), ('" + C + "', 'Lee')");
            Sql("insert into Locks(aID, lSN, lType) values(1, 'S1', " + lType + ")");
            Sql("insert into Storages(lID, stName, stTemp1) values(1, '24-03-16 20:00:00', 'T')");
            foreach (string card in new[] { A, B, C })
                Sql("insert into Events values(null, 1, 1, '2403150801', '01', '" + card + "', '03', '00101')");
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                Click(app, menu);
                ((ListView)Field(app, snList)).Items[0].Selected = true;
                Click(app, toEvents);
                // The E5000 page names its search box differently from the other seven pages.
                TextBox box = (TextBox)Field(app, p == "e5" ? "e5e_txt_Serch" : p + "e_text_Serch");
                CheckBox within = (CheckBox)Field(app, p + "e_chk_serch");
                DataGridView grid = (DataGridView)Field(app, p + "e_grid");
                Func<string[]> cards = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[idm].Value).ToArray();
                Action search = () => Click(app, p + "e_btn_Serch");
                Assert.Equal(0, grid.CurrentCell.RowIndex); // as on the shown page; the searches below delete that row

                // a name finds the card's events; the text is carried to the other pages
                box.Text = "Lee";
                // Pressing Return in the box runs the search, and the name Lee finds only card C.
                Call(app, box.Name + "_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { C }, cards());
                // The tb page is checked against the it box, and every other page against the tb
                // box.
                Assert.Equal("Lee", ((TextBox)Field(app, p == "tb" ? "ite_text_Serch" : "tbe_text_Serch")).Text);

                // A fragment shared by all three cards, searched with the within box clear, brings
                // back every event.
                box.Text = "FF FF";
                search();
                Assert.Equal(new[] { A, B, C }, cards());
                within.Checked = true;
                box.Text = "01 02";
                search();
                Assert.Equal(new[] { A }, cards());
                // With within checked, the search narrows the rows on show. After 01 02 leaves
                // only A, the text 11 12 finds nothing because B is already gone.
                box.Text = "11 12";
                search();
                Assert.Empty(cards());
                within.Checked = false;
                // Clearing within searches all events again, so the same text finds B, and an
                // empty box lists all three cards.
                search();
                Assert.Equal(new[] { B }, cards());
                box.Text = "";
                search();
                Assert.Equal(new[] { A, B, C }, cards());
                Close(app);
            });
        }
    }
}
