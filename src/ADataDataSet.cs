using System.Data;

namespace DataManager
{
    /// <summary>
    /// AData.db (管理者アカウントと設置場所) の型付きデータセットです。
    /// </summary>
    public class ADataDataSet : DataSet
    {
        public class accountDataTable : SQLiteTypedTable<accountRow>
        {
            /// <summary>
            /// aID is the only column given a type in this list, and the row class below exposes no
            /// accessor for it. aName and aPW are read through Text.
            /// </summary>
            public accountDataTable() : base("account", "aID:long,aName,aPW") { }

            /// <summary>
            /// DataTable.NewRow calls this override, so every row the table creates is an
            /// accountRow and casts of its rows to accountRow hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new accountRow(builder);
            }
        }

        public class accountRow : SQLiteTypedRow
        {
            internal accountRow(DataRowBuilder rb) : base(rb) { }
            public string aName { get { return Text("aName"); } set { Set("aName", value); } }
            public string aPW { get { return Text("aPW"); } set { Set("aPW", value); } }
        }

        public class LocationDataTable : SQLiteTypedTable<LocationRow>
        {
            public LocationDataTable() : base("Location", "loID:long,loName") { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LocationRow(builder);
            }
        }

        public class LocationRow : SQLiteTypedRow
        {
            internal LocationRow(DataRowBuilder rb) : base(rb) { }
            public string loName { get { return Text("loName"); } set { Set("loName", value); } }
        }
    }

    namespace ADataDataSetTableAdapters
    {
        public class accountTableAdapter : SQLiteTableAdapter<ADataDataSet.accountDataTable>
        {
            /// <summary>
            /// Both adapters return MainApp.adbCon, so account and Location always go through the
            /// same connection string.
            /// </summary>
            protected override string ConnectionString { get { return MainApp.adbCon; } }
        }

        public class LocationTableAdapter : SQLiteTableAdapter<ADataDataSet.LocationDataTable>
        {
            protected override string ConnectionString { get { return MainApp.adbCon; } }
        }
    }
}
