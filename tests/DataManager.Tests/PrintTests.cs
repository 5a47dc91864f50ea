/*
 * Tests printing from a device page. Device fills the database directly, and Print catches the
 * PrintPreviewDialog that the Print menu opens. Print reads the report fields from the open
 * ManagePrint form and counts pages by rendering into a PreviewPrintController. One test also
 * sends the document to the default printer and waits for a new PDF in the PDF folder under the
 * personal folder, then checks its text with pdftotext. Others check that a long list spans
 * several pages and that printing with no device selected is refused.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataManager;
using Xunit;
using static DataManager.Tests.Harness;

namespace DataManager.Tests
{
    public class PrintTests
    {

        /// <summary>A device of workType t with the given number of users, each with one event.</summary>
        static void Device(int t, int users)
        {
            // Creates lock 1 on complex 1, which is the only lock here.
            Sql("insert into Locks(aID, lSN, lType) values(1, 'S1', " + t + ")");
            Sql("insert into Storages(lID, stName, stTemp1) values(1, '24-03-16 20:00:00', 'T')");
            // A recursive CTE counts from 1 to users and makes one user per number. For example, i
            // = 3 gives "03 02 03 04 05 FF FF FF" named "Kim3".
            Sql("with recursive n(i) as (select 1 union all select i + 1 from n where i < " + users + ") " +
                "insert into Users(uIDM, uName) select printf('%02d 02 03 04 05 FF FF FF', i), 'Kim' || i from n");
            // Links every user to lock 1 with the same fixed fields, except the room, which is the
            // uID as three digits.
            Sql("insert into UserLinkLock select null, uID, 1, '1234', '03', '00101', '1', 'Gate', printf('%03d', uID), null from Users");
            // Gives every user one event on lock 1 at time "2403150801".
            Sql("insert into Events select null, 1, 1, '2403150801', '01', uIDM, '03', '00101' from Users");
        }

        static int Pages(PrintDocument doc)
        {
            // The preview controller renders pages into memory, so counting them sends nothing to
            // a printer.
            PreviewPrintController preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            return preview.GetPreviewPageInfo().Length;
        }

        /// <summary>Print with the device on screen; returns the report's title, its pages and its rows' first cells.</summary>
        static string[] Print(MainApp app, Action<PrintDocument> print = null)
        {
            string[] result = null;
            // The answer is registered before the click, because the menu item shows the preview
            // dialog modally.
            Answer<PrintPreviewDialog>(d =>
            {
                ManagePrint form = Application.OpenForms.OfType<ManagePrint>().Single();
                string[] subject = (string[])Field(form, "prn_Subject");
                // Keeps report fields 0, 1, 3, 4 and 6, then the page count, so index 1 is the
                // model name and index 5 is the number of pages.
                result = new[] { subject[0], subject[1], subject[3], subject[4], subject[6], Pages(d.Document).ToString() };
                // The optional action runs before the dialog is closed, while its document is
                // still available.
                if (print != null) print(d.Document);
                d.Close();
            });
            Click(app, "printToolStripMenuItem");
            return result;
        }

        [Theory]
        [InlineData(0, "i-Touch Slim TB"), InlineData(1, "IT LOCK PASSCA"), InlineData(2, "i-Touch Slim MADOKA"), InlineData(3, "LOCK IT"),
         InlineData(4, "Touch Reader"), InlineData(5, "Elevator"), InlineData(6, "IT LOCK MADOCA"), InlineData(7, "E5000")]
        public void EachFamilyPreviewsItsCardListAndEventLog(int t, string model)
        {
            Fresh();
            Device(t, 2);
            Ui(() =>
            {
                MainApp app = OpenDevice(t);
                string[] cards = Print(app);
                // Expected are title sLang[80], complex "Sakura", the serial, "2" followed by
                // sLang[78], and one page. The model at index 1 is checked separately.
                Assert.Equal(new[] { app.sLang[80], "Sakura", "(SN:S1)", "2" + app.sLang[78], "1" }, cards.Where((x, i) => i != 1));
                Assert.Contains(model, cards[1], StringComparison.OrdinalIgnoreCase);
                // Switches the page to the event log, whose report title is sLang[82].
                Click(app, ToEvents[t]);
                Assert.Equal(app.sLang[82], Print(app)[0]);
                Close(app);
            });
        }

        [Fact]
        public void PrintTheCardListOfADevice()
        {
            Fresh();
            Device(0, 3);
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            Directory.CreateDirectory(pdfs);
            string[] before = Directory.GetFiles(pdfs);
            Ui(() =>
            {
                MainApp app = OpenDevice(0);
                // StandardPrintController sends the document to the default printer, which is
                // expected to write a PDF into that folder.
                Print(app, doc => { doc.PrintController = new StandardPrintController(); doc.Print(); });
                Close(app);
            });
            string pdf = null;
            // Polls every 500 ms, up to 60 times, for a new PDF that is not empty.
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(pdfs, "*.pdf").Except(before).FirstOrDefault(f => new FileInfo(f).Length > 0);
            }
            Assert.NotNull(pdf);
            // The "-" argument makes pdftotext write the text to standard output, which is read in
            // full before waiting for the process to exit.
            Process text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string content = text.StandardOutput.ReadToEnd();
            text.WaitForExit();
            // "03 02 03 04 05 FF FF FF" is the third user's ID from Device.
            foreach (string s in new[] { "Sakura", "S1", "Kim2", "03 02 03 04 05 FF FF FF" })
                Assert.Contains(s, content);
        }

        [Fact]
        public void LongListTakesMorePagesAndNoDeviceIsRefused()
        {
            Fresh();
            Device(0, 100);
            Ui(() =>
            {
                MainApp app = StartWithComplex();
                // With no device selected, Print shows only pLang[19].
                Click(app, "printToolStripMenuItem");
                Assert.Equal(new[] { app.pLang[19] }, Messages);
                Click(app, "tBToolStripMenuItem");
                ((ListView)Field(app, "tb_lst_Sn")).Items[0].Selected = true;
                // With 100 users, the card list needs more than one page.
                Assert.True(int.Parse(Print(app)[5]) > 1);
                Close(app);
            });
        }
    }
}
