/*
 * Lets the user list, add, rename and delete Apt rows. The constructor fills the captions from
 * main.sLang and binds the list box to main.mDB.GetApt(). Picking an item copies its name into the
 * text box. Add and Rename check the trimmed text with NameUsable before changing a row. Each
 * change is saved through its own AptTableAdapter, and then the list is rebound.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DataManager
{
    public partial class ManageApt : Form
    {
        /// <summary>
        /// Set once in the constructor; it supplies the string tables sLang and pLang and the data
        /// access object mDB.
        /// </summary>
        private MainApp main;

        /// <summary>
        /// 団地 (Apt) の追加・名前変更・削除です。団地は名前で探されるので、名前は空でなく重複しません。
        /// </summary>
        public ManageApt(MainApp m)
        {
            InitializeComponent();
            main = m;
            this.Text = main.sLang[11];
            lbl_name.Text = main.sLang[73];
            btn_add.Text = main.sLang[42];
            btn_rename.Text = main.sLang[72];
            btn_del.Text = main.sLang[44];
            btn_close.Text = main.sLang[70];
            AptListInit();
        }

        /// <summary>
        /// DisplayMember is set before DataSource so the items show aName. This runs again after
        /// every save to pick up the current table.
        /// </summary>
        private void AptListInit()
        {
            list_Apt.DisplayMember = "aName";
            list_Apt.DataSource = main.mDB.GetApt();
        }

        /// <summary>
        /// Items of the bound list are DataRowView objects; this returns null when nothing is
        /// selected.
        /// </summary>
        private SBDataDataSet.AptRow SelectedApt()
        {
            DataRowView view = list_Apt.SelectedItem as DataRowView;
            return view == null ? null : (SBDataDataSet.AptRow)view.Row;
        }

        private bool NameUsable(string name)
        {
            // Rejects an empty name, or one equal to an existing aName by exact, case-sensitive
            // comparison.
            if (name.Length < 1 || main.mDB.GetApt().Any(p => p.aName == name))
            {
                MessageBox.Show(main.pLang[2]);
                text_name.Focus();
                return false;
            }
            return true;
        }

        private void list_Apt_SelectedIndexChanged(object sender, EventArgs e)
        {
            SBDataDataSet.AptRow row = SelectedApt();
            if (row != null)
            {
                text_name.Text = row.aName;
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            string name = text_name.Text.Trim();
            if (!NameUsable(name)) return;
            SBDataDataSet.AptDataTable apt = main.mDB.GetApt();
            // The new row is added to the table from GetApt, and Update then writes that table's
            // pending insert.
            SBDataDataSet.AptRow row = (SBDataDataSet.AptRow)apt.NewRow();
            row.aName = name;
            apt.Rows.Add(row);
            using (SBDataDataSetTableAdapters.AptTableAdapter adapter = new SBDataDataSetTableAdapters.AptTableAdapter())
            {
                adapter.Update(apt);
            }
            AptListInit();
        }

        private void btn_rename_Click(object sender, EventArgs e)
        {
            SBDataDataSet.AptRow row = SelectedApt();
            string name = text_name.Text.Trim();
            if (row == null)
            {
                MessageBox.Show(main.pLang[33]);
                return;
            }
            if (!NameUsable(name)) return;
            row.aName = name;
            using (SBDataDataSetTableAdapters.AptTableAdapter adapter = new SBDataDataSetTableAdapters.AptTableAdapter())
            {
                adapter.Update(row);
            }
            AptListInit();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            SBDataDataSet.AptRow row = SelectedApt();
            if (row == null)
            {
                MessageBox.Show(main.pLang[33]);
                return;
            }
            if (DialogResult.Yes != MessageBox.Show(main.pLang[32], main.pLang[5], MessageBoxButtons.YesNo)) return;
            // Delete only marks the row; Update then sends the deletion to the database.
            row.Delete();
            using (SBDataDataSetTableAdapters.AptTableAdapter adapter = new SBDataDataSetTableAdapters.AptTableAdapter())
            {
                adapter.Update(row);
            }
            AptListInit();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
