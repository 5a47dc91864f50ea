/*
 * Lets the user pick a location from the list that main.mDB.aGetLocation supplies, or type and add
 * a new one, and closes with OK once a name is accepted. Picking a list item copies its text into
 * text_name, and both the add and OK buttons read from that box. Adding writes a new row through a
 * LocationTableAdapter, rebinds the list and selects the new entry. After OK, the accepted name is
 * left in locName.
 */
using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class ManageLocation : Form
    {
        /// <summary>
        /// Supplies the UI strings (sLang, pLang) and the database helper mDB used throughout the
        /// dialog.
        /// </summary>
        private MainApp main;

        /// <summary>
        /// 選ばれた設置場所の名前です。
        /// </summary>
        public string locName = "";

        /// <summary>
        /// AData.db の設置場所 (Location) から一つを選びます。新しい場所を追加することもできます。
        /// </summary>
        public ManageLocation(MainApp m)
        {
            InitializeComponent();
            main = m;
            this.Text = main.sLang[41];
            lbl_name.Text = main.sLang[41];
            btn_add.Text = main.sLang[42];
            btn_ok.Text = main.sLang[70];
            btn_cancel.Text = main.sLang[71];
            LocationListInit();
        }

        private void LocationListInit()
        {
            // DisplayMember is set before DataSource so each bound row shows its loName column;
            // assigning DataSource again replaces the list, which is how btn_add shows a new row.
            list_Loc.DisplayMember = "loName";
            list_Loc.DataSource = main.mDB.aGetLocation();
        }

        private void list_Loc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example on an empty list, and the
            // typed text is left alone then.
            if (list_Loc.SelectedIndex >= 0)
            {
                text_name.Text = list_Loc.GetItemText(list_Loc.SelectedItem);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            string name = text_name.Text.Trim();
            // Names that are empty after trimming, and names for which aGetLocation(name) returns
            // a row, are refused with a message and nothing is written.
            if (name.Length < 1 || main.mDB.aGetLocation(name) != null)
            {
                MessageBox.Show(main.pLang[2]);
                return;
            }
            ADataDataSet.LocationDataTable loc = main.mDB.aGetLocation();
            ADataDataSet.LocationRow row = (ADataDataSet.LocationRow)loc.NewRow();
            row.loName = name;
            loc.Rows.Add(row);
            using (ADataDataSetTableAdapters.LocationTableAdapter adapter = new ADataDataSetTableAdapters.LocationTableAdapter())
            {
                // Update writes the Added row as an insert, and the adapter and its connection are
                // disposed right after.
                adapter.Update(loc);
            }
            LocationListInit();
            // FindStringExact returns -1 if the name is not found, which clears the selection; a
            // match fires SelectedIndexChanged and refills text_name.
            list_Loc.SelectedIndex = list_Loc.FindStringExact(name);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The name does not have to be in the list; a typed name is accepted without being
            // added to the database.
            if (text_name.Text.Trim().Length < 1)
            {
                MessageBox.Show(main.pLang[33]);
                return;
            }
            locName = text_name.Text.Trim();
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
