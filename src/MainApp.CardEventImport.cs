using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using UsbLibrary;

namespace DataManager
{
    public partial class MainApp : Form
    {
        //--elevator
        #region elevator
        private void Ele_UllAdd(string[] idm, int lid)
        {
            // Rebuilds the type 0 links between lock lid and the users listed in idm. Each id must
            // already resolve through mDB.GetUser, because its uID is read without a null check.
            // The adapter is created only to borrow its connection.
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter mUll = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            mUll.Connection.Open();
            // "begin" runs on the same command object that runs every later statement, so the
            // marks, inserts and final delete all commit together.
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", mUll.Connection); cmd.ExecuteNonQuery();
            // Marks every type 0 link of this lock "d". The loop re-marks links for users still
            // listed as "p", and the closing delete removes whatever is still "d". For example,
            // with links for users 3 and 7 and idm resolving to 7 and 9: user 7 is kept, user 9 is
            // inserted and user 3 is deleted.
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString() + " AND UllType == 0";
            cmd.ExecuteNonQuery();
            int usc = 0;
            long uid;
            foreach (string id in idm)
            {
                uid = mDB.GetUser(id).uID;
                // GetUll goes through mDB rather than this command, and it receives uid narrowed
                // to int.
                if (mDB.GetUll(lid, (int)uid) == null)
                {
                    // Inserts the values by column position. The first column is null, then uid,
                    // then lid, and 0 sits in the seventh position as the link type. UllTemp2 is
                    // left null, so the sweep below does not touch the new row.
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",null,null,null,0,null,null,null)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // A kept user link becomes a type 0 link, so the type 1 sweep does not delete it.
                    cmd.CommandText = "update UserLinkLock set UllTemp2 = \"p\", UllType = 0 where lid == " + lid + " AND uid == " + uid;
                    cmd.ExecuteNonQuery();
                }
                usc++;
            }
            // The delete matches the "d" mark alone, not lid. It must run after the loop, once
            // every kept link has been re-marked.
            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();
            // Closing the connection only after the commit keeps the whole rebuild a single unit.
            cmd.CommandText = "commit"; cmd.ExecuteNonQuery();
            mUll.Connection.Close();
        }
        private void Ele_UllAdd(string[] idm, string[] uplor, int lid)
        {
            // This overload is for type 1 links and also stores one value per user from uplor.
            // That value is matched to idm by position through usc, so uplor needs at least as
            // many entries as idm.
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter mUll = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            mUll.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", mUll.Connection); cmd.ExecuteNonQuery();
            // Only type 1 links of this lock are marked, so the lock's type 0 links survive this
            // rebuild.
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString() + " AND UllType == 1";
            cmd.ExecuteNonQuery();
            int usc = 0;
            long uid;
            foreach (string id in idm)
            {
                uid = mDB.GetUser(id).uID;
                if (mDB.GetUll(lid, (int)uid) == null)
                {
                    // Only the uplor value is passed as a parameter, and it lands in the fifth
                    // column position. The ids and the type 1 flag are concatenated into the SQL
                    // text.
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",null,@uplor,null,1,null,null,null)";
                    cmd.Parameters.AddWithValue("@uplor", uplor[usc]);
                    cmd.ExecuteNonQuery();
                    // Clearing the parameters after each run stops the next statement from
                    // carrying an old @uplor, or adding it a second time.
                    cmd.Parameters.Clear();
                }
                else
                {
                    // An existing link needs two statements: one marks it to keep and one
                    // overwrites UllDong with this round's value. Its UllType is not changed here.
                    cmd.CommandText = "update UserLinkLock set UllTemp2 = \"p\" where lid == " + lid + " AND uid == " + uid;
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update UserLinkLock set UllDong = @uplor " + "where lid == " + lid + " AND uid == " + uid;
                    cmd.Parameters.AddWithValue("@uplor", uplor[usc]);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // usc advances on both paths, which keeps uplor lined up with idm.
                usc++;
            }
            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "commit"; cmd.ExecuteNonQuery();
            mUll.Connection.Close();
        }
        #endregion
        //--e5000
        #region e5000
        private void E5_cFileAdd(string fPath)
        {
            // Reads an E5000 user list file, registers the IDs it finds as users, and then
            // rebuilds that lock's user links to match the list.
            string tData = "";
            string[] hData;
            StreamReader sr = null;
            int i = 0;
            // If the file cannot be opened, the exception text is shown and the method returns
            // before anything is written.
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString()); return; }
            string[] rBuff = new string[5008];
            while (!sr.EndOfStream)
            {
                rBuff[i] = sr.ReadLine(); i++;
            }
            sr.Close();
            // The lock serial is the text on the second line after its first 16 characters.
            tData = rBuff[1].Substring(16);
            string sTmp;
            // Locks are keyed by apartment, serial and E5000 type, and a row is added only when
            // that lookup finds none.
            if (mDB.GetLocks(wInfo.aptID, tData, (int)enLock.E5000) == null)
            {
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_E5000();
                SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow(); LckRw.aID = wInfo.aptID; LckRw.lSN = tData; LckRw.lType = (int)enLock.E5000;
                LckTb.AddLocksRow(LckRw); LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            // lID is read back through the same lookup, which works both for a lock that already
            // existed and for the one just added.
            int tLid = (int)(mDB.GetLocks(wInfo.aptID, tData, (int)enLock.E5000).lID);
            int j = 0;
            // The first pass only counts entries, so hData can be sized exactly before the second
            // pass fills it.
            for (int ic = 4; ic < 5004; ic++)
            {
                sTmp = rBuff[ic].Substring(6);
                // A slot that reads as eight FF bytes is empty and is skipped in both passes.
                if (sTmp != "FF FF FF FF FF FF FF FF")
                {
                    j++;
                }
            }
            hData = new string[j];
            j = 0;
            for (int ic = 4; ic < 5004; ic++)
            {
                sTmp = rBuff[ic].Substring(6);
                if (sTmp != "FF FF FF FF FF FF FF FF")
                {
                    hData[j] = sTmp; j++;
                }
            }
            // UserAdd runs first because E5_UllAdd resolves every ID through mDB.GetUser.
            UserAdd(hData);
            E5_UllAdd(hData, tLid);
        }
        private void E5_UllAdd(string[] idm, int lid)
        {
            // Works like Ele_UllAdd, but the "d" mark covers every link of lid whatever its type.
            // New links get type 1, and existing links keep their type.
            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter mUll = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            mUll.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", mUll.Connection); cmd.ExecuteNonQuery();
            cmd.CommandText = "update UserLinkLock set UllTemp2 = \"d\" where lid ==" + lid.ToString(); cmd.ExecuteNonQuery();
            long uid;
            foreach (string id in idm)
            {
                uid = mDB.GetUser(id).uID;
                if (mDB.GetUll(lid, (int)uid) == null)
                {
                    cmd.CommandText = "insert into UserLinkLock values(null," + uid.ToString() + "," + lid.ToString() + ",null,null,null,1,null,null,null)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "update UserLinkLock set UllTemp2 = \"p\" where lid == " + lid + " AND uid == " + uid;
                    cmd.ExecuteNonQuery();
                }
            }
            cmd.CommandText = "delete from UserLinkLock where UllTemp2 == \"d\"";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "commit"; cmd.ExecuteNonQuery();
            mUll.Connection.Close();
        }
        #endregion
        //--bioentry
        #region
        private bool eFileDivide(string fPath)
        {
            // Only the first line is read here to classify the file. The chosen reader opens the
            // file again from the start.
            StreamReader sr = null;
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString());return false; }
            string mType = ModelType(sr.ReadLine());
            sr.Close();
            // Each recognised model hands the file to its reader and returns true. That includes
            // readers that return early on an open failure or a stamp already stored.
            if (mType == "TB")
            {
                TB_eFileAdd(fPath);
                return true;
            }
            if (mType == "MADOKA")
            {
                FileInfo fInfo = new FileInfo(fPath);
                // MADOKA files are told apart by byte size. A file over 70000 bytes goes to EXE5
                // (2000 event rows), and any other goes to EXE8 (1000 event rows).
                if (fInfo.Length > 70000)
                {
                    EXE5_eFileAdd(fPath);
                }
                else
                {
                    EXE8_eFileAdd(fPath);
                }
                return true;
            }
            // "IT LOCK PASSCA" and "ASCA_PASSCA" share one reader, as do the two MADOKA lock names
            // below.
            if (mType == "IT LOCK PASSCA")
            {
                IT_eFileAdd(fPath);
                return true;
            }
            if (mType == "ASCA_PASSCA")
            {
                IT_eFileAdd(fPath);
                return true;
            }
            if (mType == "IT LOCK MADOKA")
            {
                IM_eFileAdd(fPath);
                return true;
            }
            if (mType == "ASCA_MADOKA")
            {
                IM_eFileAdd(fPath);
                return true;
            }
            if (mType == "NT")
            {
                TR_eFileAdd(fPath);
                return true;
            }
            if (mType == "LOCKIT")
            {
                LOCKIT_eFileAdd(fPath);
                return true;
            }
            if (mType == "Elevator")  //Elevator
            {
                Ele_eFileAdd(fPath);
                return true;
            }
            if (mType == "E5000")
            {
                E5_eFileAdd(fPath);
                return true;
            }
            // For an unrecognised model, the path is shown with a pLang message and the method
            // returns false.
            MessageBox.Show(fPath + "\r\n" + pLang[3]);
            return false;
        }
        private void TB_eFileAdd(string fPath)
        {
            StreamReader sr = null;
            int i = 0;
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString()); return; }
            string[] rBuff = new string[1009];
            while (!sr.EndOfStream)
            {
                rBuff[i] = sr.ReadLine(); i++;
            }
            sr.Close();
            // The lock serial is the text on the second line after its first 16 characters.
            string tData = rBuff[1].Substring(16);
            string tData2 = rBuff[3].Substring(7);
            tData2 = tData2.Replace(".", "").Replace("/", "");
            tData2 = tData2.Insert(6, " ").Insert(4, "-").Insert(2, "-");
            int lockid = 0, eventCount = 0, stid = 0;

            // TB locks use type 0 in the lock lookup.
            if (mDB.GetLocks(wInfo.aptID, tData, 0) == null)
            {
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_TB();
                SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID; LckRw.lSN = tData; LckRw.lType = 0;
                LckTb.AddLocksRow(LckRw); LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            lockid = (int)(mDB.GetLocks(wInfo.aptID, tData, 0).lID);
            // If a storage with this name already exists for the lock, the file counts as imported
            // and nothing is written.
            if (mDB.GetStorage(lockid, tData2) != null)
            {
                return;
            }

            for (int ic = 5; ic < 1005; ic++)
            {
                // Characters 57-58 hold the event type, and "FF" marks an unused row.
                tData = rBuff[ic].Substring(57, 2);
                if (tData != "FF") { eventCount++; }
            }
            string[] cData = new string[eventCount]; 
            string[] dData = new string[eventCount]; 
            string[] hData = new string[eventCount];
            eventCount = 0;
            for (int ic = 5; ic < 1005; ic++)
            {
                tData = rBuff[ic].Substring(57, 2);
                if (tData != "FF")
                {
                    // The 14-character ID is padded with " FF FF FF" to 23 characters, the same
                    // width that the IT and EXE8 readers take whole.
                    cData[eventCount] = rBuff[ic].Substring(6, 14) + " FF FF FF";
                    dData[eventCount] = tData;
                    // EventTimeToDb converts the 14-character time field into the form stored in
                    // the events table.
                    hData[eventCount] = EventTimeToDb(rBuff[ic].Substring(42, 14));
                    eventCount++;
                }
            }
            // The snapshot is saved only once every row has been read, so a file that fails to
            // read leaves none behind to block the next try at the duplicate check.
            SBDataDataSet.StoragesDataTable aDB = mDB.GetStorage(lockid);
            SBDataDataSet.StoragesRow nRow = aDB.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter aAdp = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();
            nRow.stName = tData2; nRow.lID = lockid; nRow.stTemp1 = "T";
            aDB.AddStoragesRow(nRow); aAdp.Update(aDB);
            // The new storage's stID is looked up again by lock and name, so it can tag every
            // event row.
            stid = (int)(mDB.GetStorage(lockid, tData2).stID);
            // The arguments go in the order IDs, times, types, which matches TB_EveAdd's idm, time
            // and type parameters.
            TB_EveAdd(lockid, stid, cData, hData, dData);
        }
        private void TB_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type)
        {
            // Writes one events row per ID in a single transaction: a null first column, lid,
            // stid, time, type and ID, then two nulls. The time and type arrays are indexed in
            // step with idm, so they must be at least as long.
            int Header;
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter Eve = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            Eve.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", Eve.Connection); cmd.ExecuteNonQuery();
            Header = 0;
            foreach (string eth in idm)
            {
                cmd.CommandText = "insert into events values("+
                    "null,"+
                    lid.ToString() + "," +
                    stid.ToString() + "," +
                    "@time,@type,@idm,null,null)";
                cmd.Parameters.AddWithValue("@time", time[Header]);
                cmd.Parameters.AddWithValue("@type", type[Header]);
                cmd.Parameters.AddWithValue("@idm", eth);
                cmd.ExecuteNonQuery();
                // Clearing the parameters lets the same three names be added again on the next
                // pass.
                cmd.Parameters.Clear();
                Header++;
            }
            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            Eve.Connection.Close();
            Eve.Dispose();
        }
        //--"MADOKA"
        private void EXE5_eFileAdd(string fPath)
        {
            string tData="";
            string[] hData, iData, jData,aData;
            StreamReader sr = null;
            int i=0;
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString()); return; }
            // The buffer holds up to 2008 lines, and at least 2005 are needed for the scans.
            string[] rBuff = new string[2008];
            while (!sr.EndOfStream)
            {
                rBuff[i] = sr.ReadLine();i++;
            }
            sr.Close();
            // In this reader tData2 is the lock serial and tData3 is the snapshot name.
            string tData2 = rBuff[1].Substring(16);
            string tData3 = rBuff[3].Substring(7);
            tData3=tData3.Replace(".","").Replace("/", "");
            tData3 = tData3.Insert(6, " ").Insert(4,"-").Insert(2,"-");
            int lockid = 0, eventCount = 0, stid = 0;

            // Both MADOKA layouts use lock type 2, so a serial seen in either layout maps to the
            // same lock.
            if (mDB.GetLocks(wInfo.aptID, tData2, 2) == null)
            {
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_Exe();
                SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID; LckRw.lSN = tData2; LckRw.lType = 2;
                LckTb.AddLocksRow(LckRw); LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            lockid = (int)(mDB.GetLocks(wInfo.aptID, tData2, 2).lID);
            if (mDB.GetStorage(lockid, tData3) != null)
            {
                return;
            }
            for (int ic = 5; ic < 2005; ic++)
            {
                tData = rBuff[ic].Substring(41, 2);
                if (tData != "FF")
                {
                    eventCount++;
                }
            }
            hData = new string[eventCount];
            iData = new string[eventCount];
            jData = new string[eventCount];
            aData = new string[eventCount];
            eventCount = 0;
            for (int ic = 5; ic < 2005; ic++)
            {
                tData = rBuff[ic].Substring(41, 2);
                if (tData != "FF")
                {
                    hData[eventCount] = rBuff[ic].Substring(11, 14) + " FF FF FF";
                    iData[eventCount] = tData;
                    jData[eventCount] = EventTimeToDb(rBuff[ic].Substring(26, 14));
                    // The 3-character field at column 7 goes into the events table's uno column
                    // through EXE_EveAdd.
                    aData[eventCount] = rBuff[ic].Substring(7, 3);
                    eventCount++;
                }
            }

            SBDataDataSet.StoragesDataTable aDB = mDB.GetStorage(lockid);
            SBDataDataSet.StoragesRow nRow = aDB.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter aAdp = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();
            nRow.stName = tData3; nRow.lID = lockid; nRow.stTemp1 = "T";
            aDB.AddStoragesRow(nRow); aAdp.Update(aDB);
            stid = (int)(mDB.GetStorage(lockid, tData3).stID);
            EXE_EveAdd(lockid, stid, hData, jData, iData, aData);
        }
        private void EXE8_eFileAdd(string fPath)
        {
            string tData = "";
            string[] hData, iData, jData, aData;
            StreamReader sr = null;
            int i = 0;
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString()); return; }
            // The buffer holds up to 1008 lines, and at least 1005 are needed for the scans.
            string[] rBuff = new string[1008];
            while (!sr.EndOfStream)
            {
                rBuff[i] = sr.ReadLine(); i++;
            }
            sr.Close();
            string tData2 = rBuff[1].Substring(16);
            string tData3 = rBuff[3].Substring(7);
            tData3 = tData3.Replace(".", "").Replace("/", "");
            tData3 = tData3.Insert(6, " ").Insert(4, "-").Insert(2, "-");
            int lockid = 0, eventCount = 0, stid = 0;

            if (mDB.GetLocks(wInfo.aptID, tData2, 2) == null)
            {
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_Exe();
                SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID; LckRw.lSN = tData2; LckRw.lType = 2;
                LckTb.AddLocksRow(LckRw); LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            lockid = (int)(mDB.GetLocks(wInfo.aptID, tData2, 2).lID);
            if (mDB.GetStorage(lockid, tData3) != null)
            {
                return;
            }
            for (int ic = 5; ic < 1005; ic++)
            {
                tData = rBuff[ic].Substring(50, 2);
                if (tData != "FF")
                {
                    eventCount++;
                }
            }
            hData = new string[eventCount];
            iData = new string[eventCount];
            jData = new string[eventCount];
            aData = new string[eventCount];
            eventCount = 0;
            for (int ic = 5; ic < 1005; ic++)
            {
                tData = rBuff[ic].Substring(50, 2);
                if (tData != "FF")
                {
                    // This ID is taken whole, so unlike EXE5 it gets no FF padding.
                    hData[eventCount] = rBuff[ic].Substring(11, 23);
                    iData[eventCount] = tData;
                    jData[eventCount] = EventTimeToDb(rBuff[ic].Substring(35, 14));
                    aData[eventCount] = rBuff[ic].Substring(7, 3);
                    eventCount++;
                }
            }

            SBDataDataSet.StoragesDataTable aDB = mDB.GetStorage(lockid);
            SBDataDataSet.StoragesRow nRow = aDB.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter aAdp = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();
            nRow.stName = tData3; nRow.lID = lockid; nRow.stTemp1 = "T";
            aDB.AddStoragesRow(nRow); aAdp.Update(aDB);
            stid = (int)(mDB.GetStorage(lockid, tData3).stID);
            EXE_EveAdd(lockid, stid, hData, jData, iData, aData);
        }
        private void EXE_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type, string[] uno)
        {
            // Same transaction pattern as TB_EveAdd, but the seventh column gets the uno value,
            // which is indexed in step with idm.
            int Header;
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter Eve = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            Eve.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", Eve.Connection); cmd.ExecuteNonQuery();
            Header = 0;
            foreach (string eth in idm)
            {
                cmd.CommandText = "insert into events values(" +
                    "null," +
                    lid.ToString() + "," +
                    stid.ToString() + "," +
                    "@time,@type,@idm,@uno,null)";
                cmd.Parameters.AddWithValue("@time", time[Header]);
                cmd.Parameters.AddWithValue("@type", type[Header]);
                cmd.Parameters.AddWithValue("@idm", eth);
                cmd.Parameters.AddWithValue("@uno", uno[Header]);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                Header++;
            }
            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            Eve.Connection.Close();
            Eve.Dispose();
        }
        //--"IT LOCK"
        private void IT_eFileAdd(string fPath)
        {
            string tData="";
            string[] hData, iData, jData;
            StreamReader sr = null;
            int i=0;
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString()); return; }
            // The buffer holds up to 2009 lines, and at least 2005 are needed for the scans.
            string[] rBuff = new string[2009];
            while (!sr.EndOfStream)
            {
                rBuff[i] = sr.ReadLine();i++;
            }
            sr.Close();
            string tData2 = rBuff[1].Substring(16);
            string tData3 = rBuff[3].Substring(7);
            tData3=tData3.Replace(".","").Replace("/", "");
            tData3 = tData3.Insert(6, " ").Insert(4,"-").Insert(2,"-");
            int lockid = 0, eventCount = 0, stid = 0;

            // IT locks use type 1 in the lock lookup.
            if (mDB.GetLocks(wInfo.aptID, tData2, 1) == null)
            {
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_IT();
                SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID; LckRw.lSN = tData2; LckRw.lType = 1;
                LckTb.AddLocksRow(LckRw); LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            lockid = (int)(mDB.GetLocks(wInfo.aptID, tData2, 1).lID);
            if (mDB.GetStorage(lockid, tData3) != null)
            {
                return;
            }

            for (int ic = 5; ic < 2005; ic++)
            {
                tData = rBuff[ic].Substring(57, 2);
                if (tData != "FF") { eventCount++; }
            }
            hData = new string[eventCount];
            iData = new string[eventCount];
            jData = new string[eventCount];
            eventCount = 0;
            for (int ic = 5; ic < 2005; ic++)
            {
                tData = rBuff[ic].Substring(57, 2);
                if (tData != "FF")
                {
                    // The 23-character ID starts at 6 and is taken whole, with no padding.
                    hData[eventCount] = rBuff[ic].Substring(6, 23);
                    iData[eventCount] = tData;
                    jData[eventCount] = EventTimeToDb(rBuff[ic].Substring(42, 14));
                    eventCount++;
                }
            }
            SBDataDataSet.StoragesDataTable aDB = mDB.GetStorage(lockid);
            SBDataDataSet.StoragesRow nRow = aDB.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter aAdp = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();
            nRow.stName = tData3; nRow.lID = lockid; nRow.stTemp1 = "T";
            aDB.AddStoragesRow(nRow); aAdp.Update(aDB);
            stid = (int)(mDB.GetStorage(lockid, tData3).stID);
            IT_EveAdd(lockid, stid, hData, jData, iData);
        }
        private void IT_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type)
        {
            // Writes the same row shape as TB_EveAdd in one transaction, with the two trailing
            // columns left null.
            int Header;
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter Eve = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            Eve.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", Eve.Connection); cmd.ExecuteNonQuery();
            Header = 0;
            foreach (string eth in idm)
            {
                cmd.CommandText = "insert into events values(" +
                    "null," +
                    lid.ToString() + "," +
                    stid.ToString() + "," +
                    "@time,@type,@idm,null,null)";
                cmd.Parameters.AddWithValue("@time", time[Header]);
                cmd.Parameters.AddWithValue("@type", type[Header]);
                cmd.Parameters.AddWithValue("@idm", eth);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                Header++;
            }
            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            Eve.Connection.Close();
            Eve.Dispose();
        }
        //-- IT LOCK MADOKA --
        private void IM_eFileAdd(string fPath)
        {
            string tData = "";
            string[] hData, iData, jData, aData;
            StreamReader sr = null;
            int i = 0;
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString()); return; }
            string[] rBuff = new string[2008];
            while (!sr.EndOfStream)
            {
                rBuff[i] = sr.ReadLine();i++;
            }
            sr.Close();
            string tData2 = rBuff[1].Substring(16);
            string tData3 = rBuff[3].Substring(7);
            tData3 = tData3.Replace(".", "").Replace("/", "");
            tData3 = tData3.Insert(6, " ").Insert(4, "-").Insert(2, "-");
            int lockid = 0, eventCount = 0, stid = 0;

            // These locks use type 6 in the lock lookup.
            if (mDB.GetLocks(wInfo.aptID, tData2, 6) == null)
            {
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_IM();
                SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID; LckRw.lSN = tData2; LckRw.lType = 6;
                LckTb.AddLocksRow(LckRw); LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            lockid = (int)(mDB.GetLocks(wInfo.aptID, tData2, 6).lID);
            if (mDB.GetStorage(lockid, tData3) != null)
            {
                return;
            }
            for (int ic = 5; ic < 2005; ic++)
            {
                tData = rBuff[ic].Substring(50, 2);
                if (tData != "FF")
                {
                    eventCount++;
                }
            }
            hData = new string[eventCount];
            iData = new string[eventCount];
            jData = new string[eventCount];
            aData = new string[eventCount];
            eventCount = 0;
            for (int ic = 5; ic < 2005; ic++)
            {
                tData = rBuff[ic].Substring(50, 2);
                if (tData != "FF")
                {
                    hData[eventCount] = rBuff[ic].Substring(11, 23);
                    iData[eventCount] = tData;
                    jData[eventCount] = EventTimeToDb(rBuff[ic].Substring(35, 14));
                    aData[eventCount] = rBuff[ic].Substring(7, 3);
                    eventCount++;
                }
            }
            
            SBDataDataSet.StoragesDataTable aDB = mDB.GetStorage(lockid);
            SBDataDataSet.StoragesRow nRow = aDB.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter aAdp = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();
            nRow.stName = tData3; nRow.lID = lockid; nRow.stTemp1 = "T";
            aDB.AddStoragesRow(nRow); aAdp.Update(aDB);
            stid = (int)(mDB.GetStorage(lockid, tData3).stID);
            IM_EveAdd(lockid, stid, hData, jData, iData, aData);
        }
        private void IM_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type, string[] uno)
        {
            // Same as EXE_EveAdd: one transaction, with uno in the seventh column.
            int Header;
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter Eve = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            Eve.Connection.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("begin", Eve.Connection);
            cmd.ExecuteNonQuery(); Header = 0;
            foreach (string eth in idm)
            {
                cmd.CommandText = "insert into events values(" +
                    "null," +
                    lid.ToString() + "," +
                    stid.ToString() + "," +
                    "@time,@type,@idm,@uno,null)";
                cmd.Parameters.AddWithValue("@time", time[Header]);
                cmd.Parameters.AddWithValue("@type", type[Header]);
                cmd.Parameters.AddWithValue("@idm", eth);
                cmd.Parameters.AddWithValue("@uno", uno[Header]);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                Header++;
            }
            cmd.CommandText = "commit";
            cmd.ExecuteNonQuery();
            Eve.Connection.Close();
            Eve.Dispose();
        }
        //--"NT"
        private void TR_eFileAdd(string fPath)
        {
            string tData;
            string[] hData, iData, jData, kData, aData;
            StreamReader sr = null;
            int i = 0;
            try { sr = new StreamReader(fPath, Encoding.ASCII); }
            catch (Exception e) { MessageBox.Show(e.ToString()); return; }
            // The buffer holds up to 2508 lines, and at least 2505 are needed for the scans.
            string[] rBuff = new string[2508];
            while (!sr.EndOfStream)
            {
                rBuff[i] = sr.ReadLine();i++;
            }
            sr.Close();
            // The names are swapped compared with the other readers: here tData3 is the lock
            // serial and tData2 is the snapshot name.
            string tData3 = rBuff[1].Substring(16);
            string tData2 = rBuff[3].Substring(7);
            tData2=tData2.Replace(".","").Replace("/", "");
            tData2 = tData2.Insert(6, " ").Insert(4,"-").Insert(2,"-");
            int lockid = 0, eventCount = 0, stid = 0;

            // NT locks use type 4 in the lock lookup.
            if (mDB.GetLocks(wInfo.aptID, tData3, 4) == null)
            {
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_TR();
                SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID; LckRw.lSN = tData3; LckRw.lType = 4;
                LckTb.AddLocksRow(LckRw); LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            lockid = (int)(mDB.GetLocks(wInfo.aptID, tData3, 4).lID);
            if (mDB.GetStorage(lockid, tData2) != null)
            {
                return;
            }
            for (int ic = 5; ic < 2505; ic++)
            {
                tData = rBuff[ic].Substring(45, 2);
                if (tData != "FF")
                {
                    eventCount++;
                }
            }
            hData = new string[eventCount];
            iData = new string[eventCount];
            jData = new string[eventCount];
            kData = new string[eventCount];
            string tInitial, tInitial2;
            aData = new string[eventCount];
            eventCount = 0;
            for (int ic = 5; ic < 2505; ic++)
            {
                // Both extra fields are read on every row before the type check, so even an unused
                // row must be long enough to hold them.
                tInitial = rBuff[ic].Substring(21, 2);
                tInitial2 = rBuff[ic].Substring(24, 5);
                tData = rBuff[ic].Substring(45, 2);
                if (tData != "FF")
                {
hData[eventCount] = rBuff[ic].Substring(6, 14) + " FF FF FF";
                    iData[eventCount] = tData;
                    jData[eventCount] = EventTimeToDb(rBuff[ic].Substring(30, 14));
                    // A field made entirely of F characters means it is unset and is stored as an
                    // empty string. For example, "FF" becomes "" while "0A" is kept as it is.
                    if (tInitial == "FF") { tInitial = ""; }
                    if (tInitial2 == "FFFFF") { tInitial2 = ""; }
                    aData[eventCount] = tInitial;
                    kData[eventCount] = tInitial2;
                    eventCount++;
                }
            }

            SBDataDataSet.StoragesDataTable aDB = mDB.GetStorage(lockid);
            SBDataDataSet.StoragesRow nRow = aDB.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter aAdp = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();
            nRow.stName = tData2; nRow.lID = lockid; nRow.stTemp1 = "T";
            aDB.AddStoragesRow(nRow); aAdp.Update(aDB);
            stid = (int)(mDB.GetStorage(lockid, tData2).stID);
            // The two extra fields are passed as aData and kData, in step with the IDs, times and
            // types.
            TR_EveAdd(lockid, stid, hData, jData, iData, aData, kData);

        }
        #endregion
    }
}
