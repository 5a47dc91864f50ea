using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DataManager;

namespace DataManager
{
    public partial class MainApp : Form
    {
        /// <summary>
        /// Every lock lookup and every new Locks row in this file is keyed by wInfo.aptID, so it
        /// must be set before any import runs.
        /// </summary>
        public WorkInfo wInfo;
        /// <summary>
        /// Only pLang[3] is read here, as the text of the message shown when the first line matches
        /// no known model string.
        /// </summary>
        public string[] pLang;
        public string[] sLang;
        public DataTable uinfoDT;
        public int usbStatus;
        private string rec_data = "";
        private bool DT_Con;
        private bool sdType;
        // The table adapters open the databases these strings name.
        public static string sbCon;
        public static string adbCon;
        private int tbNew, itNew, imNew, exeNew, lockNew, trNew, eleNew, e5New;
        private ManageUser mUser;

        /// <summary>
        /// Returns true once a reader has been called and false when the file cannot be opened or
        /// its model string is unknown. A true result does not mean the import itself succeeded,
        /// because the readers report their own open failures by message box and return nothing.
        /// </summary>
        private bool cFileDivide(string fPath)
        {
            StreamReader sr = null;
            try
            {
                // If opening fails, the exception text is shown and the method returns false
                // before any line is read.
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return false;
            }

            string sData;
            // Only the first line is read here. The reader is closed before dispatch because every
            // handler opens the same path again and reads it from the start.
            sData = ModelType(sr.ReadLine());
            sr.Close();
            if (sData == "TB")
            {
                TB_cFileAdd(fPath);
                return true ;
            }
            else if (sData == "MADOKA")
            {
                // MADOKA files are told apart by size alone. FileInfo.Length is the byte count, so
                // a 14,999-byte file goes to EXE5_cFileAdd and a 15,000-byte file goes to
                // EXE8_cFileAdd.
                FileInfo fi = new FileInfo(fPath);
                if (fi.Length < 15 * 1000)
                    EXE5_cFileAdd(fPath);
                else
                    EXE8_cFileAdd(fPath);
                return true;
            }
            else if ((sData == "IT LOCK PASSCA")||(sData == "ASCA_PASSCA"))
            {
                IT_cFileAdd(fPath);
                return true;
            }
            else if ((sData == "IT LOCK MADOKA")||(sData == "ASCA_MADOKA"))
            {
                IM_cFileAdd(fPath);
                return true;
            }
            else if (sData == "NT")
            {
                TR_cFileAdd(fPath);
                return true;
            }
            else if (sData == "LOCKIT")
            {
                LOCKIT_cFileAdd(fPath);
                return true;
            }
            else if (sData == "Elevator")
            {
                Ele_cFileAdd(fPath);
                return true;
            }
            else if (sData == "E5000")
            {
                E5_cFileAdd(fPath);
                return true;
            }
            else
            {
                // This is the only branch that shows the file path, followed by pLang[3].
                MessageBox.Show(fPath + "\r\n" + pLang[3] );
                return false;
            }
        }

        private void TB_cFileAdd(string fPath)
        {
            string AptSN;
            string[] str;

            StreamReader sr = null;

            int i = 0;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }
            // Lines are stored by their index in the file, so sA[1] is the second line and sA[4]
            // the fifth. The loops below depend on that fixed numbering.
            string[] sA = new string[108];
            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string sTmp;
            // When no lock exists yet for this apartment, serial and type, one row is added
            // through the adapter and saved with Update. A second import of the same serial reuses
            // that row.
            if (mDB.GetLocks(wInfo.aptID, AptSN, 0) == null)//新添加 
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_TB();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 0;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            // The lock is looked up again after a possible insert so that lID comes from the
            // stored row. The cast assumes GetLocks now returns a row.
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 0).lID;

            int j = 0;
            // The first pass only counts ids so that str can be sized exactly. The second pass
            // must use the same test, or str would be too short or leave trailing nulls.
            for (int n = 4; n < 104; n++)
            {
                sTmp = sA[n].Substring(5);
                if (sTmp != "FF FF FF FF FF")
                    j++;
            }
            str = new string[j];
            j = 0;
            for (int n = 4; n < 104; n++)
            {
                sTmp = sA[n].Substring(5);
                if (sTmp != "FF FF FF FF FF")
                {
                    // Each five-group id gets three " FF" groups appended. A 14-character id such
                    // as "01 23 45 67 89" becomes the 23-character "01 23 45 67 89 FF FF FF",
                    // which is the same width as the ids read by the EXE8, IM and IT readers.
                    str[j] = sTmp + " FF FF FF";
                    j++;
                }
            }

            // The link step reads each id's uID through GetUser and casts it, so it is called
            // after UserAdd with the same array.
            UserAdd(str);
            TB_UllAdd(str, tLid);
        }

        /// <summary>
        /// Makes this lock's UserLinkLock rows match idm. Existing links to ids in the list are
        /// kept, missing ones are inserted, and links to ids no longer in the file are deleted. All
        /// of this runs in one SQLite transaction on the adapter's connection.
        /// </summary>
        private void TB_UllAdd(string[] idm, int lid)
        {
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ullta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            ullta.Connection.Open();
            // The explicit "begin" and "commit" around the statements make the mark, inserts,
            // resets and delete one transaction, so no other connection sees a half-marked lock.
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", ullta.Connection);
            cmd.ExecuteNonQuery();
            // Every existing link of this lock is first marked "d". Only the rows whose ids appear
            // in the file are reset below, and any row still marked at the end is removed.
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString();
            cmd.ExecuteNonQuery();
            int uid;
            foreach (string id in idm)
            {
                uid = (int)(mDB.GetUser(id).uID);
                //新添加
                if (mDB.GetUll(lid, uid) == null)
                {
                    // The new link stores the literal 1 in the same position where LOCKIT_UllAdd
                    // writes its group type. The id columns are filled from uid and lid, and the
                    // first value is null.
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",null,null,null,1,null,null,null)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // A link that already exists is reset to "p", so the sweep below keeps it. It
                    // is the same row that GetUll found, identified by lid and uid.
                    cmd.CommandText = "update UserLinkLock set UllTemp2 = \"p\" where lid == " + lid + " AND uid == " + uid;
                    cmd.ExecuteNonQuery();
                    //修改

                }
            }
            // The delete has no lid filter, so it removes every row whose mark is still "d". The
            // marks were set only for this lock earlier in the same transaction.
            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            ullta.Connection.Close();
        }

        private void EXE5_cFileAdd(string fPath)
        {
            string AptSN;
            string[] idm, upw, uno;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }
            int i = 0;

            string[] sA = new string[508];
            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string tIdm, tUno, tUpw;
            // The EXE5 and EXE8 readers both use lType 2, so the two sizes of MADOKA file with the
            // same serial update one lock record.
            if (mDB.GetLocks(wInfo.aptID, AptSN, 2) == null)//新添加 
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_Exe();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 2;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 2).lID;

            int j = 0;
            // Here the counting test is on the three-character number, not the id. Rows whose
            // number reads "FFF" are skipped in both passes.
            for (int n = 4; n < 504; n++)
            {
                tUno = sA[n].Substring(0, 3);
                if (tUno != "FFF")
                {
                    j++;
                }
            }
            idm = new string[j];
            uno = new string[j];
            upw = new string[j];
            j = 0;
            for (int n = 4; n < 504; n++)
            {
                // The id is read as characters 5 through 18. It is padded with three " FF" groups
                // in the same way as in TB_cFileAdd, so it matches the 23-character ids of EXE8
                // files.
                tIdm = sA[n].Substring(5, 14);
                tUno = sA[n].Substring(0, 3);
                tUpw = sA[n].Substring(20);
                if (tUno != "FFF")
                {
                    idm[j] = tIdm + " FF FF FF";
                    uno[j] = tUno;
                    // Underscores are removed from the password field. For example, "1234____" is
                    // stored as "1234".
                    upw[j] = tUpw.Replace("_", "");
                    j++;
                }
            }

            UserAdd(idm);
            // idm, uno and upw come from the same rows in the same order. EXE_UllAdd pairs them by
            // position.
            EXE_UllAdd(idm, uno, upw, tLid);
        }

        /// <summary>
        /// Does the same job as EXE5_cFileAdd for larger MADOKA files. The only differences are the
        /// offsets: the id is 23 characters from column 5 and is stored without padding, and the
        /// password starts at column 29.
        /// </summary>
        private void EXE8_cFileAdd(string fPath)
        {
            string AptSN;
            string[] idm, upw, uno;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }

            int i = 0;
            string[] sA = new string[508];
            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string tIdm, tUno, tUpw;
            if (mDB.GetLocks(wInfo.aptID, AptSN, 2) == null)//新添加 
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_Exe();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 2;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 2).lID;

            int j = 0;
            for (int n = 4; n < 504; n++)
            {
                tUno = sA[n].Substring(0, 3);
                if (tUno != "FFF")
                {
                    j++;
                }
            }
            idm = new string[j];
            uno = new string[j];
            upw = new string[j];
            j = 0;
            for (int n = 4; n < 504; n++)
            {
                // Twenty-three characters cover eight two-digit groups with their separating
                // spaces, so this id already has the full width that the shorter formats reach by
                // padding.
                tIdm = sA[n].Substring(5, 23);
                tUno = sA[n].Substring(0, 3);
                tUpw = sA[n].Substring(29);
                if (tUno != "FFF")
                {
                    idm[j] = tIdm;
                    uno[j] = tUno;
                    upw[j] = tUpw.Replace("_", "");
                    j++;
                }
            }

            UserAdd(idm);
            EXE_UllAdd(idm, uno, upw, tLid);
        }

        /// <summary>
        /// Works like TB_UllAdd's mark-and-sweep, but it also keeps the password and the number on
        /// each link. New links receive both values in the insert, and existing links have UllPW
        /// and UllTemp1 overwritten with the file's values.
        /// </summary>
        private void EXE_UllAdd(string[] idm, string[] uno, string[] upw, int lid)
        {
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ullta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            ullta.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", ullta.Connection);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString();
            cmd.ExecuteNonQuery();
            // cnt advances once per id, so upw[cnt] and uno[cnt] are the values read from the same
            // line as id. The three arrays must have equal length.
            int cnt = 0;
            int uid;
            string ss_upw, ss_uno;
            string sCmd;
            string tmp_upw, tmp_uno;
            foreach (string id in idm)
            {
                uid = (int)(mDB.GetUser(id).uID);
                ss_upw = upw[cnt];
                ss_uno = uno[cnt];
                if (mDB.GetUll(lid, uid) == null) //新添加
                {
                    // The password and number are bound as parameters rather than pasted into the
                    // SQL text, while the numeric uid and lid are concatenated.
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",@upw,null,null,1,null,@uno,null)";
                    cmd.Parameters.AddWithValue("@upw", ss_upw);
                    cmd.Parameters.AddWithValue("@uno", ss_uno);
                    cmd.ExecuteNonQuery();
                    // AddWithValue appends to the command's parameter list. Clearing it after each
                    // statement lets the next statement add @upw or @uno again without leaving an
                    // earlier binding behind.
                    cmd.Parameters.Clear();

                }
                else
                {
                    tmp_upw = upw[cnt];
                    tmp_uno = uno[cnt];
                    // An existing link is updated in three statements: the mark is reset to "p",
                    // the password is replaced, and the number is replaced. Each statement clears
                    // its own parameters.
                    sCmd = "update UserLinkLock set UllTemp2 = \"p\" where lid == " + lid + " AND uid == " + uid;
                    cmd.CommandText = sCmd;
                    cmd.ExecuteNonQuery();
                    sCmd = "update UserLinkLock set UllPW = @upw where lid == " + lid + " AND uid == " + uid;
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@upw", tmp_upw);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    sCmd = "update UserLinkLock set UllTemp1 = @uno where lid == " + lid + " AND uid == " + uid;
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@uno", tmp_uno);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                ++cnt;
            }

            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            ullta.Connection.Close();
        }

        private void IT_cFileAdd(string fPath)
        {
            string AptSN;
            string[] str;

            StreamReader sr = null;
            int i = 0;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }

            string[] sA = new string[508];


            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string sTmp;
            if (mDB.GetLocks(wInfo.aptID, AptSN, 1) == null)//新添加 
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_IT();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 1;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 1).lID;

            int j = 0;
            for (int n = 4; n < 504; n++)
            {
                sTmp = sA[n].Substring(5);
                // A row is skipped only when all eight groups read "FF". The same string is tested
                // in the filling pass below, which keeps the count and the array in step.
                if (sTmp != "FF FF FF FF FF FF FF FF")
                    j++;
            }
            str = new string[j];
            j = 0;
            for (int n = 4; n < 504; n++)
            {
                sTmp = sA[n].Substring(5);
                if (sTmp != "FF FF FF FF FF FF FF FF")
                {
                    str[j] = sTmp;
                    j++;
                }
            }

            UserAdd(str);
            IT_UllAdd(str, tLid);
        }

        /// <summary>
        /// Uses the same mark, reset or insert, and sweep steps as TB_UllAdd, with no extra link
        /// fields stored.
        /// </summary>
        private void IT_UllAdd(string[] idm, int lid)
        {
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ullta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            ullta.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", ullta.Connection);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString();
            cmd.ExecuteNonQuery();
            int uid;
            foreach (string id in idm)
            {
                uid = (int)(mDB.GetUser(id).uID);
                //新添加
                if (mDB.GetUll(lid, uid) == null)
                {
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",null,null,null,1,null,null,null)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "update UserLinkLock set UllTemp2 = \"p\" where lid == " + lid + " AND uid == " + uid;
                    cmd.ExecuteNonQuery();
                    //修改

                }
            }
            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            ullta.Connection.Close();
        }

        /// <summary>
        /// Reads the same line layout as EXE8_cFileAdd: a number at columns 0 to 2, a 23-character
        /// id from column 5, and a password from column 29. The results go to the lock of lType 6
        /// and to IM_UllAdd.
        /// </summary>
        private void IM_cFileAdd(string fPath)
        {
            string AptSN;
            string[] idm, upw, uno;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }
            int i = 0;

            string[] sA = new string[508];
            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string tIdm, tUno, tUpw;

            // A file of this model with the same serial as a MADOKA file gets its own Locks row,
            // because the lookup includes lType 6.
            if (mDB.GetLocks(wInfo.aptID, AptSN, 6) == null)
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_IM();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 6;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 6).lID;

            int j = 0;
            for (int n = 4; n < 504; n++)
            {
                tUno = sA[n].Substring(0, 3);
                if (tUno != "FFF")
                {
                    j++;
                }
            }
            idm = new string[j];
            uno = new string[j];
            upw = new string[j];
            j = 0;
            for (int n = 4; n < 504; n++)
            {
                tIdm = sA[n].Substring(5, 23);
                tUno = sA[n].Substring(0, 3);
                tUpw = sA[n].Substring(29);
                if (tUno != "FFF")
                {
                    idm[j] = tIdm;
                    uno[j] = tUno;
                    upw[j] = tUpw.Replace("_", "");
                    j++;
                }
            }

            UserAdd(idm);
            IM_UllAdd(idm, uno, upw, tLid);
        }

        /// <summary>
        /// Matches EXE_UllAdd step for step. It stores the password in the insert and in the UllPW
        /// update, and the number in the insert and in the UllTemp1 update.
        /// </summary>
        private void IM_UllAdd(string[] idm, string[] uno, string[] upw, int lid)
        {
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ullta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            ullta.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", ullta.Connection);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString();
            cmd.ExecuteNonQuery();
            int cnt = 0;
            int uid;
            string ss_upw, ss_uno;
            string sCmd;
            string tmp_upw, tmp_uno;
            foreach (string id in idm)
            {
                uid = (int)(mDB.GetUser(id).uID);
                ss_upw = upw[cnt];
                ss_uno = uno[cnt];
                if (mDB.GetUll(lid, uid) == null) //新添加
                {
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",@upw,null,null,1,null,@uno,null)"; 
                    cmd.Parameters.AddWithValue("@upw", ss_upw);
                    cmd.Parameters.AddWithValue("@uno", ss_uno);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }
                else
                {
                    tmp_upw = upw[cnt];
                    tmp_uno = uno[cnt];
                    sCmd = "update UserLinkLock set UllTemp2 = \"p\" where lid == " + lid + " AND uid == " + uid;
                    cmd.CommandText = sCmd;
                    cmd.ExecuteNonQuery();
                    sCmd = "update UserLinkLock set UllPW = @upw where lid == " + lid + " AND uid == " + uid;
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@upw", tmp_upw);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    sCmd = "update UserLinkLock set UllTemp1 = @uno where lid == " + lid + " AND uid == " + uid;
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@uno", tmp_uno);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                ++cnt;
            }

            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            ullta.Connection.Close();
        }

        private void TR_cFileAdd(string fPath)
        {
            string AptSN;
            string[] idm, udong, uho;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }

            int i = 0;

            // The array has room for 2008 lines, and only lines up to index 2003 are parsed.
            string[] sA = new string[2008];
            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string tIdm, tDong, tHo;
            if (mDB.GetLocks(wInfo.aptID, AptSN, 4) == null)//新添加 
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_TR();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 4;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 4).lID;

            int j = 0;
            // Unlike the EXE readers, the skip test here is on the id itself. A line is skipped
            // when its id reads "FF FF FF FF FF".
            for (int n = 4; n < 2004; n++)
            {
                tIdm = sA[n].Substring(6, 14);
                if (tIdm != "FF FF FF FF FF")
                {
                    j++;
                }
            }
            idm = new string[j];
            udong = new string[j];
            uho = new string[j];
            j = 0;
            for (int n = 4; n < 2004; n++)
            {
                tIdm = sA[n].Substring(6, 14);
                tDong = sA[n].Substring(21, 2);
                tHo = sA[n].Substring(24);
                if (tIdm != "FF FF FF FF FF")
                {
                    // The id is padded to eight groups in the same way as in TB_cFileAdd. A dong
                    // of "FF" or a ho of "FFFFF" is stored as an empty string instead. For
                    // example, a line with dong "FF" and ho "00102" stores "" and "00102".
                    idm[j] = tIdm + " FF FF FF";
                    if (tDong == "FF") tDong = "";
                    if (tHo == "FFFFF") tHo = "";
                    udong[j] = tDong;
                    uho[j] = tHo;
                    j++;
                }
            }

            UserAdd(idm);
            TR_UllAdd(idm, udong, uho, tLid);
        }

        /// <summary>
        /// Same mark-and-sweep steps as TB_UllAdd. New links carry the dong and ho values, and
        /// existing links have UllDong and UllRoom overwritten from the file, with cnt keeping
        /// udong and uho aligned with idm.
        /// </summary>
        private void TR_UllAdd(string[] idm, string[] udong, string[] uho, int lid)
        {
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ullta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            ullta.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", ullta.Connection);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString();
            cmd.ExecuteNonQuery();
            int cnt = 0;
            int uid;
            string tmp_udong, tmp_uho;
            foreach (string id in idm)
            {
                uid = (int)(mDB.GetUser(id).uID);
                if (mDB.GetUll(lid, uid) == null) //新添加
                {
                    tmp_udong = udong[cnt];
                    tmp_uho = uho[cnt];
                    // The dong and ho values are bound as parameters in the two positions after
                    // the first null value, and the literal 1 follows them.
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",null,@udong,@uho,1,null,null,null)";
                    cmd.Parameters.AddWithValue("@udong", tmp_udong);
                    cmd.Parameters.AddWithValue("@uho", tmp_uho);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                else
                {
                    tmp_udong = udong[cnt];
                    tmp_uho = uho[cnt];
                    cmd.CommandText = "update UserLinkLock set UllTemp2 = \"p\" where lid == " + lid + " AND uid == " + uid;
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update UserLinkLock set UllDong = @udong where lid == " + lid + " AND uid == " + uid;
                    cmd.Parameters.AddWithValue("@udong", tmp_udong);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "update UserLinkLock set UllRoom = @uho where lid == " + lid + " AND uid == " + uid;
                    cmd.Parameters.AddWithValue("@uho", tmp_uho);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                cnt++;
            }

            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            ullta.Connection.Close();
        }

        private void LOCKIT_cFileAdd(string fPath)
        {
            string AptSN;
            string[] str;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }

            int i = 0;

            string[] sA = new string[119];
            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string sTmp;
            if (mDB.GetLocks(wInfo.aptID, AptSN, 3) == null)//新添加 
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_LockIT();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 3;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 3).lID;

            int j = 0;
            // Five lines, indexes 7 through 11, make up group 0. An id is skipped when all eight
            // groups read "FF".
            for (int n = 7; n < 12; n++)
            {
                sTmp = sA[n].Substring(4);
                if (sTmp != "FF FF FF FF FF FF FF FF")
                    j++;
            }
            str = new string[j];
            j = 0;
            for (int n = 7; n < 12; n++)
            {
                sTmp = sA[n].Substring(4);
                if (sTmp != "FF FF FF FF FF FF FF FF")
                {
                    str[j] = sTmp;
                    j++;
                }
            }


            UserAdd(str);
            // Group 0 is synced before group 1. Per the existence rule in LOCKIT_UllAdd, an id
            // found in both groups ends up with group 1's type, because the later call moves it.
            LOCKIT_UllAdd(str, 0, tLid);

            j = 0;
            // One hundred lines, indexes 15 through 114, make up group 1, with the id starting one
            // column later than in group 0.
            for (int n = 15; n < 115; n++)
            {
                sTmp = sA[n].Substring(5);
                if (sTmp != "FF FF FF FF FF FF FF FF")
                    j++;
            }
            string[] iStr = new string[j];
            j = 0;
            for (int n = 15; n < 115; n++)
            {
                sTmp = sA[n].Substring(5);
                if (sTmp != "FF FF FF FF FF FF FF FF")
                {
                    iStr[j] = sTmp;
                    j++;
                }
            }

            UserAdd(iStr);
            LOCKIT_UllAdd(iStr, 1, tLid);
        }

        /// <summary>
        /// The "d" mark is limited to this UllType, so syncing one group does not delete the links
        /// of the other. The existence check ignores the type, so a user already linked under the
        /// other group is marked kept and takes this group's UllType.
        /// </summary>
        private void LOCKIT_UllAdd(string[] idm, int type, int lid)
        {
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ullta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            ullta.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", ullta.Connection);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString() + " AND UllType == " + type.ToString();
            cmd.ExecuteNonQuery();
            int cnt = 0, uid;
            foreach (string id in idm)
            {
                uid = (int)(mDB.GetUser(id).uID);
                if (mDB.GetUll(lid, uid) == null)
                {
                    // The group number is written at the same value position where the other link
                    // steps write 1.
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",null,null,null," + type.ToString() + ",null,null,null)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // A link kept from the other group moves to this one, so the other group's
                    // sweep does not delete it.
                    cmd.CommandText = "update UserLinkLock set UllTemp2 = \"p\", UllType = @type where lid == " + lid + " AND uid == " + uid;
                    cmd.Parameters.AddWithValue("@type", type.ToString());
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                cnt++;
            }

            // Only rows of this group were marked "d" in this transaction, so the other group's
            // links survive this sweep.
            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            ullta.Connection.Close();
        }

        private void Ele_cFileAdd(string fPath)
        {

            string AptSN;
            string[] idm, upw, uno;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fPath, Encoding.ASCII);
            }
            catch (Exception tEx)
            {
                MessageBox.Show(tEx.ToString());
                return;
            }

            int i = 0;

            // The array holds 4018 lines, and the second loop parses indexes 15 through 4014,
            // which is 4000 lines.
            string[] sA = new string[4018];
            while (!sr.EndOfStream)
            {
                sA[i] = sr.ReadLine();
                i++;
            }
            sr.Close();

            AptSN = sA[1].Substring(16);
            string tIdm, tUno;
            if (mDB.GetLocks(wInfo.aptID, AptSN, 5) == null)//新添加 
            {
                SBDataDataSetTableAdapters.LocksTableAdapter locksTA = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable locksDT = mDB.GetLocks_Ele();
                SBDataDataSet.LocksRow locksRow = locksDT.NewLocksRow();
                locksRow.aID = wInfo.aptID;
                locksRow.lSN = AptSN;
                locksRow.lType = 5;
                locksDT.AddLocksRow(locksRow);
                locksTA.Update(locksDT);
                locksDT.Dispose();
                locksTA.Dispose();
            }
            int tLid = (int)mDB.GetLocks(wInfo.aptID, AptSN, 5).lID;

            int j = 0;
            for (int n = 7; n < 12; n++)
            {
                tIdm = sA[n].Substring(4);
                if (tIdm != "FF FF FF FF FF FF FF FF")
                {
                    j++;
                }
            }
            uno = new string[j];

            j = 0;
            for (int n = 7; n < 12; n++)
            {
                tIdm = sA[n].Substring(4);
                if (tIdm != "FF FF FF FF FF FF FF FF")
                {
                    uno[j] = tIdm;
                    j++;
                }
            }

            UserAdd(uno);
            // This first sync completes before the second list is parsed, so the two calls to
            // Ele_UllAdd run one after the other on the same lid.
            Ele_UllAdd(uno, tLid);

            j = 0;
            for (int n = 15; n < 4015; n++)
            {
                // In this loop, tUno holds the id text taken from column 11 to the end of the
                // line, and tIdm holds the two characters at columns 8 and 9.
                tUno = sA[n].Substring(11);
                if (tUno != "FF FF FF FF FF FF FF FF")
                {
                    j++;
                }
            }
            idm = new string[j];
            upw = new string[j];
            j = 0;
            for (int n = 15; n < 4015; n++)
            {
                tUno = sA[n].Substring(11);
                tIdm = sA[n].Substring(8, 2);
                if (tUno != "FF FF FF FF FF FF FF FF")
                {
                    idm[j] = tUno;
                    // The two-character field is stored in upw, and "FF" becomes an empty string.
                    // For example, a line with "03" at columns 8 and 9 stores "03", while one with
                    // "FF" stores "". idm and upw stay index-aligned for Ele_UllAdd.
                    if (tIdm == "FF") tIdm = "";
                    upw[j] = tIdm;
                    j++;
                }
            }

            UserAdd(idm);
            Ele_UllAdd(idm, upw, tLid);
        }
    }
}
