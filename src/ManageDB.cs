/*
 * Reads rows from two typed datasets, SBDataDataSet and ADataDataSet, through their generated
 * table adapters and narrows them in memory. Each base getter builds a new table adapter and loads
 * the whole table with GetData. Each overload calls one of those getters again and filters the
 * result. It either copies matching rows into a fresh table with ImportRow or picks one row with
 * Single. The class keeps no fields, so calls share no state and each call goes back to the
 * database. Lookups that use Single return null when no row or several rows match, while a failed
 * load outside the try blocks still reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DataManager
{
    /// <summary>
    /// Methods come in groups per table: a full load, then filtered tables and single-row lookups
    /// built on top of that load.
    /// </summary>
    public class ManageDB
    {
        #region APT DATABASE FUNCTIONS
        /// <summary>
        /// Loads the full Apt table on every call, and both overloads below call it, so each of
        /// them costs one full read.
        /// </summary>
        public SBDataDataSet.AptDataTable GetApt()
        {
            SBDataDataSetTableAdapters.AptTableAdapter adapter = new SBDataDataSetTableAdapters.AptTableAdapter();
            return adapter.GetData();
        }

        public SBDataDataSet.AptRow GetApt(string name)
        {
            SBDataDataSet.AptDataTable temp = GetApt();
            SBDataDataSet.AptRow apt = null;

            // Single throws when no row has the name and also when two or more rows share it. The
            // empty catch turns both cases into null, so a duplicate name looks the same to the
            // caller as a missing one.
            try
            {
                apt = temp.Single(p => p.aName == name);
            }
            catch { }

            return apt;
        }



        /// <summary>
        /// Same lookup by aID. It returns null when the id is absent or appears more than once.
        /// </summary>
        public SBDataDataSet.AptRow GetApt(int aid)
        {
            SBDataDataSet.AptDataTable temp = GetApt();
            SBDataDataSet.AptRow apt = null;

            try
            {
                apt = temp.Single(p => p.aID == aid);
            }
            catch { }

            return apt;
        }
        #endregion

        #region LOCK DATABASE FUNCTIONS

        /// <summary>
        /// Each lock method below starts from this full read, so repeated calls each reload the
        /// Locks table.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks()
        {
            SBDataDataSetTableAdapters.LocksTableAdapter adapter = new SBDataDataSetTableAdapters.LocksTableAdapter();
            return adapter.GetData();
        }

        /// <summary>
        /// Copies each row whose aID matches into a new LocksDataTable, so the result is separate
        /// from the loaded table. An unknown aid gives an empty table, not null.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks(int aid)
        {
            var temp = GetLocks();
            var locks = new SBDataDataSet.LocksDataTable();

            foreach (var t in temp)
            {
                if(t.aID == aid)
                    locks.ImportRow(t);
            }
            
            return locks;
        }

        /// <summary>
        /// Narrows in three steps: aID through GetLocks(aid), then lSN by copying matches, then
        /// lType with Single. For example, two rows with aID 3 and lSN "A" and lType 1 and 2 give
        /// the lType 2 row when type is 2. They give null when type is 4, or when both rows had
        /// lType 2.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks(int aid, string sn, int type)
        {
            var temp = GetLocks(aid);
            var templock = new SBDataDataSet.LocksDataTable();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    templock.ImportRow(t);
            }

            SBDataDataSet.LocksRow locks = null;

            try
            {
                locks = templock.Single(p => p.lType == type);
            }
            catch { }

            return locks;
        }

        /// <summary>
        /// Finds one lock by lID across all aID values, and returns null if the id is absent or
        /// duplicated.
        /// </summary>
        public SBDataDataSet.LocksRow GetLockOne(int lid)
        {
            var temp = GetLocks();
            SBDataDataSet.LocksRow locks = null;

            try
            {
                locks = temp.Single(p => p.lID == lid);
            }
            catch{}

            return locks;
        }

        /// <summary>
        /// Returns the locks with lType 0. The _IM, _IT, _Exe, _LockIT, _TR, _Ele and _E5000 groups
        /// repeat this shape with lType 6, 1, 2, 3, 4, 5 and enLock.E5000.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_TB()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 0)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Checks lType and aID together in one pass over a fresh full load, rather than reusing
        /// GetLocks(aid).
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_TB(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 0 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Matches lSN among all lType 0 rows regardless of aID. The loop does not stop at a hit,
        /// so when several rows share the lSN the last one in table order is returned. It returns
        /// null when none match.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks_TB(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_TB();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    result = t;
            }

            return result;
        }

        /// <summary>
        /// The lType 6 group, built the same way as the lType 0 group.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_IM()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 6)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Keeps rows that are both lType 6 and owned by aid, and returns an empty table when there
        /// are none.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_IM(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 6 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// As in the other string lookups without a break, the last matching lSN wins.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks_IM(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_IM();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    result = t;
            }

            return result;
        }

        /// <summary>
        /// The lType 1 group.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_IT()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 1)
                    temp.ImportRow(l);
            }

            return temp;
        }

        public SBDataDataSet.LocksDataTable GetLocks_IT(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 1 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Searches only lType 1 rows, so a lock with the same lSN but another lType is not
        /// returned here.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks_IT(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_IT();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    result = t;
            }

            return result;
        }

        /// <summary>
        /// The lType 2 group.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_Exe()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 2)
                    temp.ImportRow(l);
            }

            return temp;
        }

        public SBDataDataSet.LocksDataTable GetLocks_Exe(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 2 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Returns the last lType 2 row with this lSN, or null.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks_Exe(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_Exe();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    result = t;
            }

            return result;
        }

        /// <summary>
        /// The lType 3 group.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_LockIT()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 3)
                    temp.ImportRow(l);
            }

            return temp;
        }

        public SBDataDataSet.LocksDataTable GetLocks_LockIT(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 3 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Returns the last lType 3 row with this lSN, or null.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks_LockIT(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_LockIT();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    result = t;
            }

            return result;
        }

        /// <summary>
        /// The lType 4 group.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_TR()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 4)
                    temp.ImportRow(l);
            }

            return temp;
        }

        public SBDataDataSet.LocksDataTable GetLocks_TR(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 4 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Returns the last lType 4 row with this lSN, or null.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks_TR(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_TR();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    result = t;
            }

            return result;
        }

        /// <summary>
        /// The lType 5 group.
        /// </summary>
        public SBDataDataSet.LocksDataTable GetLocks_Ele()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 5)
                    temp.ImportRow(l);
            }

            return temp;
        }

        public SBDataDataSet.LocksDataTable GetLocks_Ele(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == 5 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        /// <summary>
        /// Returns the last lType 5 row with this lSN, or null.
        /// </summary>
        public SBDataDataSet.LocksRow GetLocks_Ele(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_Ele();

            foreach (var t in temp)
            {
                if (t.lSN == sn)
                    result = t;
            }

            return result;
        }

        public SBDataDataSet.LocksDataTable GetLocks_E5000()
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                // Compares against the int value of enLock.E5000, so renumbering that enum member
                // changes which rows this group returns.
                if (l.lType == (int)enLock.E5000)
                    temp.ImportRow(l);
            }

            return temp;
        }

        public SBDataDataSet.LocksDataTable GetLocks_E5000(int aid)
        {
            SBDataDataSet.LocksDataTable temp = new SBDataDataSet.LocksDataTable();
            var locks = GetLocks();

            foreach (var l in locks)
            {
                if (l.lType == (int)enLock.E5000 && l.aID == aid)
                    temp.ImportRow(l);
            }

            return temp;
        }

        public SBDataDataSet.LocksRow GetLocks_E5000(string sn)
        {
            SBDataDataSet.LocksRow result = null;
            SBDataDataSet.LocksDataTable temp = GetLocks_E5000();

            foreach (var t in temp)
            {
                // Unlike the other lSN lookups, this one breaks on the first match. With duplicate
                // lSN values it returns the earliest row rather than the last.
                if (t.lSN == sn)
                {
                    result = t;
                    break;
                }
            }

            return result;
        }
        #endregion

        #region STORAGE DATABASE FUNCTIONS
        /// <summary>
        /// Loads every storage row; the overloads below filter this load.
        /// </summary>
        public SBDataDataSet.StoragesDataTable GetStorage()
        {
            SBDataDataSetTableAdapters.StoragesTableAdapter adapter = new SBDataDataSetTableAdapters.StoragesTableAdapter();
            return adapter.GetData();
        }

        /// <summary>
        /// Keeps only rows for lock lid, and returns an empty table when that lock has no storages.
        /// </summary>
        public SBDataDataSet.StoragesDataTable GetStorage(int lid)
        {
            var temp = GetStorage();
            SBDataDataSet.StoragesDataTable strages = new SBDataDataSet.StoragesDataTable();

            foreach (var s in temp)
            {
                if(s.lID == lid)
                    strages.ImportRow(s);
            }

            return strages;
        }

        /// <summary>
        /// stName only has to be unique within one lock: the table is first narrowed to lid, then
        /// Single picks the name. It returns null when the name is absent or repeated for that
        /// lock.
        /// </summary>
        public SBDataDataSet.StoragesRow GetStorage(int lid, string stName)
        {
            var temp = GetStorage(lid);
            SBDataDataSet.StoragesRow storage = null;

            try
            {
                storage = temp.Single(p => p.stName == stName);
            }
            catch { }

            return storage;
        }

        /// <summary>
        /// Finds a storage by stID across all locks, and returns null when it is absent or
        /// duplicated.
        /// </summary>
        public SBDataDataSet.StoragesRow GetStorageOne(int stID)
        {
            var temp = GetStorage();
            SBDataDataSet.StoragesRow strages = null;

            try
            {
                strages = temp.Single(p => p.stID == stID);
            }
            catch { }

            return strages;
        }
        #endregion

        #region USER DATABASE FUNCTIONS
        /// <summary>
        /// Loads every user row.
        /// </summary>
        public SBDataDataSet.UsersDataTable GetUser()
        {
            SBDataDataSetTableAdapters.UsersTableAdapter adapter = new SBDataDataSetTableAdapters.UsersTableAdapter();
            return adapter.GetData();
        }

        /// <summary>
        /// Finds the user whose uIDM equals IDM exactly, and returns null when no row or several
        /// rows carry it.
        /// </summary>
        public SBDataDataSet.UsersRow GetUser(string IDM)
        {
            SBDataDataSet.UsersRow result = null;
            var temp = GetUser();

            try
            {
                result = temp.Single(p => p.uIDM == IDM);
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Returns the users that have no link row to lock lid, not the linked ones. It starts from
        /// all users and removes each one found in GetUll(lid). For example, users 1, 2 and 3 with
        /// links from lid 7 to users 2 and 9 leave users 1 and 3.
        /// </summary>
        public SBDataDataSet.UsersDataTable GetUser(int lid)
        {
            SBDataDataSet.UsersDataTable users = GetUser();
            
            SBDataDataSet.UserLinkLockDataTable temp = GetUll(lid);

            SBDataDataSet.UsersRow result;

            // The loop walks the link table, not users, so removing user rows inside it does not
            // disturb the enumeration.
            using (IEnumerator<SBDataDataSet.UserLinkLockRow> enumerator = temp.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    
                    // Single throws when a link's uID has no row in users, such as user 9 above or
                    // a second link to a user already removed. The empty catch skips that link and
                    // moves on.
                    try
                    {
                        result = users.Single(p => p.uID == item.uID);
                        // Removal only affects the in-memory table returned to the caller.
                        users.RemoveUsersRow(result);
                    }
                    catch { }    
                }
            }

            return users;
        }

        /// <summary>
        /// Finds a user by uID, and returns null when it is absent or duplicated.
        /// </summary>
        public SBDataDataSet.UsersRow GetUserOne(int uid)
        {
            SBDataDataSet.UsersRow result = null;
            var users = GetUser();

            try
            {
                result = users.Single(p => p.uID == uid);
            }
            catch { }

            return result;
        }

        
        #endregion

        #region USER LINK LOCK DATABASE FUNCTIONS
        /// <summary>
        /// Loads every user-to-lock link row.
        /// </summary>
        public SBDataDataSet.UserLinkLockDataTable GetUll()
        {
            SBDataDataSetTableAdapters.UserLinkLockTableAdapter adapter = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            return adapter.GetData();
        }

        /// <summary>
        /// Copies the links whose lID matches. GetUser(int) relies on this to know which users to
        /// drop.
        /// </summary>
        public SBDataDataSet.UserLinkLockDataTable GetUll(int lid)
        {
            SBDataDataSet.UserLinkLockDataTable temp = GetUll();
            SBDataDataSet.UserLinkLockDataTable inter = new SBDataDataSet.UserLinkLockDataTable();


            foreach (var t in temp)
            {
                if (t.lID == lid)
                    inter.ImportRow(t);
            }

            return inter;
        }

        /// <summary>
        /// Returns null when no link or several links join this user and lock. The load is outside
        /// the try, so a database failure reaches the caller.
        /// </summary>
        public SBDataDataSet.UserLinkLockRow GetUll(int lid, int uid)
        {
            SBDataDataSet.UserLinkLockRow Row = null;

            var temp = GetUll(lid);
            try
            {
                Row = temp.Single(p => p.uID == uid);
            }
            catch { }

            return Row;
        }

        /// <summary>
        /// Finds one link by its ullID, and returns null when it is absent or duplicated.
        /// </summary>
        public SBDataDataSet.UserLinkLockRow GetUllOne(int ullID)
        {
            var temp = GetUll();
            SBDataDataSet.UserLinkLockRow Row = null;

            try
            {
                Row = temp.Single(p => p.ullID == ullID);
            }
            catch { }

            return Row;
        }
        #endregion

        #region EVENT DATABASE FUNCTIONS
        /// <summary>
        /// Loads every event row.
        /// </summary>
        public SBDataDataSet.EventsDataTable GetEvent()
        {
            SBDataDataSetTableAdapters.EventsTableAdapter adapter = new SBDataDataSetTableAdapters.EventsTableAdapter();
            return adapter.GetData();
        }

        /// <summary>
        /// Copies events whose stID matches. GetEventLock filters the same load on lID instead.
        /// </summary>
        public SBDataDataSet.EventsDataTable GetEvent(int stID)
        {
            SBDataDataSet.EventsDataTable temp = GetEvent();
            SBDataDataSet.EventsDataTable result = new SBDataDataSet.EventsDataTable();

            foreach (var r in temp)
            {
                if (r.stID == stID)
                    result.ImportRow(r);
            }
            return result;
        }

        /// <summary>
        /// Returns all events recorded for lock lID, or an empty table.
        /// </summary>
        public SBDataDataSet.EventsDataTable GetEventLock(int lID)
        {
            SBDataDataSet.EventsDataTable temp = GetEvent();
            SBDataDataSet.EventsDataTable result = new SBDataDataSet.EventsDataTable();

            foreach (var r in temp)
            {
                if (r.lID == lID)
                    result.ImportRow(r);
            }
            return result;
        }

        /// <summary>
        /// Finds an event by eID, and returns null when it is absent or duplicated.
        /// </summary>
        public SBDataDataSet.EventsRow GetEventOne(int eID)
        {
            SBDataDataSet.EventsRow result = null;
            var temp = GetEvent();

            try
            {
                result = temp.Single(p => p.eID == eID);
            }
            catch { }

            return result;
        }
        #endregion

        #region ADATADATABASE FUNCTION

        /// <summary>
        /// Reads from the second dataset, ADataDataSet, through its own table adapter.
        /// </summary>
        public ADataDataSet.LocationDataTable aGetLocation()
        {
            ADataDataSetTableAdapters.LocationTableAdapter adapter = new ADataDataSetTableAdapters.LocationTableAdapter();
            return adapter.GetData();
        }

        /// <summary>
        /// Finds a location by exact loName, and returns null when no row or several rows have it.
        /// </summary>
        public ADataDataSet.LocationRow aGetLocation(string locName)
        {
            ADataDataSet.LocationDataTable temp = aGetLocation();
            ADataDataSet.LocationRow result = null;

            try
            {
                result = temp.Single(p => p.loName == locName);
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Loads every account row.
        /// </summary>
        public ADataDataSet.accountDataTable aGetPass()
        {
            ADataDataSetTableAdapters.accountTableAdapter adapter = new ADataDataSetTableAdapters.accountTableAdapter();
            return adapter.GetData();
        }

        /// <summary>
        /// Picks the account whose aName is exactly "admin". C# string equality is case-sensitive,
        /// so "Admin" does not match. It returns null when no row or several rows have that name.
        /// </summary>
        public ADataDataSet.accountRow aGetPassOne()
        {
            var temp = aGetPass();
            ADataDataSet.accountRow row = null;

            try
            {
                row = temp.Single(p => p.aName == "admin");
            }
            catch { }

            return row;
        }
        #endregion
    }
}
