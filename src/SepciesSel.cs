/*
 * Writes one text file per lock, listing the cards linked to it, into a folder the user picks, for
 * the locks returned for aid. SepciesSel_Load counts the locks of each model group and disables
 * any button whose group has none. Each button handler first calls ValidFolder, which stores the
 * chosen folder in fPath. It then fetches its group's locks through main.mDB and each lock's
 * linked rows through GetUll, and looks up every linked uid in main.uinfoDT to get the card value.
 * It writes a fixed number of numbered slots per file, then opens Explorer at the folder and
 * closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DataManager
{
    public partial class SepciesSel : Form
    {
        /// <summary>
        /// Owner form supplying the database access (mDB), the user table (uinfoDT) and the text
        /// tables pLang and sLang; every handler and the Load event read it.
        /// </summary>
        MainApp main;
        /// <summary>
        /// Id passed to every GetLocks_* query, so all counts and exports cover the same set of
        /// locks.
        /// </summary>
        int aid;
        /// <summary>
        /// Output folder, set only by ValidFolder when it returns true; each export reads it right
        /// after that call.
        /// </summary>
        string fPath;

        /// <summary>
        /// Leaves main null, and SepciesSel_Load reads main.sLang and main.mDB, so showing a form
        /// made this way fails on load; use the two-argument constructor.
        /// </summary>
        public SepciesSel()
        {
            InitializeComponent();
        }

        public SepciesSel(MainApp m, int a)
        {
            InitializeComponent();
            main = m;
            aid = a;
        }

        /// <summary>
        /// Export for the TB group: 100 slots per lock, each holding the first 14 characters of the
        /// card value, with the rows in the order Select returns them.
        /// </summary>
        private void btn_TB_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_TB(aid);
            foreach(SBDataDataSet.LocksRow row in dt)
            {
                // The file is named after the lock serial, so serial 123 gives
                // "<folder>\C123.txt"; two locks with the same serial write the same file and the
                // later one wins.
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                // Total linked rows for the lock; it is printed in the header even when it is
                // above the slot count.
                int ullCount = dtULL.Count;

                // The "d3" format pads to at least three digits, so 7 prints as "007", while 1234
                // still prints as "1234".
                StringBuilder contents = new StringBuilder("MODEL NO : TB\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "CARD VALIDITY QUANTITY : " + ullCount.ToString("d3") + "\n\n");
                // An empty filter returns every row, and no sort order is given here.
                DataRow[] rows = dtULL.Select("");
                // Exactly 100 lines are written: filled slots first, then placeholders. Rows past
                // the 100th are not listed.
                for (int i=0; i<100; i++)
                {
                    DataRow cr;
                    if (i < ullCount)
                    {
                        // Column 1 of the linked row is matched against uid; if no user row
                        // matches, the [0] index throws and the export stops partway, leaving the
                        // files already written.
                        cr = main.uinfoDT.Select("uid = '" + rows[i][1].ToString() + "'")[0];
                        // Substring(0, 14) keeps five two-character groups and their four spaces,
                        // the same width as the placeholder "FF FF FF FF FF"; a card value shorter
                        // than 14 characters makes Substring throw.
                        contents.Append((i + 1).ToString("d3") + ". " + cr[3].ToString().Substring(0, 14) + "\n");
                    }
                    else contents.Append((i + 1).ToString("d3") + ". FF FF FF FF FF\n");
                    
                }

                contents.Append("\n--- IDM DATA END ---\n\n");

                string contentsStr = contents.ToString();
                // Trim drops the trailing blank lines after the end marker, so the file ends
                // without a newline; ASCII encoding turns any non-ASCII character into '?'.
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            // Runs only after every lock in the group has been written; the form then closes, so
            // each export is done once per opening.
            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Export for the old MADOKA format: 500 slots, rows sorted by ullTemp1 ascending, card
        /// values cut to 14 characters with a five-character index after a slash.
        /// </summary>
        private void btn_exe5_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_Exe(aid);
            foreach (SBDataDataSet.LocksRow row in dt)
            {
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                int ullCount = dtULL.Count;

                StringBuilder contents = new StringBuilder("MODEL NO : MADOKA\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "CARD VALIDITY QUANTITY : " + ullCount.ToString("d3") + "\n\n");
                // The sort matters here because the lines are written in array order and each line
                // starts with the value from column 8, not with a running number.
                DataRow[] rows = dtULL.Select("", "ullTemp1 asc");
                for (int i = 0; i < 500; i++)
                {
                    DataRow cr;
                    if (i < ullCount)
                    {
                        cr = main.uinfoDT.Select("uid = '" + rows[i][1].ToString() + "'")[0];
                        // Column 3 holds the index; an empty value becomes "FFFFF", and a shorter
                        // one is padded on the left with underscores, so "12" becomes "___12".
                        // Values longer than five characters are kept as they are.
                        string index = rows[i][3].ToString();
                        string sv = rows[i][8].ToString();
                        if (index == "")
                            index = "FFFFF";
                        while (index.Length < 5)
                            index = "_" + index;

                        // Line shape is "<column 8>. <first 14 chars of card>/<index>"; the
                        // placeholder line below keeps the same shape.
                        contents.Append(sv + ". " + cr[3].ToString().Substring(0,14) + "/" + index + "\n");
                    }
                    else contents.Append("FFF. FF FF FF FF FF/FFFFF\n");

                }

                contents.Append("\n---------- IDM DATA END ---------\n");

                string contentsStr = contents.ToString();
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Same lock query, sort and index padding as btn_exe5_Click, but the full card value is
        /// written and the placeholder has eight "FF" groups instead of five.
        /// </summary>
        private void btn_exe8_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_Exe(aid);
            foreach (SBDataDataSet.LocksRow row in dt)
            {
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                int ullCount = dtULL.Count;

                StringBuilder contents = new StringBuilder("MODEL NO : MADOKA\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "CARD VALIDITY QUANTITY : " + ullCount.ToString("d3") + "\n\n");
                DataRow[] rows = dtULL.Select("", "ullTemp1 asc");
                for (int i = 0; i < 500; i++)
                {
                    DataRow cr;
                    if (i < ullCount)
                    {
                        cr = main.uinfoDT.Select("uid = '" + rows[i][1].ToString() + "'")[0];
                        string index = rows[i][3].ToString();
                        string sv = rows[i][8].ToString();
                        if (index == "")
                            index = "FFFFF";
                        while (index.Length < 5)
                            index = "_" + index;

                        // No Substring here, so card values of any length are written in full.
                        contents.Append(sv + ". " + cr[3].ToString() + "/" + index + "\n");
                    }
                    else contents.Append("FFF. FF FF FF FF FF FF FF FF/FFFFF\n");

                }

                contents.Append("\n---------- IDM DATA END ---------\n");

                string contentsStr = contents.ToString();
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Export for the IT LOCK PASSCA group: 500 slots numbered 001 to 500, full card values,
        /// rows in the order Select returns them and no index column.
        /// </summary>
        private void btn_IT_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_IT(aid);
            foreach (SBDataDataSet.LocksRow row in dt)
            {
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                int ullCount = dtULL.Count;

                StringBuilder contents = new StringBuilder("MODEL NO : IT LOCK PASSCA\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "CARD VALIDITY QUANTITY : " + ullCount.ToString("d3") + "\n\n");
                DataRow[] rows = dtULL.Select("");
                for (int i = 0; i < 500; i++)
                {
                    DataRow cr;
                    if (i < ullCount)
                    {
                        cr = main.uinfoDT.Select("uid = '" + rows[i][1].ToString() + "'")[0];
                        // The slot number comes from the loop counter, so numbering stays
                        // continuous whatever the row contents are.
                        contents.Append((i + 1).ToString("d3") + ". " + cr[3].ToString() + "\n");
                    }
                    else contents.Append((i + 1).ToString("d3") + ". FF FF FF FF FF FF FF FF\n");

                }

                contents.Append("\n------- IDM DATA END ------\n\n");

                string contentsStr = contents.ToString();
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Export for the IT LOCK MADOKA group; it builds the same lines as btn_exe8_Click
        /// (ullTemp1 sort, column 8 prefix, padded index, full card) but from GetLocks_IM and with
        /// its own model header.
        /// </summary>
        private void btn_IM_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_IM(aid);
            foreach (SBDataDataSet.LocksRow row in dt)
            {
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                int ullCount = dtULL.Count;

                StringBuilder contents = new StringBuilder("MODEL NO : IT LOCK MADOKA\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "CARD VALIDITY QUANTITY : " + ullCount.ToString("d3") + "\n\n");
                DataRow[] rows = dtULL.Select("", "ullTemp1 asc");
                for (int i = 0; i < 500; i++)
                {
                    DataRow cr;
                    if (i < ullCount)
                    {
                        cr = main.uinfoDT.Select("uid = '" + rows[i][1].ToString() + "'")[0];
                        string index = rows[i][3].ToString();
                        string sv = rows[i][8].ToString();
                        if (index == "")
                            index = "FFFFF";
                        while (index.Length < 5)
                            index = "_" + index;

                        contents.Append(sv + ". " + cr[3].ToString() + "/" + index + "\n");
                    }
                    else contents.Append("FFF. FF FF FF FF FF FF FF FF/FFFFF\n");

                }

                contents.Append("\n---------- IDM DATA END ---------\n");

                string contentsStr = contents.ToString();
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Export for the LOCK IT group: the rows are split by ullType into two sections, 5 master
        /// slots and 100 user slots.
        /// </summary>
        private void btn_LOCK_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_LockIT(aid);
            foreach (SBDataDataSet.LocksRow row in dt)
            {
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                int mct, uct;
                // Type '0' rows count as master cards and type '1' rows as user cards; rows with
                // any other ullType appear in neither count nor section.
                mct = dtULL.Select("ullType = '0'").Count();
                uct = dtULL.Select("ullType = '1'").Count();
                // The master count uses "d2" and the user count "d3", matching the two- and
                // three-digit slot numbers below.
                StringBuilder contents = new StringBuilder("MODEL NO : LOCKIT\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "MASTER CARD QUANTITY : " + mct.ToString("d2") + "\n" +
                    "USER CARD QUANTITY : " + uct.ToString("d3") + "\n\n");

                contents.Append("1. MASTER CARD\n\n");
                DataRow[] userRows = dtULL.Select("ullType = '1'");
                DataRow[] masterRows = dtULL.Select("ullType = '0'");
                // Only the first five master rows are written; any further ones are counted in the
                // header but not listed.
                for (int i = 0; i < 5; i++)
                {
                    DataRow cr;
                    if (i < mct)
                    {
                        cr = main.uinfoDT.Select("uid = '" + masterRows[i][1].ToString() + "'")[0];
                        contents.Append((i + 1).ToString("d2") + ") " + cr[3].ToString() + "\n");
                    }
                    else contents.Append((i + 1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
                }

                contents.Append("\n2. USER CARD\n\n");
                // 100 user slots numbered 001 to 100, using ") " as the separator where the
                // single-list formats use ". ".
                for (int i = 0; i < 100; i++)
                {
                    DataRow cr;
                    if (i < uct)
                    {
                        cr = main.uinfoDT.Select("uid = '" + userRows[i][1].ToString() + "'")[0];
                        contents.Append((i + 1).ToString("d3") + ") " + cr[3].ToString() + "\n");
                    }
                    else contents.Append((i + 1).ToString("d3") + ") FF FF FF FF FF FF FF FF\n");
                }

                contents.Append("\n\n--- IDM DATA END ---\n");

                string contentsStr = contents.ToString();
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Export for the Touch Reader group: 2000 slots with four-digit numbering, each line
        /// holding a 14-character card value and two extra fields from columns 4 and 5.
        /// </summary>
        private void btn_TR_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_TR(aid);
            foreach (SBDataDataSet.LocksRow row in dt)
            {
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                int ullCount = dtULL.Count;

                // The header count uses "d4" to match the four-digit slot numbers.
                StringBuilder contents = new StringBuilder("MODEL NO : NT\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "CARD VALIDITY QUANTITY : " + ullCount.ToString("d4") + "\n\n");
                DataRow[] rows = dtULL.Select("");
                for (int i = 0; i < 2000; i++)
                {
                    DataRow cr;
                    if (i < ullCount)
                    {
                        cr = main.uinfoDT.Select("uid = '" + rows[i][1].ToString() + "'")[0];
                        // Column 4 is padded on the left with 'F' to two characters and column 5
                        // to five, so "7" becomes "F7" and "123" becomes "FF123"; an empty value
                        // becomes all F.
                        string tmp1 = rows[i][4].ToString();
                        string tmp2 = rows[i][5].ToString();
                        if (tmp1 == "")
                            tmp1 = "FF";
                        if (tmp2 == "")
                            tmp2 = "FFFFF";
                        while (tmp1.Length < 2)
                            tmp1 = "F" + tmp1;
                        while (tmp2.Length < 5)
                            tmp2 = "F" + tmp2;
                        // The placeholder line below has the same layout: 14-character card, then
                        // a 2-character and a 5-character field.
                        contents.Append((i + 1).ToString("d4") + ". " + cr[3].ToString().Substring(0, 14) + "/" + tmp1 + "/" + tmp2 + "\n");
                    }
                    else contents.Append((i + 1).ToString("d4") + ". FF FF FF FF FF/FF/FFFFF\n");

                }

                contents.Append("\n------- IDM DATA END -------\n");

                string contentsStr = contents.ToString();
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Export for the elevator group: 5 master slots and 4000 user slots, where each user line
        /// also carries a four-character field from column 4.
        /// </summary>
        private void btn_Ele_Click(object sender, EventArgs e)
        {
            if (!ValidFolder()) return;

            SBDataDataSet.LocksDataTable dt = main.mDB.GetLocks_Ele(aid);
            foreach (SBDataDataSet.LocksRow row in dt)
            {
                string fileName = fPath + "\\C" + row.lSN + ".txt";
                FileInfo fi = new FileInfo(fileName);
                if (fi.Exists) fi.Delete();

                int l = (int)row.lID;
                SBDataDataSet.UserLinkLockDataTable dtULL = main.mDB.GetUll(l);
                FileStream fStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                fStream.Flush();

                int mct, uct;
                // As in btn_LOCK_Click, the master section is filled from ullType '0' rows, held
                // here in userRows and counted by uct, and the user section from ullType '1' rows
                // in masterRows counted by mct; the header prints the counts the same way.
                mct = dtULL.Select("ullType = '1'").Count();
                uct = dtULL.Select("ullType = '0'").Count();
                StringBuilder contents = new StringBuilder("MODEL NO : Elevator\n" +
                    "SERIAL NUMBER : " + row.lSN + "\n" +
                    "MASTER CARD QUANTITY : " + uct.ToString("d2") + "\n" +
                    "USER CARD QUANTITY : " + mct.ToString("d4") + "\n\n");

                DataRow[] masterRows = dtULL.Select("ullType = '1'");
                DataRow[] userRows = dtULL.Select("ullType = '0'");
                contents.Append("1. MASTER CARD\n\n");
                // Master lines have no extra field; only the first five type '0' rows are listed.
                for (int i = 0; i < 5; i++)
                {
                    DataRow cr;
                    if (i < uct)
                    {
                        cr = main.uinfoDT.Select("uid = '" + userRows[i][1].ToString() + "'")[0];
                        contents.Append((i + 1).ToString("d2") + ") " + cr[3].ToString() + "\n");
                    }
                    else contents.Append((i + 1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
                }

                contents.Append("\n2. USER CARD\n\n");
                for (int i = 0; i < 4000; i++)
                {
                    DataRow cr;
                    if (i < mct)
                    {
                        cr = main.uinfoDT.Select("uid = '" + masterRows[i][1].ToString() + "'")[0];
                        // Column 4 is padded on the left with zeros to four characters, so "12"
                        // becomes "0012"; an empty value becomes "FFFF".
                        string tmp = masterRows[i][4].ToString();
                        if (tmp == "")
                            tmp = "FFFF";
                        while (tmp.Length < 4)
                            tmp = "0" + tmp;
                        contents.Append((i + 1).ToString("d4") + ") " + tmp + "/" + cr[3].ToString() + "\n");
                    }
                    else contents.Append((i + 1).ToString("d4") + ") FFFF/FF FF FF FF FF FF FF FF\n");
                }

                // This end marker has no trailing newline, unlike the other formats, though Trim
                // would drop one anyway.
                contents.Append("\n\n---------- IDM DATA END ----------");

                string contentsStr = contents.ToString();
                byte[] contentBytes = Encoding.ASCII.GetBytes(contentsStr.Trim());
                fStream.Write(contentBytes, 0, contentBytes.Length);
                fStream.Close(); fStream.Dispose();
            }

            System.Diagnostics.Process.Start("explorer.exe", fPath);
            this.Close();
        }

        /// <summary>
        /// Two-step prompt: a Yes/No box built from main.pLang entries, then the folder dialog.
        /// Only Yes followed by OK stores the selected path in fPath and returns true.
        /// </summary>
        private bool ValidFolder()
        {
            if (DialogResult.Yes == MessageBox.Show(main.pLang[46] + main.pLang[45], main.pLang[5], MessageBoxButtons.YesNo))
            {
                if (DialogResult.OK == folderDlg.ShowDialog())
                {
                    fPath = folderDlg.SelectedPath;
                    return true;
                }
                else
                {
                    // Cancelling either step shows the same pLang[36] message and closes the form,
                    // so the caller must return straight away on false.
                    MessageBox.Show(main.pLang[36]);
                    Close();
                }
            }
            else
            {
                MessageBox.Show(main.pLang[36]);
                Close();
            }
            return false;
        }

        /// <summary>
        /// Sets the title from sLang[0], then runs each group query once just to count it; the
        /// handlers run the same queries again when clicked.
        /// </summary>
        private void SepciesSel_Load(object sender, EventArgs e)
        {
            Text = main.sLang[0];

            int tb, it, im, exe, tr, ele, lkt;
            tb = main.mDB.GetLocks_TB(aid).Count;
            it = main.mDB.GetLocks_IT(aid).Count;
            im = main.mDB.GetLocks_IM(aid).Count;
            exe = main.mDB.GetLocks_Exe(aid).Count;
            tr = main.mDB.GetLocks_TR(aid).Count;
            ele = main.mDB.GetLocks_Ele(aid).Count;
            lkt = main.mDB.GetLocks_LockIT(aid).Count;
            // A group with locks gets its count added to the button caption, so three TB locks
            // give "i-Touch Slim TB -3<sLang[78]>-"; a group with none gets a disabled button.
            if (tb == 0)
                btn_TB.Enabled = false;
            else
                btn_TB.Text = btn_TB.Text + " -" + tb + main.sLang[78] + "-";
            if (it == 0)
                btn_IT.Enabled = false;
            else
                btn_IT.Text = btn_IT.Text + " -" + it + main.sLang[78] + "-";
            if (im == 0)
                btn_IM.Enabled = false;
            else
                btn_IM.Text = btn_IM.Text + " -" + im + main.sLang[78] + "-";
            // Both MADOKA buttons read the same GetLocks_Exe result, so they are always enabled
            // together and show the same count.
            if (exe == 0)
            {
                btn_exe5.Enabled = false;
                btn_exe8.Enabled = false;
            }
            else
            {
                btn_exe5.Text = btn_exe5.Text + " -" + exe + main.sLang[78] + "-";
                btn_exe8.Text = btn_exe8.Text + " -" + exe + main.sLang[78] + "-";
            }
            if (tr == 0)
                btn_TR.Enabled = false;
            else
                btn_TR.Text = btn_TR.Text + " -" + tr + main.sLang[78] + "-";
            if (ele == 0)
                btn_Ele.Enabled = false;
            else
                btn_Ele.Text = btn_Ele.Text + " -" + ele + main.sLang[78] + "-";
            if (lkt == 0)
                btn_LOCK.Enabled = false;
            else
                btn_LOCK.Text = btn_LOCK.Text + " -" + lkt + main.sLang[78] + "-";
        }
    }
}
