/*
 * Tests the save commands of the device pages against data seeded by Device: CSV export of the
 * card list and the event log, text export of the shown device for each of the eight workTypes,
 * the ASCA header choice, and text export of a whole complex. Each test resets the data with
 * Fresh, adds rows with Sql, then drives the forms inside Ui, queuing every dialog answer before
 * the menu click that opens the dialog. A text export is checked by deleting every link, importing
 * the saved files and comparing the Links rows with those read before the save. Old files made
 * immutable with chattr exercise the path where an existing file cannot be deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// Reads each link by card IDm rather than by uID or ullID and orders by device, then card.
        /// The rows read before a save and after a reimport then compare equal, whatever ullID
        /// values the reimported links get.
        /// </summary>
        const string Links = "select u.uIDM, l.lID, l.ullType, coalesce(l.ullPW,''), coalesce(l.ullTemp1,''), coalesce(l.ullDong,''), coalesce(l.ullRoom,'') " +
                             "from UserLinkLock l join Users u on u.uID = l.uID order by l.lID, u.uIDM";

        /// <summary>A device S1 of workType t whose two links hold the family's fields.</summary>
        static void Device(int t)
        {
            // WorkTypes 0 and 4 get cards ending in FF FF FF and the others get eight distinct
            // bytes, so both card forms pass through the saved files.
            bool five = t == 0 || t == 4;
            Sql("insert into Users(uIDM, uName) values('01 02 03 04 05" + (five ? " FF FF FF" : " 06 07 08") + "', 'Kim'), ('11 12 13 14 15" + (five ? " FF FF FF" : " 16 17 18") + "', 'Lee')");
            Sql("insert into Locks(aID, lSN, lType) values(1, 'S1', " + t + ")");
            Sql("insert into Storages(lID, stName, stTemp1) values(1, '24-03-16 20:00:00', 'T')");
            // Copies one event per user row, so the device has two events, each carrying a user's
            // IDm.
            Sql("insert into Events select null, 1, 1, '2403150801', '01', uIDM, '03', '00101' from Users");
            // Only workTypes 2 and 6 carry a password and a user number; for every other type both
            // values stay null.
            string pw = t == 2 || t == 6 ? "'1234'" : "null", no = t == 2 || t == 6 ? "'007'" : "null";
            // the E5000 text layout holds the cards only, and an elevator master has no floor
            string dong = t == 4 ? "'12'" : t == 5 ? "'03'" : "null", room = t == 4 ? "'F1203'" : "null";
            // The first link, Kim's, is named Gate and has type '0' for workTypes 3 and 5 and '1'
            // otherwise. For workType 5 it gets null where Lee's link gets the dong value '03'.
            Sql("insert into UserLinkLock values(null, 1, 1, " + pw + ", " + (t == 5 ? "null" : dong) + ", " + room + ", '" + (t == 3 || t == 5 ? "0" : "1") + "', 'Gate', " + no + ", null)");
            // The second link, Lee's, is an ordinary '1' link named Hall. Where the first link has
            // a password and number, this one gets '99' and '012'.
            Sql("insert into UserLinkLock values(null, 2, 1, " + (pw == "null" ? "null" : "'99'") + ", " + dong + ", " + room + ", '1', 'Hall', " + (no == "null" ? "null" : "'012'") + ", null)");
        }

        /// <summary>
        /// Queues the display choice in SelectTxt, the folder and, when header names a button, the
        /// SelectorASCA choice, and only then clicks Save Txt. The click must come last because the
        /// dialogs open during it.
        /// </summary>
        static void SaveTxtOfDisplay(MainApp app, string folder, string header = null)
        {
            Answer<SelectTxt>(f => Get<Button>(f, "btn_dis").PerformClick());
            AnswerPath(folder);
            if (header != null) Answer<SelectorASCA>(f => Get<Button>(f, header).PerformClick());
            Click(app, "saveTxtToolStripMenuItem");
        }

        /// <summary>Sets or clears the immutable flag, which keeps even root from deleting or writing a file.</summary>
        static void Chattr(string flag, params string[] files)
        {
            // Waits for each chattr run, so the flag is set before the save that follows and
            // cleared before the folder is used again.
            foreach (string f in files)
                using (System.Diagnostics.Process p = System.Diagnostics.Process.Start("chattr", flag + " " + f)) p.WaitForExit();
        }

        [Fact]
        public void SaveCardListAndEventLogAsCsv()
        {
            Fresh();
            Device(0);
            string folder = NewFolder();
            Ui(() =>
            {
                MainApp app = OpenDevice(0);
                AnswerPath(folder);
                // The first save runs on the card-list page and writes CS1_. After tbu_btn_change
                // the same menu item writes the event log as ES1_.
                Click(app, "saveCsvToolStripMenuItem");
                Click(app, "tbu_btn_change");
                AnswerPath(folder);
                Click(app, "saveCsvToolStripMenuItem");
                // With no folder answered, the save gives up with pLang[36]. The assertion also
                // shows that the two saves before it raised no message.
                AnswerPath();
                Click(app, "saveCsvToolStripMenuItem");
                Assert.Equal(new[] { app.pLang[36] }, Messages);
                // an old file that cannot be deleted is reported, and nothing is written over it
                string locked = NewFolder();
                // Makes names for this minute and the next, so a file with the save's own stamp
                // exists even if the clock passes a minute boundary before the save runs.
                string[] old = new[] { DateTime.Now, DateTime.Now.AddMinutes(1) }.Select(d => Path.Combine(locked, "ES1_" + d.ToString("yyyyMMddHHmm") + ".csv")).ToArray();
                foreach (string f in old) File.WriteAllText(f, "old");
                Chattr("+i", old);
                try { AnswerPath(locked); Click(app, "saveCsvToolStripMenuItem"); }
                finally { Chattr("-i", old); }
                // The report of the undeletable file is the second-last message, not the last one.
                Assert.StartsWith(app.pLang[37], Messages[Messages.Count - 2]);
                Assert.All(old, f => Assert.Equal("old", File.ReadAllText(f)));
                // the event side refuses a text file and writes none
                SaveTxtOfDisplay(app, folder);
                Assert.Equal(app.pLang[35], Messages.Last());
                Close(app);
            });
            // Only the two CSV files are in the folder, which also proves the refused text save
            // wrote nothing. Sorting puts CS1_ before ES1_.
            string[] files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            Assert.Equal(2, files.Length);
            Assert.Matches(@"^CS1_\d{12}\.csv$", files[0]);
            Assert.Matches(@"^ES1_\d{12}\.csv$", files[1]);
            string[] cards = File.ReadAllLines(Path.Combine(folder, files[0]), Encoding.GetEncoding("Shift_JIS"));
            Assert.StartsWith("Card List", cards[0]);
            Assert.Contains("Sakura", cards[4]);
            Assert.Equal("01 02 03 04 05 FF FF FF,Kim,Gate", cards[6]);
            string[] events = File.ReadAllLines(Path.Combine(folder, files[1]), Encoding.GetEncoding("Shift_JIS"));
            Assert.StartsWith("Event Log", events[0]);
            Assert.Equal(8, events.Length);
        }

        /// <summary>
        /// WorkTypes 1 and 6 are given a SelectorASCA button to press, while the other six save
        /// without one. Each case saves CS1.txt, removes every link, imports the file and expects
        /// the same Links rows, with Locks still holding only S1.
        /// </summary>
        [Theory]
        [InlineData(0, null), InlineData(1, "btn_it"), InlineData(2, null), InlineData(3, null), InlineData(4, null),
         InlineData(5, null), InlineData(6, "btn_asca"), InlineData(7, null)]
        public void EachFamilysTextFileReadsBackWithTheSameCards(int t, string header)
        {
            Fresh();
            Device(t);
            string folder = NewFolder();
            Ui(() =>
            {
                MainApp app = OpenDevice(t);
                string[] before = Rows(Links);
                SaveTxtOfDisplay(app, folder, header);
                string file = Path.Combine(folder, "CS1.txt");
                Assert.True(File.Exists(file));
                Sql("delete from UserLinkLock");
                Import(app, file);
                Assert.Equal(before, Rows(Links));
                Assert.Single(Rows("select * from Locks"));
                Close(app);
            });
        }

        /// <summary>
        /// Saving twice over the same CS1.txt replaces it, so its first line follows the last
        /// header chosen. Then a No reply, and later an immutable file with a Yes reply, both leave
        /// the IT header in place.
        /// </summary>
        [Fact]
        public void AscaHeaderChoiceAndOverwriteRefusal()
        {
            Fresh();
            Device(1);
            string folder = NewFolder();
            Ui(() =>
            {
                MainApp app = OpenDevice(1);
                string file = Path.Combine(folder, "CS1.txt");
                SaveTxtOfDisplay(app, folder, "btn_asca");
                Assert.Equal("MODEL NO : ASCA_PASSCA", File.ReadLines(file).First());
                SaveTxtOfDisplay(app, folder, "btn_it");
                Assert.Equal("MODEL NO : IT LOCK PASSCA", File.ReadLines(file).First());
                // With No as the reply, the save stops with pLang[36]. No header choice is queued
                // for this attempt.
                Reply = DialogResult.No;
                AnswerPath(folder);
                Answer<SelectTxt>(f => Get<Button>(f, "btn_dis").PerformClick());
                Click(app, "saveTxtToolStripMenuItem");
                Assert.Equal(app.pLang[36], Messages.Last());
                Assert.Equal("MODEL NO : IT LOCK PASSCA", File.ReadLines(file).First());

                // a file that cannot be deleted is reported and kept as it was
                Reply = DialogResult.Yes;
                // Reply is back to Yes, so the save goes on to the old file, which the immutable
                // flag keeps from being deleted.
                Chattr("+i", file);
                try { SaveTxtOfDisplay(app, folder, "btn_asca"); }
                finally { Chattr("-i", file); }
                Assert.StartsWith(app.pLang[37], Messages[Messages.Count - 2]);
                Assert.Equal("MODEL NO : IT LOCK PASSCA", File.ReadLines(file).First());
                Close(app);
            });
        }

        /// <summary>
        /// Two devices of one complex are saved in one run as CS1.txt and CS2.txt: S1 with Device's
        /// links and S2 with a single link for user 2. Importing both files must restore the same
        /// Links rows.
        /// </summary>
        [Fact]
        public void SaveTheDevicesOfAWholeComplex()
        {
            Fresh();
            Device(0);
            Sql("insert into Locks(aID, lSN, lType) values(1, 'S2', 0)");
            Sql("insert into UserLinkLock values(null, 2, 2, null, null, null, '1', null, null, null)");
            string folder = NewFolder();
            Ui(() =>
            {
                Sql("insert into Apt(aName) values('Sakura')");
                MainApp app = Start();
                Answer<SelectTxt>(f => Get<Button>(f, "btn_apt").PerformClick());
                Answer<SelectAptTxt>(f => { Get<ComboBox>(f, "combo_Apt").SelectedIndex = 0; Get<Button>(f, "btn_ok").PerformClick(); });
                // The SepciesSel answer queues the folder itself, presses btn_TB and closes the
                // form, so the path answer only exists once that dialog is showing.
                Answer<SepciesSel>(f => { AnswerPath(folder); Get<Button>(f, "btn_TB").PerformClick(); f.Close(); });
                Click(app, "saveTxtToolStripMenuItem");
                Assert.Equal(new[] { "CS1.txt", "CS2.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
                string[] before = Rows(Links);
                Sql("delete from UserLinkLock");
                ((ToolStripComboBox)Field(app, "menu_Combo")).SelectedIndex = 1;
                // The import runs with the second entry of menu_Combo selected and takes both
                // files in one call.
                Import(app, Path.Combine(folder, "CS1.txt"), Path.Combine(folder, "CS2.txt"));
                Assert.Equal(before, Rows(Links));
                Close(app);
            });
        }
    }
}
