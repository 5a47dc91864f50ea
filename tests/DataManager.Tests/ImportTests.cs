/*
 * Tests importing device export files into the main window and what the database holds afterwards.
 * Files writes a card-list file and an event file for one device family and returns the link and
 * event rows the import should leave. The theory imports each family into a fresh database that
 * has a complex and compares the Locks, UserLinkLock, Storages and Events tables with those rows.
 * The other tests check the device page after an import, that re-importing a card file replaces
 * links while a repeated event file is skipped, that unknown models and short files are refused,
 * and that Open needs a complex.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.DeviceFiles;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// The expected event rows store this time as digits only, so "24/03/15.08:01" becomes
        /// "2403150801".
        /// </summary>
        const string T = "24/03/15.08:01";
        /// <summary>
        /// Three five-byte and three eight-byte card IDs; families with five-byte cards are
        /// expected to store them padded by Pad.
        /// </summary>
        static readonly string[] Id5 = { "01 02 03 04 05", "11 12 13 14 15", "21 22 23 24 25" };
        static readonly string[] Id8 = { "01 02 03 04 05 06 07 08", "11 12 13 14 15 16 17 18", "21 22 23 24 25 26 27 28" };
        /// <summary>
        /// Turns a five-byte ID into the eight-byte form the import stores, so "01 02 03 04 05"
        /// becomes "01 02 03 04 05 FF FF FF".
        /// </summary>
        static string Pad(string id5) { return id5 + " FF FF FF"; }

        /// <summary>
        /// Builds a card file that has a masters block and a users block, writes it as "C" + sn +
        /// ".txt" and returns what Write returns, which callers use as the file's path.
        /// </summary>
        static string MastersAndUsers(string model, string sn, int userCount, IEnumerable<string> masters, IEnumerable<string> users, string userFiller)
        {
            // The two quantity lines carry no numbers here, and the blank lines and section titles
            // mark where each block starts.
            List<string> lines = new List<string> { "MODEL NO : " + model, "SERIAL NUMBER : " + sn, "MASTER CARD QUANTITY", "USER CARD QUANTITY", "", "", "1. MASTER CARD" };
            List<string> m = masters.ToList(), u = users.ToList();
            // There are always five master lines: the given ones first, then blank slots numbered
            // from the next position, so one master gives "01) …" followed by "02) FF…" through
            // "05) FF…".
            for (int i = 0; i < 5; i++) lines.Add(i < m.Count ? m[i] : string.Format("{0:00}) FF FF FF FF FF FF FF FF", i + 1));
            lines.AddRange(new[] { "", "", "2. USER CARD" });
            // The users block has exactly userCount lines, and every line after the given users is
            // the same userFiller text.
            for (int i = 0; i < userCount; i++) lines.Add(i < u.Count ? u[i] : userFiller);
            lines.Add("--- IDM DATA END ---");
            return Write("C" + sn + ".txt", lines);
        }

        /// <summary>Writes a C and an E file of the family; returns the links, storages and events expected.</summary>
        static string[] Files(string family, out string c, out string e, out int lType)
        {
            // Each case sets the lType the import should store and writes the C and E files. It
            // returns link rows as "ID|password part|room part|ullType", matching the Links
            // query's column order, followed by event rows that start with "2403150801".
            switch (family)
            {
                case "TB":
                    lType = 0;
                    // Two users, numbered 001 and 002, from five-byte IDs. They are expected back
                    // padded, with empty password and room parts.
                    c = C("TB", "T1", 4, 100, "100. FF FF FF FF FF", Id5.Take(2).Select((d, i) => string.Format("{0:000}. {1}", i + 1, d)));
                    e = E("TB", "T1", 3, 1000, 59, new[] { Line(59, 6, Id5[0], 42, T, 57, "03") });
                    return new[] { Pad(Id5[0]) + "|||1", Pad(Id5[1]) + "|||1", "2403150801|03|" + Pad(Id5[0]) + "||" };
                case "MADOKA5":
                    lType = 2;
                    // The slot text after "/" goes to the password column, and any leading
                    // underscores are dropped: "_1234" is expected as "1234", while "FFFFF" stays
                    // as it is. The slot number goes to the room column.
                    c = C("MADOKA", "M5", 4, 500, "FFF. FF FF FF FF FF/FFFFF", new[] { "001. " + Id5[0] + "/_1234", "015. " + Id5[1] + "/FFFFF" });
                    e = E("MADOKA", "M5", 3, 2000, 43, new[] { Line(43, 7, "015", 11, Id5[1], 26, T, 41, "05") });
                    // Here the event row's fourth column carries the slot number "015".
                    return new[] { Pad(Id5[0]) + "|1234|001|1", Pad(Id5[1]) + "|FFFFF|015|1", "2403150801|05|" + Pad(Id5[1]) + "|015|" };
                case "MADOKA8":
                    lType = 2;
                    // With eight-byte IDs no padding is expected, and "__567" loses both
                    // underscores to become "567".
                    c = C("MADOKA", "M8", 4, 500, "FFF. FF FF FF FF FF FF FF FF/FFFFF", new[] { "002. " + Id8[0] + "/__567" });
                    e = E("MADOKA", "M8", 3, 1000, 52, new[] { Line(52, 7, "002", 11, Id8[0], 35, T, 50, "00") });
                    return new[] { Id8[0] + "|567|002|1", "2403150801|00|" + Id8[0] + "|002|" };
                case "IT LOCK PASSCA":
                // Both model names share one case, so the import must map each to lType 1.
                case "ASCA_PASSCA":
                    lType = 1;
                    c = C(family, "P1", 4, 500, "500. FF FF FF FF FF FF FF FF", Id8.Select((d, i) => string.Format("{0:000}. {1}", i + 1, d)));
                    e = E(family, "P1", 3, 2000, 59, new[] { Line(59, 6, Id8[2], 42, T, 57, "01") });
                    return new[] { Id8[0] + "|||1", Id8[1] + "|||1", Id8[2] + "|||1", "2403150801|01|" + Id8[2] + "||" };
                case "IT LOCK MADOKA":
                case "ASCA_MADOKA":
                    lType = 6;
                    // A single user in slot 499 with password "777".
                    c = C(family, "I1", 4, 500, "FFF. FF FF FF FF FF FF FF FF/FFFFF", new[] { "499. " + Id8[1] + "/__777" });
                    e = E(family, "I1", 3, 2000, 52, new[] { Line(52, 7, "499", 11, Id8[1], 35, T, 50, "05") });
                    return new[] { Id8[1] + "|777|499|1", "2403150801|05|" + Id8[1] + "|499|" };
                case "NT":
                    lType = 4;
                    // NT lines carry two values after the ID: "/12/F1203" is expected as "12" in
                    // the password column and "F1203" in the room column. The all-F placeholders
                    // "/FF/FFFFF" leave both columns empty.
                    c = C("NT", "N1", 4, 2000, "2000. FF FF FF FF FF/FF/FFFFF", new[] { "0001. " + Id5[0] + "/12/F1203", "0002. " + Id5[1] + "/FF/FFFFF" });
                    e = E("NT", "N1", 3, 2500, 47, new[] { Line(47, 6, Id5[0], 21, "12", 24, "F1203", 30, T, 45, "02") });
                    return new[] { Pad(Id5[0]) + "|12|F1203|1", Pad(Id5[1]) + "|||1", "2403150801|02|" + Pad(Id5[0]) + "|12|F1203" };
                case "LOCKIT":
                    lType = 3;
                    // Masters are expected with ullType 0 and users with 1. The Links query orders
                    // by ullType, so the master row comes first.
                    c = MastersAndUsers("LOCKIT", "L1", 100, new[] { "01) " + Id8[0] }, new[] { "001) " + Id8[1], "002) " + Id8[2] }, "100) FF FF FF FF FF FF FF FF");
                    e = E("LOCKIT", "L1", 3, 1000, 59, new[] { Line(59, 6, Id8[0], 42, T, 57, "00") });
                    return new[] { Id8[0] + "|||0", Id8[1] + "|||1", Id8[2] + "|||1", "2403150801|00|" + Id8[0] + "||" };
                case "Elevator":
                    lType = 5;
                    // Elevator user lines carry a four-digit value before the ID, and it is
                    // expected as two digits: "0003" becomes "03" and "0012" becomes "12".
                    c = MastersAndUsers("Elevator", "V1", 4000, new[] { "01) " + Id8[0] }, new[] { "0001) 0003/" + Id8[1], "0002) 0012/" + Id8[2] }, "4000) FFFF/FF FF FF FF FF FF FF FF");
                    // This event file is written line by line: a header, one real event, and then
                    // 999 lines of 52 'F' characters as empty entries.
                    e = Write("EV1.txt", new[] { "MODEL NO : Elevator", "SERIAL NUMBER : V1", Date, "EVENT LIST", Line(52, 8, "03", 11, Id8[1], 35, T, 50, "01") }
                        .Concat(Enumerable.Repeat(new string('F', 52), 999)));
                    return new[] { Id8[0] + "|||0", Id8[1] + "|03||1", Id8[2] + "|12||1", "2403150801|01|" + Id8[1] + "|03|" };
                default:
                    // Any family not matched above, here E5000, is expected as lType 7.
                    lType = 7;
                    c = C("E5000", "F1", 4, 5000, "5000. FF FF FF FF FF FF FF FF", new[] { "0001. " + Id8[2] });
                    e = E("E5000", "F1", 3, 5000, 47, new[] { Line(47, 6, Id8[2], 30, T, 45, "01") });
                    return new[] { Id8[2] + "|||1", "2403150801|01|" + Id8[2] + "||" };
            }
        }

        /// <summary>
        /// Joins each link to its user and concatenates the password/dong and temp1/room pairs, so
        /// each family's fields land in one column whichever pair it uses. Ordering by ullType and
        /// then uIDM fixes the order the expected arrays must follow.
        /// </summary>
        const string Links = "select u.uIDM, coalesce(l.ullPW,'') || coalesce(l.ullDong,''), coalesce(l.ullTemp1,'') || coalesce(l.ullRoom,''), l.ullType " +
                             "from UserLinkLock l join Users u on u.uID = l.uID order by l.ullType, u.uIDM";
        const string Events = "select eTime, eType, eIDM, eTemp1, eTemp2 from Events";

        [Theory]
        [InlineData("TB"), InlineData("MADOKA5"), InlineData("MADOKA8"), InlineData("IT LOCK PASSCA"), InlineData("ASCA_PASSCA"),
         InlineData("IT LOCK MADOKA"), InlineData("ASCA_MADOKA"), InlineData("NT"), InlineData("LOCKIT"), InlineData("Elevator"), InlineData("E5000")]
        public void EachFamilyImportsItsCardAndEventLayout(string family)
        {
            Fresh();
            string c, e;
            int lType;
            string[] expected = Files(family, out c, out e, out lType);
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                Import(app, c, e);
                // A clean import must raise no message.
                Assert.Empty(Messages);
                // the import has closed both files
                foreach (string f in new[] { c, e }) new FileStream(f, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
                // Exactly one lock is expected, attached to complex 1.
                Assert.Equal(new[] { "1|" + lType }, Rows("select aID, lType from Locks"));
                // Link rows and event rows share one expected array and are told apart by the
                // "2403" prefix. No card ID used here starts with "2403".
                Assert.Equal(expected.Where(x => !x.StartsWith("2403")), Rows(Links));
                // The event import is expected to record a single storage entry named Storage,
                // with "T" in stTemp1.
                Assert.Equal(new[] { Storage + "|T" }, Rows("select stName, stTemp1 from Storages"));
                Assert.Equal(expected.Where(x => x.StartsWith("2403")), Rows(Events));
                Close(app);
            });
        }

        [Fact]
        public void ImportedDeviceShowsItsUsersAndEvents()
        {
            Fresh();
            string c, e;
            int lType;
            Files("TB", out c, out e, out lType);
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                Import(app, c, e);
                // Opens the TB device page, which lists the imported serial.
                Click(app, "tBToolStripMenuItem");
                ListView sn = (ListView)Field(app, "tb_lst_Sn");
                Assert.Equal("T1", sn.Items[0].Text);
                sn.Items[0].Selected = true;
                DataGridView users = app.tbu_grid;
                Assert.Equal(2, users.Rows.Count);
                // The users grid shows the padded card ID in column 10.
                Assert.Equal(Pad(Id5[0]), users.Rows[0].Cells[10].FormattedValue);
                // The count box shows the two stored cards against the 100 from the card file.
                Assert.Equal("2/ 100", ((TextBox)Field(app, "tb_text_cq")).Text);
                Assert.Equal("1", ((TextBox)Field(app, "tb_text_eq")).Text);

                // This button switches the page from users to the event logs.
                Click(app, "tbu_btn_change");
                ListView logs = (ListView)Field(app, "tb_lst_storage");
                Assert.True(logs.Visible);
                Assert.Equal(Storage, logs.Items[0].Text);
                logs.Items[0].Selected = true;
                Assert.Equal(1, app.tbe_grid.Rows.Count);
                // The stored time "2403150801" is shown as "24-03-15 08:01".
                Assert.Equal("24-03-15 08:01", app.tbe_grid.Rows[0].Cells[3].FormattedValue);
                Close(app);
            });
        }

        [Fact]
        public void ReimportedCardFileReplacesTheLinksAndRepeatedEventFileIsSkipped()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                string e = E("TB", "T9", 3, 1000, 59, new[] { Line(59, 6, Id5[0], 42, T, 57, "03") });
                string again = C("TB", "T9", 4, 100, "100. FF FF FF FF FF", new[] { "001. " + Id5[1], "002. " + Id5[2] });
                // The replacement card file is copied to its own name before the first T9 card
                // file is written and imported, so the two imports read different files.
                File.Copy(again, again = Path.Combine(Folder, "c_T9again.txt"), true);
                Import(app, C("TB", "T9", 4, 100, "100. FF FF FF FF FF", new[] { "001. " + Id5[0], "002. " + Id5[1] }), e);
                // The second import reuses the same event file, which must not add events or
                // storage entries.
                Import(app, again, e);
                // The links now list only the replacement's cards, Id5[1] and Id5[2].
                Assert.Equal(new[] { Pad(Id5[1]) + "|||1", Pad(Id5[2]) + "|||1" }, Rows(Links));
                // The user whose link was dropped stays in Users, so three users remain.
                Assert.Equal(3, Query("select * from Users").Rows.Count);
                Assert.Single(Rows("select * from Storages"));
                Assert.Single(Rows(Events));
                Assert.Single(Rows("select * from Locks"));

                // a user card that a new file lists only as a master keeps its access, as a master
                foreach (bool ele in new[] { false, true })
                {
                    // Runs once for LOCKIT and once for Elevator on serial G1, first with Id8[1]
                    // as a user and then with it only as a master.
                    string model = ele ? "Elevator" : "LOCKIT", filler = ele ? "4000) FFFF/FF FF FF FF FF FF FF FF" : "100) FF FF FF FF FF FF FF FF";
                    Import(app, MastersAndUsers(model, "G1", ele ? 4000 : 100, new string[0], new[] { (ele ? "0001) 0003/" : "001) ") + Id8[1] }, filler));
                    Import(app, MastersAndUsers(model, "G1", ele ? 4000 : 100, new[] { "01) " + Id8[1] }, new string[0], filler));
                }
                // Ordered by lType, this gives the LOCKIT lock first and then the Elevator lock;
                // each must keep one link, now of type 0.
                Assert.Equal(new[] { "0", "0" }, Rows("select l.ullType from UserLinkLock l join Locks k on k.lID = l.lID where k.lSN = 'G1' order by k.lType"));
                Close(app);
            });
        }

        [Fact]
        public void UnknownModelAndShortFileAreRefused()
        {
            Fresh();
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                string unknown = C("XYZ", "X1", 4, 100, "100. FF FF FF FF FF", new string[0]);
                Import(app, unknown);
                // The refusal message is the file's path, a CRLF, and pLang[3].
                Assert.Equal(unknown + "\r\n" + app.pLang[3], Messages.Single());
                // Lacks the quantity lines, the section titles and the end marker, so it must be
                // refused with the fixed format message.
                string shortFile = Write("C2.txt", new[] { "MODEL NO : TB", "SERIAL NUMBER : T2", "", "", "001. " + Id5[0] });
                Import(app, shortFile);
                Assert.Equal("ファイル形式が違います。", Messages[1]);
                Assert.Empty(Rows(Links));
                // a short event file saves no log, so the whole file imports on the next try
                Import(app, E("TB", "T2", 3, 10, 59, new string[0]));
                // The short event file produces the same format message as the short card file.
                Assert.Equal(Messages[1], Messages[2]);
                Assert.Empty(Rows("select * from Storages"));
                // The full event file for T2 now imports its one event.
                Import(app, E("TB", "T2", 3, 1000, 59, new[] { Line(59, 6, Id5[0], 42, T, 57, "03") }));
                Assert.Single(Rows(Events));
                Close(app);
            });
        }

        [Fact]
        public void OpenNeedsAComplex()
        {
            Fresh();
            Ui(() =>
            {
                // Start, unlike StartWithComplex, leaves no complex selected.
                MainApp app = Start();
                Click(app, "openToolStripMenuItem");
                // Open must show only sLang[58] and do nothing else.
                Assert.Equal(new[] { app.sLang[58] }, Messages);
                Close(app);
            });
        }
    }
}
