/*
 * Modal picker that lists the users main.mDB.GetUser returns for one device. Each row shows the
 * card ID and a packed name, and keeps the uID in the item's Tag. OK copies the first selected row
 * into tIdm, tName and tuid, which the caller reads after ShowDialog returns OK. With nothing
 * selected, OK shows pLang[33] and the dialog stays open. Cancel returns Cancel and leaves the
 * fields at their empty defaults.
 */
using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class SelectUser : Form
    {
        private MainApp main;

        /// <summary>
        /// 選ばれたユーザーのカード ID・表示名・uID です。
        /// </summary>
        public string tIdm = "";
        public string tName = "";
        public int tuid = 0;

        /// <summary>
        /// この機器にまだ紐付いていないユーザーから一人を選びます。
        /// </summary>
        public SelectUser(MainApp m, int lockID)
        {
            InitializeComponent();
            main = m;
            this.Text = main.sLang[12];
            btn_ok.Text = main.sLang[70];
            btn_cancel.Text = main.sLang[71];
            list_User.Columns.Add(main.sLang[39], 200);
            list_User.Columns.Add(main.sLang[40], 210);
            foreach (SBDataDataSet.UsersRow row in main.mDB.GetUser(lockID))
            {
                // Users made by an import hold only their card ID, so the names are read as
                // text through the row, where a null reads as "".
                ListViewItem item = list_User.Items.Add(row.uIDM);
                item.SubItems.Add(main.userNamePack(row["uName"].ToString(), row["uNameChn"].ToString()));
                // Stored as an int so btn_ok_Click can unbox it directly into tuid.
                item.Tag = (int)row.uID;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (list_User.SelectedItems.Count < 1)
            {
                MessageBox.Show(main.pLang[33]);
                return;
            }
            ListViewItem item = list_User.SelectedItems[0];
            tIdm = item.Text;
            tName = item.SubItems[1].Text;
            tuid = (int)item.Tag;
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
