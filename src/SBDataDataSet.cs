/*
 * Maps tables of an SQLite database onto typed DataTables and rows, and reads and writes them
 * through generic adapters. SQLiteTypedTable builds its columns from a spec string whose first
 * column is the key, and SQLiteTypedRow gives typed access that turns DBNull into null.
 * SQLiteTableAdapter builds select, insert, update and delete commands from the table's own column
 * list on each call, and every command an adapter builds shares that adapter's one lazily opened
 * connection. SBDataDataSet holds six such tables, and each adapter gets its connection string
 * from MainApp.sbCon. Rows must be added to a table before Update can write them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DataManager
{
    /// <summary>
    /// 型付きテーブルの共通部分です。列はデータベースと同じ順で、先頭列が INTEGER PRIMARY KEY です。
    /// </summary>
    public abstract class SQLiteTypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        /// <summary>
        /// The spec is a comma list such as "aID:long,aName", which gives a long column aID and a
        /// string column aName; any part after a colon, not only "long", makes the column long.
        /// </summary>
        protected SQLiteTypedTable(string name, string columns)
        {
            TableName = name;
            // "名前:long" は整数列、それ以外は文字列列です。
            foreach (string c in columns.Split(','))
            {
                string[] p = c.Split(':');
                // Columns keep the spec's order, and Adapter treats Columns[0] as the key and all
                // later columns as data, so the key has to come first.
                Columns.Add(p[0], p.Length > 1 ? typeof(long) : typeof(string));
            }
            // 新しい行のキーはデータベースが決めるので、表の中では仮の負の番号を振ります。
            DataColumn key = Columns[0];
            // New rows get keys -1, -2 and so on, which cannot clash with the positive keys loaded
            // from the database; the insert statement leaves the key column out, so the database
            // assigns its own key.
            key.AutoIncrement = true;
            key.AutoIncrementSeed = -1;
            key.AutoIncrementStep = -1;
            PrimaryKey = new[] { key };
        }

        /// <summary>
        /// Rows.Count also counts rows marked Deleted that have not yet been written or accepted.
        /// </summary>
        public int Count
        {
            get { return Rows.Count; }
        }

        /// <summary>
        /// Tells the DataTable which row class it holds; each subclass's NewRowFromBuilder creates
        /// that class.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(TRow);
        }
    }

    /// <summary>
    /// 型付き行の共通部分です。空 (NULL) の文字列列は null を返します。
    /// </summary>
    public abstract class SQLiteTypedRow : DataRow
    {
        protected SQLiteTypedRow(DataRowBuilder rb) : base(rb) { }

        /// <summary>
        /// The boxed value is cast directly, so reading a NULL (DBNull) value from the column
        /// throws InvalidCastException.
        /// </summary>
        protected long Long(string column)
        {
            return (long)this[column];
        }

        protected string Text(string column)
        {
            // The as-cast turns DBNull into null instead of throwing.
            return this[column] as string;
        }

        protected void Set(string column, object value)
        {
            // A null value is stored as DBNull, so it is written as NULL.
            this[column] = value ?? DBNull.Value;
        }
    }

    /// <summary>
    /// テーブルアダプタの共通部分です。GetData は全行を読み、Update は追加・変更・削除を書き込みます。
    /// </summary>
    public abstract class SQLiteTableAdapter<TTable> : Component where TTable : DataTable, new()
    {
        /// <summary>
        /// Created on first use of Connection and shared by every command this adapter builds;
        /// Dispose releases it.
        /// </summary>
        private SQLiteConnection _connection;

        /// <summary>MainApp.sbCon / MainApp.adbCon のどちらかです。</summary>
        protected abstract string ConnectionString { get; }

        public SQLiteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SQLiteConnection(ConnectionString);
                }
                return _connection;
            }
            set { _connection = value; }
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Each call fills a new empty table from "select * from" the table name, and Fill matches
        /// result columns to table columns by name.
        /// </summary>
        public TTable GetData()
        {
            TTable table = new TTable();
            using (SQLiteDataAdapter adapter = Adapter(table))
            {
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Runs the insert, update or delete command for each row according to its RowState and
        /// returns the number of rows written; written rows are accepted, so a second Update finds
        /// nothing left to write.
        /// </summary>
        public int Update(TTable table)
        {
            using (SQLiteDataAdapter adapter = Adapter(table))
            {
                return adapter.Update(table);
            }
        }

        public int Update(DataRow row)
        {
            // The commands are built from row.Table, so the row must still belong to a table.
            using (SQLiteDataAdapter adapter = Adapter(row.Table))
            {
                return adapter.Update(new[] { row });
            }
        }

        private SQLiteDataAdapter Adapter(DataTable table)
        {
            string name = table.TableName;
            string[] cols = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            string key = cols[0];
            string[] data = cols.Skip(1).ToArray();

            SQLiteDataAdapter adapter = new SQLiteDataAdapter("select * from " + name, Connection);
            adapter.InsertCommand = Command("insert into " + name + " (" + string.Join(",", data) + ") values (" +
                string.Join(",", data.Select(c => "@" + c)) + ")", data, null);
            adapter.UpdateCommand = Command("update " + name + " set " + string.Join(",", data.Select(c => c + " = @" + c)) +
                " where " + key + " = @" + key, data, key);
            adapter.DeleteCommand = Command("delete from " + name + " where " + key + " = @" + key, new string[0], key);
            return adapter;
        }

        private SQLiteCommand Command(string text, string[] columns, string key)
        {
            SQLiteCommand cmd = new SQLiteCommand(text, Connection);
            foreach (string c in columns)
            {
                // Data parameters take the row's Current value of the column with the same name.
                cmd.Parameters.Add(new SQLiteParameter("@" + c) { SourceColumn = c });
            }
            if (key != null)
            {
                // The key is bound to the Original version because a Deleted row has no Current
                // version, and because it finds the stored row even if the key was changed in
                // memory.
                cmd.Parameters.Add(new SQLiteParameter("@" + key) { SourceColumn = key, SourceVersion = DataRowVersion.Original });
            }
            return cmd;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the connection this adapter created or was given is disposed here.
            if (disposing && _connection != null)
            {
                _connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// SBData.db (団地・機器・保存・ユーザー・カード紐付け・イベント) の型付きデータセットです。
    /// </summary>
    public class SBDataDataSet : DataSet
    {
        public SBDataDataSet()
        {
            DataSetName = "SBDataDataSet";
            // Table names and column names are used verbatim in the SQL, so they must match the
            // database schema.
            Tables.Add(new AptDataTable());
            Tables.Add(new LocksDataTable());
            Tables.Add(new StoragesDataTable());
            Tables.Add(new UsersDataTable());
            Tables.Add(new UserLinkLockDataTable());
            Tables.Add(new EventsDataTable());
        }

        public class AptDataTable : SQLiteTypedTable<AptRow>
        {
            public AptDataTable() : base("Apt", "aID:long,aName") { }

            /// <summary>
            /// This override makes NewRow return an AptRow, and the casts in the NewXxxRow methods
            /// of the other tables rely on the same pattern.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AptRow(builder);
            }
        }

        public class AptRow : SQLiteTypedRow
        {
            internal AptRow(DataRowBuilder rb) : base(rb) { }
            public long aID { get { return Long("aID"); } set { Set("aID", value); } }
            public string aName { get { return Text("aName"); } set { Set("aName", value); } }
        }

        public class LocksDataTable : SQLiteTypedTable<LocksRow>
        {
            /// <summary>
            /// lID is the key; aID and lType are integers; lSN and lName are text.
            /// </summary>
            public LocksDataTable() : base("Locks", "lID:long,aID:long,lSN,lType:long,lName") { }

            /// <summary>
            /// The row is detached and carries the next negative key; it is not written until it
            /// has been added with AddLocksRow and Update has run.
            /// </summary>
            public LocksRow NewLocksRow()
            {
                return (LocksRow)NewRow();
            }

            public void AddLocksRow(LocksRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LocksRow(builder);
            }
        }

        public class LocksRow : SQLiteTypedRow
        {
            internal LocksRow(DataRowBuilder rb) : base(rb) { }
            public long lID { get { return Long("lID"); } set { Set("lID", value); } }
            public long aID { get { return Long("aID"); } set { Set("aID", value); } }
            public string lSN { get { return Text("lSN"); } set { Set("lSN", value); } }
            public long lType { get { return Long("lType"); } set { Set("lType", value); } }
            public string lName { get { return Text("lName"); } set { Set("lName", value); } }
        }

        public class StoragesDataTable : SQLiteTypedTable<StoragesRow>
        {
            /// <summary>
            /// stID is the key and lID is an integer; stName and stTemp1 are text.
            /// </summary>
            public StoragesDataTable() : base("Storages", "stID:long,lID:long,stName,stTemp1") { }

            public StoragesRow NewStoragesRow()
            {
                return (StoragesRow)NewRow();
            }

            public void AddStoragesRow(StoragesRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new StoragesRow(builder);
            }
        }

        public class StoragesRow : SQLiteTypedRow
        {
            internal StoragesRow(DataRowBuilder rb) : base(rb) { }
            public long stID { get { return Long("stID"); } set { Set("stID", value); } }
            public long lID { get { return Long("lID"); } set { Set("lID", value); } }
            public string stName { get { return Text("stName"); } set { Set("stName", value); } }
            public string stTemp1 { get { return Text("stTemp1"); } set { Set("stTemp1", value); } }
        }

        public class UsersDataTable : SQLiteTypedTable<UsersRow>
        {
            /// <summary>
            /// uBirth, uTemp1 and uTemp2 have no property on UsersRow but are still loaded and
            /// written, and can be reached through the row's string indexer.
            /// </summary>
            public UsersDataTable() : base("Users", "uID:long,uName,uNameChn,uIDM,uBirth,uTel,uMail,uTemp1,uTemp2") { }

            public UsersRow NewUsersRow()
            {
                return (UsersRow)NewRow();
            }

            public void AddUsersRow(UsersRow row)
            {
                Rows.Add(row);
            }

            public void RemoveUsersRow(UsersRow row)
            {
                // Rows.Remove deletes and accepts the row at once, so it is dropped from the table
                // and a later Update sends no delete for it.
                Rows.Remove(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UsersRow(builder);
            }
        }

        public class UsersRow : SQLiteTypedRow
        {
            internal UsersRow(DataRowBuilder rb) : base(rb) { }
            public long uID { get { return Long("uID"); } set { Set("uID", value); } }
            public string uName { get { return Text("uName"); } set { Set("uName", value); } }
            public string uNameChn { get { return Text("uNameChn"); } set { Set("uNameChn", value); } }
            public string uIDM { get { return Text("uIDM"); } set { Set("uIDM", value); } }
            public string uTel { get { return Text("uTel"); } set { Set("uTel", value); } }
            public string uMail { get { return Text("uMail"); } set { Set("uMail", value); } }
        }

        public class UserLinkLockDataTable : SQLiteTypedTable<UserLinkLockRow>
        {
            public UserLinkLockDataTable()
                : base("UserLinkLock", "ullID:long,uID:long,lID:long,ullPW,ullDong,ullRoom,ullType,ullLocation,ullTemp1,ullTemp2") { }

            public UserLinkLockRow NewUserLinkLockRow()
            {
                return (UserLinkLockRow)NewRow();
            }

            public void AddUserLinkLockRow(UserLinkLockRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserLinkLockRow(builder);
            }
        }

        public class UserLinkLockRow : SQLiteTypedRow
        {
            internal UserLinkLockRow(DataRowBuilder rb) : base(rb) { }
            public long ullID { get { return Long("ullID"); } set { Set("ullID", value); } }
            public long uID { get { return Long("uID"); } set { Set("uID", value); } }
            public long lID { get { return Long("lID"); } set { Set("lID", value); } }
            public string ullPW { get { return Text("ullPW"); } set { Set("ullPW", value); } }
            public string ullDong { get { return Text("ullDong"); } set { Set("ullDong", value); } }
            public string ullRoom { get { return Text("ullRoom"); } set { Set("ullRoom", value); } }
            public string ullType { get { return Text("ullType"); } set { Set("ullType", value); } }
            public string ullLocation { get { return Text("ullLocation"); } set { Set("ullLocation", value); } }
            public string ullTemp1 { get { return Text("ullTemp1"); } set { Set("ullTemp1", value); } }
        }

        public class EventsDataTable : SQLiteTypedTable<EventsRow>
        {
            /// <summary>
            /// eID is the key; lID and stID are integers; eTime and the remaining columns are text,
            /// so times are held in whatever string form the database stores.
            /// </summary>
            public EventsDataTable() : base("Events", "eID:long,lID:long,stID:long,eTime,eType,eIDM,eTemp1,eTemp2") { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EventsRow(builder);
            }
        }

        public class EventsRow : SQLiteTypedRow
        {
            /// <summary>
            /// Only the three integer columns have properties; the text columns are read through
            /// the row's string indexer.
            /// </summary>
            internal EventsRow(DataRowBuilder rb) : base(rb) { }
            public long eID { get { return Long("eID"); } set { Set("eID", value); } }
            public long lID { get { return Long("lID"); } set { Set("lID", value); } }
            public long stID { get { return Long("stID"); } set { Set("stID", value); } }
        }
    }

    namespace SBDataDataSetTableAdapters
    {
        public class AptTableAdapter : SQLiteTableAdapter<SBDataDataSet.AptDataTable>
        {
            /// <summary>
            /// Every adapter in this namespace uses MainApp.sbCon, so all six tables are read from
            /// and written to the same database.
            /// </summary>
            protected override string ConnectionString { get { return MainApp.sbCon; } }
        }

        public class LocksTableAdapter : SQLiteTableAdapter<SBDataDataSet.LocksDataTable>
        {
            protected override string ConnectionString { get { return MainApp.sbCon; } }
        }

        public class StoragesTableAdapter : SQLiteTableAdapter<SBDataDataSet.StoragesDataTable>
        {
            protected override string ConnectionString { get { return MainApp.sbCon; } }
        }

        public class UsersTableAdapter : SQLiteTableAdapter<SBDataDataSet.UsersDataTable>
        {
            protected override string ConnectionString { get { return MainApp.sbCon; } }
        }

        public class UserLinkLockTableAdapter : SQLiteTableAdapter<SBDataDataSet.UserLinkLockDataTable>
        {
            protected override string ConnectionString { get { return MainApp.sbCon; } }
        }

        public class EventsTableAdapter : SQLiteTableAdapter<SBDataDataSet.EventsDataTable>
        {
            protected override string ConnectionString { get { return MainApp.sbCon; } }
        }
    }
}
