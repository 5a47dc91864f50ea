/*
 * Imports device event log files into the SQLite database and refreshes the form when a reader is
 * picked from one of its list views. Each *_eFileAdd method reads a fixed-layout ASCII file, finds
 * or creates the Locks row for the reader serial and device type, and stops if a storage with the
 * same name already exists for that lock. Otherwise it collects every record whose two-character
 * code is not "FF" into parallel arrays, saves a new Storages row and hands the arrays to the
 * matching *_EveAdd method, which inserts the events in one transaction. The list-view handlers
 * store the chosen lock id and a CommandText tab selector in wInfo and then call SelectSn.
 * SelectSn loads the lock, user links, storages and events, updates that tab's counters and
 * fields, and rebinds its grids through methods such as TB_GridUll.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;
using UsbLibrary;
using System.Linq;
using System.Data.SQLite;


namespace DataManager
{
    #region @@@@@
    public partial class MainApp : System.Windows.Forms.Form
    {
        #region @@@@@
        /****************************************************************************************************/
        // Event 추가  함수 2015.03.10                                                *****TR                                                
        /****************************************************************************************************/
        private void TR_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type, string[] dong, string[] ho)
        {
            // iCnt indexes time, type, dong and ho in step with the foreach over idm, so each of
            // those arrays must be at least as long as idm or the indexing throws
            // IndexOutOfRangeException.
            int iCnt = 0;
            // The adapter is created only to borrow its SQLite connection; the connection is
            // opened by hand because SQLiteCommand needs an open connection to execute.
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter EvAd = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            EvAd.Connection.Open();

            // "begin" opens one explicit transaction, so the inserts in the loop are committed
            // together by the "commit" below instead of one by one in SQLite's autocommit mode.
            // The same command object is reused for begin, every insert and commit.
            SQLiteCommand cmm_db = new SQLiteCommand("begin", EvAd.Connection);
            cmm_db.ExecuteNonQuery();

            foreach (string idm_buff in idm)
            {
                // The insert fills columns by position, so the value order must match the events
                // table's column order. The first column gets null, and null array elements are
                // stored as empty strings through the ?? "" below.
                cmm_db.CommandText = "insert into events values(null,@lid,@stid,@time,@type,@idm,@dong,@ho)";  //file 이름이 스토리지
                // AddWithValue appends to the collection, so without this Clear each pass would
                // add a second set of parameters with the same names.
                cmm_db.Parameters.Clear();
                cmm_db.Parameters.AddWithValue("@lid", lid);
                cmm_db.Parameters.AddWithValue("@stid", stid);
                cmm_db.Parameters.AddWithValue("@time", time[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@type", type[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@idm", idm_buff ?? "");
                cmm_db.Parameters.AddWithValue("@dong", dong[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@ho", ho[iCnt] ?? "");
                cmm_db.ExecuteNonQuery();
                iCnt++;
            }

            // Parameters are cleared so the commit statement runs with no leftover insert values
            // attached.
            cmm_db.Parameters.Clear();
            cmm_db.CommandText = "commit";
            cmm_db.ExecuteNonQuery();             
            EvAd.Connection.Close();
            EvAd.Dispose();
        }
        #endregion
        #region @@@@@
        /****************************************************************************************************/
        // Event 추가 함수 2015.03.12                                       *****LOCK_IT
        /**************************************************************************************************/
        private void LOCKIT_eFileAdd(string fPath)
        {
            //기록파일 정보를 읽어 경로, 원격locksn, rd(lock)sn
            StreamReader sr = null;
            // iLine is both the count of lines read so far and the next free slot in strS.
            int iLine = 0;
            // The file is read as ASCII. If it cannot be opened, the exception text is shown and
            // the method returns before touching the database.
            try { sr = new StreamReader(fPath, System.Text.Encoding.ASCII); }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString()); return; }

            string[] strS = new string[1009];           //파일 읽어 한줄씩 넣기

            // Every line is stored, including the trailing ones, though only the fixed indexes
            // used below are read back.
            while (!sr.EndOfStream) { strS[iLine] = sr.ReadLine(); iLine++; }
            sr.Close();
            
            // The reader serial is everything from character 16 of the second line. It is the key
            // used to find or create the Locks row.
            string lSN = strS[1].Substring(16);      //리더기 번호 충돌시 임대아파트면 동호수 추가 고려

            // The storage name is built from the fourth line, from character 7 onward, with dots
            // and slashes removed. The inserts run from the highest index down so earlier
            // positions are not shifted. For example "12345678" becomes "123456 78", then "1234-56
            // 78", then "12-34-56 78".
            string sEname = strS[3].Substring(7);
            sEname = sEname.Replace(".", "").Replace("/", "");
            sEname = sEname.Insert(6, " ").Insert(4, "-").Insert(2, "-");   //스토리지 이름"yyyy-mm-dd hh:mm:ss"

            //메모장에서 읽은 정보 DB에 입력 
            int lockid = 0;                 // 리더기 ID Locks ID
            // countUll is used twice: first to count the records to keep, then, after being reset,
            // as the write index into the arrays.
            int countUll = 0;               //Ull 카운트
            int stid = 0;                   //스토리지 ID

            //LOCK ID 설정
            if (mDB.GetLocks(wInfo.aptID, lSN, 3) == null)             //lock  locks
            {
                // This runs only when GetLocks returned null for this apartment, serial and type
                // 3. The new row is added to the table from GetLocks_LockIT and written out by
                // LAd.Update.
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                DataManager.SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_LockIT();
                DataManager.SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID;
                LckRw.lSN = lSN;
                LckRw.lType = 3;
                LckTb.AddLocksRow(LckRw);
                LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            // The lookup is repeated after any insert so lockid carries the lID the database
            // assigned. The earlier null check ensures that a row for this serial and type is
            // present by now.
            lockid = (int)mDB.GetLocks(wInfo.aptID, lSN, 3).lID;          //리더기 ID

            // 스토리지 추가
            if (mDB.GetStorage(lockid, sEname) != null) return;           //같은 리더기 내에 동일한 스토리지 충돌


            // Event 추가
            for (int iCnt = 5; iCnt < 1005; iCnt++)                     // 이벤트 카운트
            {
                string b = strS[iCnt].Substring(57, 2);
                if (b != "FF")                                          //LOCK()만 뽑아냄
                { countUll++; }
            } //event 의  카운트가 정해

            // The arrays are sized to the exact count from the first pass. The second pass must
            // apply the same "FF" test, or the write index will run past the end.
            string[] idmAd = new string[countUll];                      //string 타입의 배열을 countUll수만큼 선언
            string[] inoutAd = new string[countUll];                    //입출입 구분 
            string[] tmAd = new string[countUll];                       //event time Add
            // The counter is reset so it can be reused as the write index for the second pass.
            countUll = 0;

            for (int iCnt = 5; iCnt < 1005; iCnt++)
            {
                string b = strS[iCnt].Substring(57, 2);
                if (b != "FF")
                {
                    // Card number: 23 characters from column 6. The time field is 14 characters
                    // from column 42, converted by EventTimeToDb before it is stored.
                    idmAd[countUll] = strS[iCnt].Substring(6, 23); //카드번호
                    inoutAd[countUll] = b;//입출입 코드
                    tmAd[countUll] = EventTimeToDb(strS[iCnt].Substring(42, 14));
                    countUll++;
                }
            }

            // The new storage row is appended to the table of this lock's storages and written out
            // by StgAd.Update, so the storage is saved before any of its events.
            DataManager.SBDataDataSet.StoragesDataTable StgTb = mDB.GetStorage(lockid);
            DataManager.SBDataDataSet.StoragesRow StgRw = StgTb.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter StgAd = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();

            StgRw.stName = sEname;
            StgRw.lID = lockid;
            StgRw.stTemp1 = "T";
            StgTb.AddStoragesRow(StgRw);
            StgAd.Update(StgTb);
            // The storage is read back by lock and name to get its database-assigned stID, which
            // every event row inserted next will carry.
            stid = (int)mDB.GetStorage(lockid, sEname).stID;
            //이벤트 저장/ 추가 함수 호출                 
            Lock_EveAdd(lockid, stid, idmAd, tmAd, inoutAd);
        }
        //-----------------------------------------------------
        //  Event 추가  함수 2015.03.12  *****LOCK_IT
        //-----------------------------------------------------
        private void Lock_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type)
        {
            // Same transaction pattern as TR_EveAdd. iCnt walks time and type alongside idm, so
            // both must be at least as long as idm.
            int iCnt = 0;
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter EvAd = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            EvAd.Connection.Open();

            SQLiteCommand cmm_db = new SQLiteCommand("begin", EvAd.Connection);
            cmm_db.ExecuteNonQuery();

            foreach (string idm_buff in idm)
            {
                // The last two columns are SQL null literals here, not empty strings, because this
                // device type has no values for them.
                cmm_db.CommandText = "insert into events values(null,@lid,@stid,@time,@type,@idm,null,null)";  //file 이름이 스토리지
                // Cleared each pass because AddWithValue appends rather than replaces.
                cmm_db.Parameters.Clear();
                cmm_db.Parameters.AddWithValue("@lid", lid);
                cmm_db.Parameters.AddWithValue("@stid", stid);
                cmm_db.Parameters.AddWithValue("@time", time[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@type", type[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@idm", idm_buff ?? "");
                cmm_db.ExecuteNonQuery();
                iCnt++;
            }

            // Clearing before commit keeps the last insert's parameters off the commit statement.
            cmm_db.Parameters.Clear();
            cmm_db.CommandText = "commit";
            cmm_db.ExecuteNonQuery();
            EvAd.Connection.Close();
            EvAd.Dispose();
        }
        #endregion
        #region @@@@@
        /****************************************************************************************************/
        // Event 추가 함수 2015.03.30                                       *****ELE
        /****************************************************************************************************/
        private void Ele_eFileAdd(string fPath)
        {
            StreamReader sr = null;
            int iLine = 0;

            // On an open failure the exception text is shown and nothing is written.
            try { sr = new StreamReader(fPath, System.Text.Encoding.ASCII); }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString()); return; }

            string[] strS = new string[1008];               
            while (!sr.EndOfStream)
            {
                strS[iLine] = sr.ReadLine();
                iLine++;
            }
            sr.Close();
            string lSN = strS[1].Substring(16);      //리더기 번호 충돌시 임대아파트면 동호수 추가 고려

            string sEname = strS[2].Substring(7); 
            sEname = sEname.Replace(".", "").Replace("/", "");
            sEname = sEname.Insert(6, " ").Insert(4, "-").Insert(2, "-");   //스토리지 이름"yyyy-mm-dd hh:mm:ss"

            //메모장에서 읽은 정보 DB에 입력 
            int lockid = 0;                 // 리더기 ID Locks ID
            // countUll counts the kept records first, then is reset and serves as the write index.
            int countUll = 0;               //Ull 카운트
            int stid = 0;                   //스토리지 ID

            //LOCK ID 설정
            if (mDB.GetLocks(wInfo.aptID, lSN, 5) == null)             //lock  locks
            {
                // This creates a Locks row with type 5 only when no row exists for this apartment
                // and serial with that type.
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                DataManager.SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_Ele();
                DataManager.SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID;
                LckRw.lSN = lSN;
                LckRw.lType = 5;
                LckTb.AddLocksRow(LckRw);
                LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            // The row is looked up again to get the assigned lID, whether it was just created or
            // already existed.
            lockid = (int)mDB.GetLocks(wInfo.aptID, lSN, 5).lID;          //리더기 ID

            // 스토리지 추가
            if (mDB.GetStorage(lockid, sEname) != null) return;           //같은 리더기 내에 동일한 스토리지 충돌


            // Event 추가 
            for (int iCnt = 4; iCnt < 1004; iCnt++)
            {
                // In this layout the code is the two characters at column 50. "FF" records are
                // skipped, and every line from 4 to 1003 must be at least 52 characters long.
                string c = strS[iCnt].Substring(50, 2);
                if (c != "FF")                                      
                { countUll++;}
            }
            
            string[] idmAd = new string[countUll];                      //string 타입의 배열을 countUll수만큼 선언
            string[] inoutAd = new string[countUll];                    //입출입 구분 
            string[] tmAd = new string[countUll];                       //event time Add
            // Floor values are stored in the same slot order as the other three arrays.
            string[] ploorAd = new string[countUll];                     //층 추가 
            // The counter is reset so it can be reused as the write index for the second pass.
            countUll = 0;

            for (int iCnt = 4; iCnt < 1004; iCnt++)
            {
                string c = strS[iCnt].Substring(50, 2);                 
                // The floor field, two characters at column 8, is read for every line but kept
                // only for records that pass the "FF" code test.
                string f = strS[iCnt].Substring(8, 2);	                

                if (c != "FF")
                {
                    // Card number: 23 characters from column 11. Time: 14 characters from column
                    // 35, converted by EventTimeToDb.
                    idmAd[countUll] = strS[iCnt].Substring(11, 23); //카드번호
                    inoutAd[countUll] = c;//입출입 코드
                    tmAd[countUll] = EventTimeToDb(strS[iCnt].Substring(35, 14));

                    // A floor of "FF" is stored as an empty string, so a kept record always has a
                    // floor entry, even an empty one.
                    if (f == "FF") { f = ""; }
                                                                                    //ploor == 0  FF값 빈값
	                ploorAd[countUll] = f;                                          //층값은 무조건 넣기
                    countUll++;
                }
            }

            // The storage row is saved before the events, and then read back by name to get its
            // stID.
            DataManager.SBDataDataSet.StoragesDataTable StgTb = mDB.GetStorage(lockid);
            DataManager.SBDataDataSet.StoragesRow StgRw = StgTb.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter StgAd = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();

            StgRw.stName = sEname;
            StgRw.lID = lockid;
            StgRw.stTemp1 = "T";
            StgTb.AddStoragesRow(StgRw);
            StgAd.Update(StgTb);
            // The storage id comes from reading the row back, because the new row's id is assigned
            // by the database.
            stid = (int)mDB.GetStorage(lockid, sEname).stID;
            //이벤트 저장/ 추가 함수 호출                 
            Ele_EveAdd(lockid, stid, idmAd, tmAd, inoutAd, ploorAd);
        }
        //-----------------------------------------------------
        //  Event 추가  함수 2015.03.30  *****유니온
        //-----------------------------------------------------
        private void Ele_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type, string[] ploor)
        {
            // Same transaction pattern as the other *_EveAdd methods, with a fourth parallel
            // array, ploor, indexed by iCnt.
            int iCnt = 0;
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter EvAd = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            EvAd.Connection.Open();

            SQLiteCommand cmm_db = new SQLiteCommand("begin", EvAd.Connection);
            cmm_db.ExecuteNonQuery();

            foreach (string idm_buff in idm)
            {
                // The floor goes into the column after idm, the one TR_EveAdd fills with dong. The
                // last column is an SQL null.
                cmm_db.CommandText = "insert into events values(null,@lid,@stid,@time,@type,@idm,@ploor,null)";  //file 이름이 스토리지
                cmm_db.Parameters.Clear();
                cmm_db.Parameters.AddWithValue("@lid", lid);
                cmm_db.Parameters.AddWithValue("@stid", stid);
                cmm_db.Parameters.AddWithValue("@time", time[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@type", type[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@idm", idm_buff ?? "");
                // A null floor element is stored as an empty string, matching how the other text
                // columns are handled.
                cmm_db.Parameters.AddWithValue("@ploor", ploor[iCnt] ?? "");
                cmm_db.ExecuteNonQuery();
                iCnt++;
            }

            // Parameters are cleared so the commit statement carries no leftover insert values.
            cmm_db.Parameters.Clear();
            cmm_db.CommandText = "commit";
            cmm_db.ExecuteNonQuery();
            EvAd.Connection.Close();
            EvAd.Dispose();
        }
        #endregion
        #region @@@@@
        /****************************************************************************************************/
        // Event 추가 함수 2015.06.12                                       *****E5
        /**************************************************************************************************/
        private void E5_eFileAdd(string fPath)
        {
            //기록파일 정보를 읽어 경로, 원격locksn, rd(lock)sn
            StreamReader sr = null;
            // iLine tracks both the number of lines read and the next free slot in strS.
            int iLine = 0;
            // If the file cannot be opened, the exception text is shown and the method returns
            // early.
            try { sr = new StreamReader(fPath, System.Text.Encoding.ASCII); }
            catch (Exception ex)
            { MessageBox.Show(ex.ToString()); return; }

            string[] strS = new string[5008];           //파일 읽어 한줄씩 넣기

            while (!sr.EndOfStream) { strS[iLine] = sr.ReadLine(); iLine++; }
            sr.Close();

            string lSN = strS[1].Substring(16);      //리더기 번호 충돌시 임대아파트면 동호수 추가 고려

            string sEname = strS[3].Substring(7);
            sEname = sEname.Replace(".", "").Replace("/", "");
            sEname = sEname.Insert(6, " ").Insert(4, "-").Insert(2, "-");   //스토리지 이름"yyyy-mm-dd hh:mm:ss"

            //메모장에서 읽은 정보 DB에 입력 
            int lockid = 0;                 // 리더기 ID Locks ID
            // countUll is reused: first as the count of kept records, then as the write index.
            int countUll = 0;               //Ull 카운트
            int stid = 0;                   //스토리지 ID

            //LOCK ID 설정
            if (mDB.GetLocks(wInfo.aptID, lSN, (int)enLock.E5000) == null)             //lock  locks
            {
                // The lock type here comes from enLock.E5000 rather than a literal, both in the
                // lookup and in the new row.
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter LAd = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                DataManager.SBDataDataSet.LocksDataTable LckTb = mDB.GetLocks_E5000();
                DataManager.SBDataDataSet.LocksRow LckRw = LckTb.NewLocksRow();
                LckRw.aID = wInfo.aptID;
                LckRw.lSN = lSN;
                LckRw.lType = (int)enLock.E5000;
                LckTb.AddLocksRow(LckRw);
                LAd.Update(LckTb); LckTb.Dispose(); LAd.Dispose();
            }
            // The lookup is repeated to get the lID, whether the row was just created or already
            // existed.
            lockid = (int)mDB.GetLocks(wInfo.aptID, lSN, (int)enLock.E5000).lID;          //리더기 ID

            // 스토리지 추가
            if (mDB.GetStorage(lockid, sEname) != null) return;           //같은 리더기 내에 동일한 스토리지 충돌


            // Event 추가
            for (int iCnt = 5; iCnt < 5005; iCnt++)                     // 이벤트 카운트
            {
                // In this layout the code is the two characters at column 45, across 5000 record
                // lines. "FF" records are skipped.
                string b = strS[iCnt].Substring(45, 2);
                if (b != "FF")                                          //LOCK()만 뽑아냄
                { countUll++; }
            } //event 의  카운트가 정해

            string[] idmAd = new string[countUll];                      //string 타입의 배열을 countUll수만큼 선언
            string[] inoutAd = new string[countUll];                    //입출입 구분 
            string[] tmAd = new string[countUll];                       //event time Add
            countUll = 0;

            for (int iCnt = 5; iCnt < 5005; iCnt++)
            {
                string b = strS[iCnt].Substring(45, 2);
                if (b != "FF")
                {
                    // Card number: 23 characters from column 6. Time: 14 characters from column
                    // 30.
                    idmAd[countUll] = strS[iCnt].Substring(6, 23); //카드번호
                    inoutAd[countUll] = b;//입출입 코드
                    tmAd[countUll] = EventTimeToDb(strS[iCnt].Substring(30, 14));
                    countUll++;
                }
            }

            // The new storage is appended to this lock's storage table and saved before the events
            // are inserted.
            DataManager.SBDataDataSet.StoragesDataTable StgTb = mDB.GetStorage(lockid);
            DataManager.SBDataDataSet.StoragesRow StgRw = StgTb.NewStoragesRow();
            DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter StgAd = new DataManager.SBDataDataSetTableAdapters.StoragesTableAdapter();

            StgRw.stName = sEname;
            StgRw.lID = lockid;
            StgRw.stTemp1 = "T";
            StgTb.AddStoragesRow(StgRw);
            StgAd.Update(StgTb);
            // The stID is read back after the save so the events can be linked to this storage.
            stid = (int)mDB.GetStorage(lockid, sEname).stID;
            //이벤트 저장/ 추가 함수 호출                 
            E5_EveAdd(lockid, stid, idmAd, tmAd, inoutAd);
        }
        //-----------------------------------------------------
        //  Event 추가  함수 2015.06.12  *****E5
        //-----------------------------------------------------
        private void E5_EveAdd(int lid, int stid, string[] idm, string[] time, string[] type)
        {
            // Same transaction pattern as Lock_EveAdd: two null trailing columns and all inserts
            // committed together.
            int iCnt = 0;
            DataManager.SBDataDataSetTableAdapters.EventsTableAdapter EvAd = new DataManager.SBDataDataSetTableAdapters.EventsTableAdapter();
            EvAd.Connection.Open();

            SQLiteCommand cmm_db = new SQLiteCommand("begin", EvAd.Connection);
            cmm_db.ExecuteNonQuery();

            foreach (string idm_buff in idm)
            {
                // Positional insert: the first column and the last two columns are SQL nulls.
                cmm_db.CommandText = "insert into events values(null,@lid,@stid,@time,@type,@idm,null,null)";  //file 이름이 스토리지
                cmm_db.Parameters.Clear();
                cmm_db.Parameters.AddWithValue("@lid", lid);
                cmm_db.Parameters.AddWithValue("@stid", stid);
                cmm_db.Parameters.AddWithValue("@time", time[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@type", type[iCnt] ?? "");
                cmm_db.Parameters.AddWithValue("@idm", idm_buff ?? "");
                cmm_db.ExecuteNonQuery();
                iCnt++;
            }

            // Parameters are cleared so the commit statement runs without insert values attached.
            cmm_db.Parameters.Clear();
            cmm_db.CommandText = "commit";
            cmm_db.ExecuteNonQuery();
            EvAd.Connection.Close();
            EvAd.Dispose();
        }
        #endregion

        #region @@@@@
        /****************************************************************************************************/
        // 트리구조 정보 선택 처리 2015.03.10                                                                 
        /****************************************************************************************************/
        //리더기 정보 변경      
        //TR
        private void tb_lst_Sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every item is scanned. For each selected one, wInfo.lockID is set from the item's
            // Name and SelectSn is called, so with several selected items the screen is reloaded
            // once per item and the last one wins. When nothing is selected, nothing changes. Name
            // must parse as an int, or Convert.ToInt32 throws.
            int i = 0, iCnt = tb_lst_Sn.Items.Count;
            for (; i < iCnt; i++)
                if (tb_lst_Sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(tb_lst_Sn.Items[i].Name); wInfo.workType = CommandText.Tb_Table; SelectSn(); }
        }

        /// <summary>
        /// Repeats the selection handling on a click, so clicking an item that is already selected
        /// still reloads its data.
        /// </summary>
        private void tb_lst_Sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = tb_lst_Sn.Items.Count;
            for (; i < iCnt; i++)
                if (tb_lst_Sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(tb_lst_Sn.Items[i].Name); wInfo.workType = CommandText.Tb_Table; SelectSn(); }
        }

        //LOCK IT
        private void im_lst_sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same scan as above, but the tab selector is IM_Table.
            int i = 0, iCnt = im_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (im_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(im_lst_sn.Items[i].Name); wInfo.workType = CommandText.IM_Table; SelectSn(); }
        }

        /// <summary>
        /// The click version sets the same IM_Table selector.
        /// </summary>
        private void im_lst_sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = im_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (im_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(im_lst_sn.Items[i].Name); wInfo.workType = CommandText.IM_Table; SelectSn(); }
        }

        //IT
        private void it_lst_sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This list sets the IT_Table selector.
            int i = 0, iCnt = it_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (it_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(it_lst_sn.Items[i].Name); wInfo.workType = CommandText.IT_Table; SelectSn(); }
        }

        /// <summary>
        /// The click version sets the same IT_Table selector.
        /// </summary>
        private void it_lst_sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = it_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (it_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(it_lst_sn.Items[i].Name); wInfo.workType = CommandText.IT_Table; SelectSn(); }
        }

        //EXE
        private void exe_lst_sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This list sets the Exe_Table selector.
            int i = 0, iCnt = exe_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (exe_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(exe_lst_sn.Items[i].Name); wInfo.workType = CommandText.Exe_Table; SelectSn(); }
        }

        /// <summary>
        /// The click version sets the same Exe_Table selector.
        /// </summary>
        private void exe_lst_sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = exe_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (exe_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(exe_lst_sn.Items[i].Name); wInfo.workType = CommandText.Exe_Table; SelectSn(); }
        }

        //LOCK
        private void lock_lst_sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This list sets the Lock_Table selector.
            int i = 0, iCnt = lock_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (lock_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(lock_lst_sn.Items[i].Name); wInfo.workType = CommandText.Lock_Table; SelectSn(); }
        }

        /// <summary>
        /// The click version sets the same Lock_Table selector.
        /// </summary>
        private void lock_lst_sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = lock_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (lock_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(lock_lst_sn.Items[i].Name); wInfo.workType = CommandText.Lock_Table; SelectSn(); }
        }

        //TR
        private void tr_lst_sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This list sets TR_Table, while tb_lst_Sn above sets Tb_Table. Each selector drives a
            // different case in SelectSn.
            int i = 0, iCnt = tr_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (tr_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(tr_lst_sn.Items[i].Name); wInfo.workType = CommandText.TR_Table; SelectSn(); }
        }

        /// <summary>
        /// The click version sets the same TR_Table selector.
        /// </summary>
        private void tr_lst_sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = tr_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (tr_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(tr_lst_sn.Items[i].Name); wInfo.workType = CommandText.TR_Table; SelectSn(); }
        }

        // 유니온
        private void ele_lst_sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This list sets the Ele_Table selector.
            int i = 0, iCnt = ele_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (ele_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(ele_lst_sn.Items[i].Name); wInfo.workType = CommandText.Ele_Table; SelectSn(); }
        }

        /// <summary>
        /// The click version sets the same Ele_Table selector.
        /// </summary>
        private void ele_lst_sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = ele_lst_sn.Items.Count;
            for (; i < iCnt; i++)
                if (ele_lst_sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(ele_lst_sn.Items[i].Name); wInfo.workType = CommandText.Ele_Table; SelectSn(); }
        }

        // E5
        private void e5_lst_Sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This list sets the E5_Table selector.
            int i = 0, iCnt = e5_lst_Sn.Items.Count;
            for (; i < iCnt; i++)
                if (e5_lst_Sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(e5_lst_Sn.Items[i].Name); wInfo.workType = CommandText.E5_Table; SelectSn(); }
        }

        /// <summary>
        /// The click version sets the same E5_Table selector.
        /// </summary>
        private void e5_lst_Sn_MouseClick(object sender, MouseEventArgs e)
        {
            int i = 0, iCnt = e5_lst_Sn.Items.Count;
            for (; i < iCnt; i++)
                if (e5_lst_Sn.Items[i].Selected)
                { wInfo.lockID = Convert.ToInt32(e5_lst_Sn.Items[i].Name); wInfo.workType = CommandText.E5_Table; SelectSn(); }
        }

        //선택 처리 함수
        private void SelectSn()
        {
            //sn에 따른 디비 값 리턴
            wInfo.eventID = 0;
            // All four data sets are loaded for the current lock before the switch, including when
            // the workType matches no case.
            DataManager.SBDataDataSet.LocksRow Lcs = mDB.GetLockOne(wInfo.lockID);         //locks get rowdata one 함수
            DataManager.SBDataDataSet.UserLinkLockDataTable Ull = mDB.GetUll(wInfo.lockID); //UserLinktLock> TableAdapter
            DataManager.SBDataDataSet.StoragesDataTable Stgs = mDB.GetStorage(wInfo.lockID);//storages
            DataManager.SBDataDataSet.EventsDataTable Evt = mDB.GetEventLock(wInfo.lockID);   //Events EventLock.TableData
            // workType chooses which tab's controls are refreshed. Each case fills counters,
            // resets the detail fields and rebinds three grids.
            switch (wInfo.workType)
            {
                case CommandText.Tb_Table:

                    // Shown as "count/ limit". For example 100 links gives "100/ 100", and because
                    // the test is >= the text turns red at the limit itself.
                    tb_text_cq.Text = Ull.Count.ToString() + "/ 100";             //TR 사용자 카운트
                    tb_text_eq.Text = Evt.Count.ToString();

                    if (Ull.Count >= 100) { tb_text_cq.ForeColor = Color.Red; }   //TR 사용자 카운트
                    else { tb_text_cq.ForeColor = Color.Black; }               

                    // When lockID is 0, "0" and a blank location are shown without reading Lcs.
                    if (wInfo.lockID != 0)
                    {
                        tb_text_sn.Text = Lcs.lSN;
                        tb_text_location.Text = Lcs.lName;
                    }
                    else
                    {
                        tb_text_sn.Text = "0";
                        tb_text_location.Text = "";
                    }
                    tbu_text_IDM.Text = ""; tbu_text_Location.Text = ""; tbu_text_Name.Text = "";
                    tbe_text_IDM.Text = ""; tbe_text_Location.Text = ""; tbe_text_Name.Text = ""; tbe_text_Time.Text = "";
                    // The pictures are reset and tbNew is set back to 0 along with the cleared
                    // detail fields.
                    tbu_pic.Image = PictureSet("A"); tbe_pic.Image = PictureSet("A"); tbNew = 0;
                    // The user grid is bound with selNo 0, so no row is preselected after the lock
                    // changes.
                    TB_GridEve(Evt); TB_GridUll(Ull, 0); TB_GridSot(Stgs); break;

                case CommandText.IT_Table:

                    // The IT tab uses a limit of 500 and turns the counter red at 500 or more.
                    it_text_cq.Text = Ull.Count.ToString() + "/ 500";            //it 사용자 카운트
                    it_text_eq.Text = Evt.Count.ToString();
                    if (Ull.Count >= 500) { it_text_cq.ForeColor = Color.Red; }   //it 사용자 카운트
                    else { it_text_cq.ForeColor = Color.Black; }

                    if (wInfo.lockID != 0)
                    {
                        it_text_sn.Text = Lcs.lSN;
                        it_text_location.Text = Lcs.lName;
                    }
                    else
                    {
                        it_text_sn.Text = "0";
                        it_text_location.Text = "";
                    }
                    itu_text_IDM.Text = ""; itu_text_location.Text = ""; itu_text_Name.Text = "";
                    ite_text_IDM.Text = ""; ite_text_location.Text = ""; ite_text_name.Text = ""; ite_text_time.Text = "";
                    itu_pic.Image = PictureSet("A"); ite_pic.Image = PictureSet("A"); itNew = 0;
                    IT_GridEve(Evt); IT_GridUll(Ull, 0); IT_GridSot(Stgs); break;

                case CommandText.Exe_Table:

                    // The Exe tab also uses a limit of 500.
                    exe_text_cq.Text = Ull.Count.ToString() + "/ 500";            //exe 사용자 카운트
                    exe_text_eq.Text = Evt.Count.ToString();
                    if (Ull.Count >= 500) { exe_text_cq.ForeColor = Color.Red; }   //exe 사용자 카운트
                    else { exe_text_cq.ForeColor = Color.Black; }

                    if (wInfo.lockID != 0)
                    {
                        exe_text_sn.Text = Lcs.lSN;
                        exe_text_location.Text = Lcs.lName;
                    }
                    else
                    {
                        exe_text_sn.Text = "0";
                        exe_text_location.Text = "";
                    }
                    exeu_text_IDM.Text = ""; exeu_text_location.Text = ""; exeu_text_name.Text = "";
                    exeu_text_no.Text = ""; exeu_text_pw.Text = "";
                    exee_text_idm.Text = ""; exee_text_location.Text = ""; exee_text_name.Text = "";
                    exee_text_no.Text = "";
                    exee_text_time.Text = ""; exeNew = 0;

                    Exe_GridEve(Evt); Exe_GridUll(Ull, 0); Exe_GridSot(Stgs); break;

                case CommandText.Lock_Table:
                    // Users and masters are counted separately with DataTable.Select filters on
                    // UllType, '1' for users and '0' for masters, against limits of 100 and 5.
                    // Each Select call rescans the table.
                    lock_text_cq.Text = Ull.Select("UllType='1'").Count().ToString() + "/ 100";    //LOCK 사용자 카운트 & 매스터 카운트
                    lock_text_eq.Text = Evt.Count.ToString();
                    lock_text_mq.Text = Ull.Select("UllType='0'").Count().ToString() + "/ 5";

                    if (Ull.Select("UllType='1'").Count() >= 100) { lock_text_cq.ForeColor = Color.Red; }   //사용자 카운트
                    else { lock_text_cq.ForeColor = Color.Black; }
                    if (Ull.Select("UllType='0'").Count() >= 5) { lock_text_mq.ForeColor = Color.Red; }
                    else { lock_text_mq.ForeColor = Color.Black; }
                    
                    if (wInfo.lockID != 0)
                    {
                        lock_text_sn.Text = Lcs.lSN;
                        lock_text_location.Text = Lcs.lName;
                    }
                    else
                    {
                        lock_text_sn.Text = "0";
                        lock_text_location.Text = "";
                    }
                    locku_text_IDM.Text = ""; locku_text_Location.Text = ""; locku_text_name.Text = "";
                    locke_text_IDM.Text = ""; locke_text_Location.Text = ""; locke_text_name.Text = "";
                    locke_text_time.Text = "";
                    lockNew = 0;
                    Lock_GridEve(Evt); Lock_GridUll(Ull, 0); Lock_GridSot(Stgs); break;

                case CommandText.TR_Table:

                    // The TR tab uses a limit of 2000.
                    tr_text_cq.Text = Ull.Count.ToString() + "/ 2000";            //tr 사용자 카운트
                    tr_text_eq.Text = Evt.Count.ToString();
                    if (Ull.Count >= 2000) { tr_text_cq.ForeColor = Color.Red; }   //tr 사용자 카운트
                    else { tr_text_cq.ForeColor = Color.Black; }


                    if (wInfo.lockID != 0)                    
                    {
                        tr_text_sn.Text = Lcs.lSN;
                        tr_text_location.Text = Lcs.lName;
                    }
                    else
                    {
                        tr_text_sn.Text = "0";
                        tr_text_location.Text = "";
                    }
                    // The TR tab also clears its dong and ho fields, which hold the values
                    // TR_EveAdd stores.
                    tru_text_Dong.Text = ""; tru_text_Ho.Text = "";
                    tru_text_IDM.Text = ""; tru_text_Location.Text = ""; tru_text_name.Text = "";
                    tre_text_dong.Text = ""; tre_text_ho.Text = ""; tre_text_IDM.Text = ""; tre_text_Location.Text = "";
                    tre_text_name.Text = ""; tre_text_time.Text = ""; trNew = 0;
                    TR_GridEve(Evt); TR_GridUll(Ull, 0); TR_GridSot(Stgs); break;

                case CommandText.Ele_Table:

                    // The Ele tab counts UllType '1' rows against 4000 and masters against 5.
                    ele_text_cq.Text = Ull.Select("UllType = '1'").Count().ToString() + "/ 4000";            //ele 사용자 카운트
                    ele_text_eq.Text = Evt.Count.ToString();                                          //event 갱신
                    ele_text_mq.Text = Ull.Select("UllType = '0'").Count().ToString() + "/ 5";              //마스터//유니온 사용자 카운트
                    if (Ull.Select("UllType = '1'").Count() >= 4000) { ele_text_cq.ForeColor = Color.Red; }         //사용자 카운트
                    else { ele_text_cq.ForeColor = Color.Black; }
                    if (Ull.Select("UllType = '0'").Count() >= 5) { ele_text_mq.ForeColor = Color.Red; }   //매스터 카운트
                    else { ele_text_mq.ForeColor = Color.Black; }

                    if (wInfo.lockID != 0)
                    {
                        ele_text_sn.Text = Lcs.lSN;
                        ele_text_Location.Text = Lcs.lName;
                    }
                    else
                    {
                        ele_text_sn.Text = "0";
                        ele_text_Location.Text = "";
                    }
                    // Floor fields are cleared along with the other Ele detail fields.
                    eleu_text_IDM.Text = ""; eleu_text_name.Text = ""; eleu_text_ploor.Text = ""; eleu_text_Location.Text = "";
                    elee_text_Idm.Text = ""; elee_text_Location.Text = ""; elee_text_name.Text = "";
                    elee_text_ploor.Text = "";
                    elee_text_time.Text = ""; eleNew = 0;
                    Ele_GridEve(Evt); Ele_GridUll(Ull, 0); Ele_GridSot(Stgs); break;

                case CommandText.IM_Table:

                    // The IM tab uses a limit of 500.
                    im_text_cq.Text = Ull.Count.ToString() + "/ 500";            //im 사용자 카운트
                    im_text_eq.Text = Evt.Count.ToString();
                    if (Ull.Count >= 500) { im_text_cq.ForeColor = Color.Red; }   //im 사용자 카운트
                    else { im_text_cq.ForeColor = Color.Black; }

                    if (wInfo.lockID != 0)
                    {
                        im_text_sn.Text = Lcs.lSN;
                        im_text_location.Text = Lcs.lName;
                    }
                    else
                    {
                        im_text_sn.Text = "0";
                        im_text_location.Text = "";
                    }
                    imu_text_IDM.Text = ""; imu_text_location.Text = ""; imu_text_Name.Text ="";imu_text_no.Text = "";imu_text_pw.Text = "";
                    ime_text_IDM.Text = ""; ime_text_location.Text = ""; ime_text_name.Text = ""; ime_text_no.Text = ""; ime_text_time.Text = "";
                    imu_pic.Image = PictureSet("A"); ime_pic.Image = PictureSet("A"); imNew = 0;
                    IM_GridEve(Evt); IM_GridUll(Ull, 0); IM_GridSot(Stgs); break;

                case CommandText.E5_Table:

                    // The E5 tab uses a limit of 5000.
                    e5_txt_cq.Text = Ull.Count.ToString() + "/ 5000";            //E5 사용자 카운트
                    e5_txt_eq.Text = Evt.Count.ToString();
                    if (Ull.Count >= 5000) { e5_txt_cq.ForeColor = Color.Red; }   //E5 사용자 카운트
                    else { e5_txt_cq.ForeColor = Color.Black; }


                    if (wInfo.lockID != 0)
                    {
                        e5_txt_sn.Text = Lcs.lSN;
                        e5_txt_location.Text = Lcs.lName;
                    }
                    else
                    {
                        e5_txt_sn.Text = "0";
                        e5_txt_location.Text = "";
                    }
                    e5u_txt_IDM.Text = ""; e5u_txt_Location.Text = ""; e5u_txt_Name.Text = "";
                    e5e_txt_IDM.Text = ""; e5e_txt_Location.Text = ""; e5e_txt_Name.Text = ""; e5e_txt_Time.Text = "";
                    e5u_pic.Image = PictureSet("A"); e5e_pic.Image = PictureSet("A"); e5New = 0;
                    E5_GridEve(Evt); E5_GridUll(Ull, 0); E5_GridSot(Stgs); break;

                // An unmatched workType leaves every control as it was.
                default: break;
            }
        }
        //사용자 목록불러오기               *****TR
        private void TB_GridUll(System.Data.DataTable dt, int selNo)
        {
            // Ticks are 100 ns units, so dividing by 10,000,000 gives seconds. For example a
            // difference of 2,500,000 ticks prints 0.25.
            long t1 = DateTime.Now.Ticks;//시작시간  

            // Sorting dt.DefaultView and calling ToTable gives a sorted copy to bind. The sort
            // setting also stays on the caller's table's default view.
            dt.DefaultView.Sort = "ullID asc";
            System.Data.DataTable NewDataTable = dt.DefaultView.ToTable();
           
            //툴바인딩 처리          
            tbu_grid.DataSource = NewDataTable;

            long t2 = DateTime.Now.Ticks;

            Console.WriteLine("TB u 바인딩 :{0} sec", (t2 - t1) / 10000000.0);

            //select본 원하는 ull 선택
            int iRows = tbu_grid.Rows.Count;
            // selNo 0 means select nothing. Otherwise the first row whose first cell equals selNo
            // is selected and made current at column 7, so the grid needs at least eight columns.
            if (selNo != 0)
            {
                for (int i = 0; i < iRows; i++)
                {
                    if (Convert.ToInt32(tbu_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        tbu_grid.Rows[i].Selected = true;
                        tbu_grid.CurrentCell = tbu_grid.Rows[i].Cells[7];
                        break;
                    }
                }
            }
        }

        #endregion       
    }
    #endregion
}
