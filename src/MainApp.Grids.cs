/*
 * Sorts section data into WinForms grids, fills each section's storage list, and shows the events
 * of whichever storage is picked. Eight sections (TB, IT, IM, Exe, Lock, TR, Ele, E5) each use the
 * same trio of methods: _GridUll binds a sorted copy of a table and can reselect a row, _GridSot
 * fills the list, and _GridEve binds events. A storage selection stores the storage id and section
 * in the shared wInfo object, and SelectSt reads both to load events and route them to the right
 * grid. wInfo also feeds the delete paths, which remove database rows inside SQLite begin/commit
 * pairs before the typed adapters delete the parent row. Helpers look up users in uinfoDT by uID
 * or uIDM, and the TB grids' formatting handlers use them to show names, locations, readable times
 * and event types in place of raw codes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SQLite;
using System.IO;

namespace DataManager
{
    public partial class MainApp : Form
    {
        /// <summary>
        /// Binds the IT section's table to itu_grid ordered by ullID, logs how long binding took,
        /// and then reselects the row whose first cell equals selNo.
        /// </summary>
        private void IT_GridUll(DataTable dt, int selNo)
        {
            // DateTime ticks are 100 ns each, so dividing the difference by 10,000,000 gives
            // seconds: 2,500,000 ticks logs as 0.25 sec.
            Int64 bstart = DateTime.Now.Ticks;
            // The sort is set on the caller's DefaultView, so it stays in effect on dt after this
            // returns; ToTable then fixes that order in a new table.
            dt.DefaultView.Sort = "ullID asc";
            DataTable temp = dt.DefaultView.ToTable();
            // The grid is bound to the sorted copy, not to dt, so edits made through the grid land
            // in temp.
            itu_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("IT u 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));

            // Rows are counted after binding, so the search covers the rows just loaded.
            int c = itu_grid.Rows.Count;
            // A selNo of 0 means no row should be reselected, so the loop is skipped.
            if (selNo != 0)
            {
                for (int i = 0; i < c; i++)
                {
                    // Column 0 holds the row id; e.g. with selNo 12 only the row whose first cell
                    // converts to 12 matches.
                    if (Convert.ToInt32(itu_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        itu_grid.Rows[i].Selected = true;
                        // Moving the current cell to column 7 needs the grid to have at least
                        // eight columns; the return ends the search at the first match, so at most
                        // one row is picked.
                        itu_grid.CurrentCell = itu_grid.Rows[i].Cells[7];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as IT_GridUll for imu_grid, but rows are ordered by ullTemp1 instead of ullID.
        /// </summary>
        private void IM_GridUll(DataTable dt, int selNo)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ullTemp1 asc";
            DataTable temp = dt.DefaultView.ToTable();
            imu_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("IM u 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));


            int c = imu_grid.Rows.Count;
            if (selNo != 0)
            {
                for (int i = 0; i < c; i++)
                {
                    if (Convert.ToInt32(imu_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        imu_grid.Rows[i].Selected = true;
                        imu_grid.CurrentCell = imu_grid.Rows[i].Cells[7];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as IT_GridUll for exeu_grid, ordered by ullTemp1.
        /// </summary>
        private void Exe_GridUll(DataTable dt, int selNo)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ullTemp1 asc";
            DataTable temp = dt.DefaultView.ToTable();
            exeu_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("Exe u 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));

            int c = exeu_grid.Rows.Count;
            if (selNo != 0)
            {
                for (int i = 0; i < c; i++)
                {
                    if (Convert.ToInt32(exeu_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        exeu_grid.Rows[i].Selected = true;
                        exeu_grid.CurrentCell = exeu_grid.Rows[i].Cells[7];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as IT_GridUll for locku_grid, ordered by ullID.
        /// </summary>
        private void Lock_GridUll(DataTable dt, int selNo)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ullID asc";
            DataTable temp = dt.DefaultView.ToTable();
            locku_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("Lock u 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));

            int c = locku_grid.Rows.Count;
            if (selNo != 0)
            {
                for (int i = 0; i < c; i++)
                {
                    if (Convert.ToInt32(locku_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        locku_grid.Rows[i].Selected = true;
                        locku_grid.CurrentCell = locku_grid.Rows[i].Cells[7];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as IT_GridUll for tru_grid; in "ullDong, ullRoom asc" the asc applies to
        /// ullRoom and ullDong uses the default ascending order, so rows group by ullDong and then
        /// ullRoom.
        /// </summary>
        private void TR_GridUll(DataTable dt, int selNo)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ullDong, ullRoom asc";
            DataTable temp = dt.DefaultView.ToTable();
            tru_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("TR u 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));

            int c = tru_grid.Rows.Count;
            if (selNo != 0)
            {
                for (int i = 0; i < c; i++)
                {
                    if (Convert.ToInt32(tru_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        tru_grid.Rows[i].Selected = true;
                        tru_grid.CurrentCell = tru_grid.Rows[i].Cells[7];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as IT_GridUll for eleu_grid, with rows grouped by ullType and then ordered by
        /// ullDong.
        /// </summary>
        private void Ele_GridUll(DataTable dt, int selNo)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ullType,ullDong asc";
            DataTable temp = dt.DefaultView.ToTable();
            eleu_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("ELE u 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));

            int c = eleu_grid.Rows.Count;
            if (selNo != 0)
            {
                for (int i = 0; i < c; i++)
                {
                    if (Convert.ToInt32(eleu_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        eleu_grid.Rows[i].Selected = true;
                        eleu_grid.CurrentCell = eleu_grid.Rows[i].Cells[7];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as IT_GridUll for e5u_grid, ordered by ullID.
        /// </summary>
        private void E5_GridUll(DataTable dt, int selNo)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "ullID asc";
            DataTable temp = dt.DefaultView.ToTable();
            e5u_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("E5 u 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));

            int c = e5u_grid.Rows.Count;
            if (selNo != 0)
            {
                for (int i = 0; i < c; i++)
                {
                    if (Convert.ToInt32(e5u_grid.Rows[i].Cells[0].Value) == selNo)
                    {
                        e5u_grid.Rows[i].Selected = true;
                        e5u_grid.CurrentCell = e5u_grid.Rows[i].Cells[7];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Binds a storage's events to tbe_grid ordered by eTime, with eID breaking ties between
        /// events of the same time; unlike the _GridUll methods it never reselects a row.
        /// </summary>
        private void TB_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            tbe_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("TB e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        /// <summary>
        /// Same as TB_GridEve for ite_grid; the _GridEve methods after it differ from it only in
        /// the target grid and the log label.
        /// </summary>
        private void IT_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            ite_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("IT e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        private void IM_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            ime_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("IM e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        private void Exe_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            exee_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("Exe e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        private void Lock_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            locke_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("Lock e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        private void TR_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            tre_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("TR e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        private void Ele_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            elee_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("ELE e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        private void E5_GridEve(DataTable dt)
        {
            Int64 bstart = DateTime.Now.Ticks;
            dt.DefaultView.Sort = "eTime,eID asc";
            DataTable temp = dt.DefaultView.ToTable();
            e5e_grid.DataSource = temp;
            Int64 bend = DateTime.Now.Ticks;
            Console.WriteLine("E5 e 바인딩 :{0} sec", ((bend - bstart) / 10000000.0));
        }
        /// <summary>
        /// Refills the TB storage list with one item per storage row; the other _GridSot methods do
        /// the same for their own section's list.
        /// </summary>
        private void TB_GridSot(DataTable stor)
        {
            // The cast throws InvalidCastException unless the argument is a typed
            // StoragesDataTable.
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            // Clearing first keeps a refill from adding a second copy of each storage.
            tb_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                // The stID string becomes the item's key (its Name), which the selection and
                // delete handlers read back and convert to an int; stName is the shown text and 0
                // the image index.
                tb_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        private void IT_GridSot(DataTable stor)
        {
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            it_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                it_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        private void IM_GridSot(DataTable stor)
        {
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            im_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                im_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        private void Exe_GridSot(DataTable stor)
        {
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            exe_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                exe_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        private void Lock_GridSot(DataTable stor)
        {
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            lock_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                lock_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        private void TR_GridSot(DataTable stor)
        {
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            tr_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                tr_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        private void Ele_GridSot(DataTable stor)
        {
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            ele_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                ele_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        private void E5_GridSot(DataTable stor)
        {
            SBDataDataSet.StoragesDataTable temp = (SBDataDataSet.StoragesDataTable)stor;
            e5_lst_storage.Items.Clear();
            foreach (SBDataDataSet.StoragesRow row in temp)
            {
                e5_lst_storage.Items.Add(row.stID.ToString(), row.stName, 0);
            }
        }
        /// <summary>
        /// Records the picked TB storage in wInfo and reloads its events.
        /// </summary>
        private void tb_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = tb_lst_storage.Items.Count;
            // Every selected item triggers a reload, so with several items selected the one latest
            // in list order ends up in wInfo and in the grid.
            for (int i = 0; i < selcount; i++)
            {
                if (tb_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(tb_lst_storage.Items[i].Name);
                    // workType has to be set before SelectSt, which picks the target grid from it.
                    wInfo.workType = CommandText.Tb_Table;
                    SelectSt();
                }
            }
        }
        /// <summary>
        /// Same as the TB handler for the IT list; the handlers below differ only in list and
        /// workType.
        /// </summary>
        private void it_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = it_lst_storage.Items.Count;
            for (int i = 0; i < selcount; i++)
            {
                if (it_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(it_lst_storage.Items[i].Name);
                    wInfo.workType = CommandText.IT_Table;
                    SelectSt();
                }
            }
        }
        private void im_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = im_lst_storage.Items.Count;
            for (int i = 0; i < selcount; i++)
            {
                if (im_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(im_lst_storage.Items[i].Name);
                    wInfo.workType = CommandText.IM_Table;
                    SelectSt();
                }
            }
        }
        private void exe_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = exe_lst_storage.Items.Count;
            for (int i = 0; i < selcount; i++)
            {
                if (exe_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(exe_lst_storage.Items[i].Name);
                    wInfo.workType = CommandText.Exe_Table;
                    SelectSt();
                }
            }
        }
        private void lock_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = lock_lst_storage.Items.Count;
            for (int i = 0; i < selcount; i++)
            {
                if (lock_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(lock_lst_storage.Items[i].Name);
                    wInfo.workType = CommandText.Lock_Table;
                    SelectSt();
                }
            }
        }
        private void tr_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = tr_lst_storage.Items.Count;
            for (int i = 0; i < selcount; i++)
            {
                if (tr_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(tr_lst_storage.Items[i].Name);
                    wInfo.workType = CommandText.TR_Table;
                    SelectSt();
                }
            }
        }
        private void ele_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = ele_lst_storage.Items.Count;
            for (int i = 0; i < selcount; i++)
            {
                if (ele_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(ele_lst_storage.Items[i].Name);
                    wInfo.workType = CommandText.Ele_Table;
                    SelectSt();
                }
            }
        }
        private void e5_lst_storage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selcount = e5_lst_storage.Items.Count;
            for (int i = 0; i < selcount; i++)
            {
                if (e5_lst_storage.Items[i].Selected)
                {
                    wInfo.storID = Convert.ToInt32(e5_lst_storage.Items[i].Name);
                    wInfo.workType = CommandText.E5_Table;
                    SelectSt();
                }
            }
        }
        /// <summary>
        /// Loads the events of wInfo.storID and passes them to the event grid of the section named
        /// by wInfo.workType.
        /// </summary>
        private void SelectSt()
        {
            // Events are fetched before the switch, so a workType that matches no case fetches
            // them without showing them.
            SBDataDataSet.EventsDataTable dt = mDB.GetEvent(wInfo.storID);

            switch (wInfo.workType)
            {
                case CommandText.Tb_Table:
                    TB_GridEve(dt);
                    break;

                case CommandText.IT_Table:
                    IT_GridEve(dt);
                    break;

                case CommandText.Exe_Table:
                    Exe_GridEve(dt);
                    break;
                case CommandText.Lock_Table:
                    Lock_GridEve(dt);
                    break;
                case CommandText.TR_Table:
                    TR_GridEve(dt);
                    break;
                case CommandText.Ele_Table:
                    Ele_GridEve(dt);
                    break;
                case CommandText.IM_Table:
                    IM_GridEve(dt);
                    break;
                case CommandText.E5_Table:
                    E5_GridEve(dt);
                    break;
            }

        }
        /// <summary>
        /// Each section's pair of buttons calls that section's panCon method, the u button passing
        /// true and the e button passing false.
        /// </summary>
        private void tbu_btn_change_Click(object sender, EventArgs e)
        {
            TB_panCon(true);
        }
        private void tbe_btn_Change_Click(object sender, EventArgs e)
        {
            TB_panCon(false);
        }
        private void itu_btn_Change_Click(object sender, EventArgs e)
        {
            IT_panCon(true);
        }
        private void ite_btn_Change_Click(object sender, EventArgs e)
        {
            IT_panCon(false);
        }
        private void imu_btn_Change_Click(object sender, EventArgs e)
        {
            IM_panCon(true);
        }
        private void ime_btn_Change_Click(object sender, EventArgs e)
        {
            IM_panCon(false);
        }
        private void exeu_btn_Change_Click(object sender, EventArgs e)
        {
            Exe_panCon(true);
        }
        private void exee_btn_Change_Click(object sender, EventArgs e)
        {
            Exe_panCon(false);
        }
        private void locku_btn_Change_Click(object sender, EventArgs e)
        {
            Lock_panCon(true);
        }
        private void locke_btn_Change_Click(object sender, EventArgs e)
        {
            Lock_panCon(false);
        }
        private void tru_btn_Change_Click(object sender, EventArgs e)
        {
            TR_panCon(true);
        }
        private void tre_btn_Change_Click(object sender, EventArgs e)
        {
            TR_panCon(false);
        }
        private void eleu_btn_Change_Click(object sender, EventArgs e)
        {
            Ele_panCon(true);
        }
        private void elee_btn_Change_Click(object sender, EventArgs e)
        {
            Ele_panCon(false);
        }
        private void e5u_btn_change_Click(object sender, EventArgs e)
        {
            E5_panCon(true);
        }
        private void e5e_btn_Change_Click(object sender, EventArgs e)
        {
            E5_panCon(false);
        }

        /// <summary>
        /// Returns column 3 of the uinfoDT row whose uID equals uid, or an empty string when no row
        /// matches.
        /// </summary>
        public string UidtoIDM(int uid)
        {
            string filter = "uID = " + uid;
            string data = "";
            DataRow[] rows = uinfoDT.Select(filter);
            DataRow row = null;
            // The loop keeps the last matching row, so when several rows share a uID the last one
            // wins.
            foreach (DataRow r in rows) row = r;
            if (row != null)
            {
                data = row[3].ToString();
            }
            return data;
        }
        /// <summary>
        /// Returns the user's display name built from columns 1 and 2 of the matching uinfoDT row,
        /// or an empty string when no row matches.
        /// </summary>
        public string UidtoName(int uid)
        {
            string filter = "uID = " + uid;
            string data = "";
            DataRow[] rows = uinfoDT.Select(filter);
            DataRow row = null;
            foreach (DataRow r in rows) row = r;
            if (row != null)
            {
                data = userNamePack(row[1].ToString(), row[2].ToString());
            }
            return data;
        }
        /// <summary>
        /// Returns column 0 of the last uinfoDT row whose uIDM equals idm; 0 is the not-found
        /// result, which the event formatting handler checks.
        /// </summary>
        public int IDMtoUid(string idm)
        {
            int data = 0;
            // The string is wrapped in single quotes because uIDM is compared as text in the
            // filter expression.
            string filter = "uIDM = '" + idm + "'";
            DataRow[] rows = uinfoDT.Select(filter);
            DataRow row = null;
            foreach (DataRow r in rows) row = r;
            if (row != null)
            {
                data = Convert.ToInt32(row[0]);
            }
            return data;
        }
        /// <summary>
        /// Joins a name and a second name: "A" and "B" give "A(B)"; when either is empty the two
        /// are concatenated, so "A" and "" give "A".
        /// </summary>
        public string userNamePack(string name, string namechn)
        {
            string str = "";
            if (name != "" && namechn != "")
            {
                str = name + "(" + namechn + ")";
            }
            else
            {
                str = name + namechn;
            }
            return str;
        }
        /// <summary>
        /// Finds the storage selected in the current section's list and asks DeleteStorage to
        /// remove it.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stays "0" when the list has no selected item, which DeleteStorage treats as nothing
            // to delete.
            string id = "0";

            // The list searched is the one for wInfo.workType, which the last storage selection
            // set.
            switch (wInfo.workType)
            {
                case CommandText.Tb_Table:
                    {

                        int selcount = tb_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (tb_lst_storage.Items[i].Selected)
                            {
                                id = tb_lst_storage.Items[i].Name;
                                // Only the first selected item is used, unlike the selection
                                // handlers, which act on every selected item.
                                break;
                               
                            }
                        }
                    }
                    break;


                case CommandText.IT_Table:
                    {
                        int selcount = it_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (it_lst_storage.Items[i].Selected)
                            {
                                id = it_lst_storage.Items[i].Name;
                                break;
                                
                            }
                        }
                    }
                    break;

                case CommandText.Exe_Table:
                    {
                        int selcount = exe_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (exe_lst_storage.Items[i].Selected)
                            {
                                id = exe_lst_storage.Items[i].Name;
                                break;
                                
                            }
                        }
                    }
                    break;

                case CommandText.Lock_Table:
                    {
                        int selcount = lock_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (lock_lst_storage.Items[i].Selected)
                            {
                                id = lock_lst_storage.Items[i].Name;
                                break;
                                
                            }
                        }
                    }
                    break;

                case CommandText.TR_Table:
                    {
                        int selcount = tr_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (tr_lst_storage.Items[i].Selected)
                            {
                                id = tr_lst_storage.Items[i].Name;
                                break;
                                
                            }
                        }
                    }
                    break;

                case CommandText.Ele_Table:
                    {
                        int selcount = ele_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (ele_lst_storage.Items[i].Selected)
                            {
                                id = ele_lst_storage.Items[i].Name;
                                break;
                                
                            }
                        }
                    }
                    break;

                case CommandText.IM_Table:
                    {
                        int selcount = im_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (im_lst_storage.Items[i].Selected)
                            {
                                id = im_lst_storage.Items[i].Name;
                                break;
                                
                            }
                        }
                    }
                    break;

                case CommandText.E5_Table:
                    {
                        int selcount = e5_lst_storage.Items.Count;
                        for (int i = 0; i < selcount; i++)
                        {
                            if (e5_lst_storage.Items[i].Selected)
                            {
                                id = e5_lst_storage.Items[i].Name;
                                break;
                                
                            }
                        }
                    }
                    break;
            }
            
            // Called for every workType, including one that matched no case, in which case id is
            // still "0".
            DeleteStorage(id);
        }
        /// <summary>
        /// After a yes/no confirmation, deletes a storage's events in one SQLite transaction, then
        /// deletes the storage row through its adapter and calls SelectSn.
        /// </summary>
        private void DeleteStorage(string Strid)
        {
            // Convert.ToInt32 throws FormatException if the item key is not a number.
            int id = Convert.ToInt32(Strid);
            // The && short-circuits, so the confirmation box is shown only for a nonzero id.
            if (id != 0 && DialogResult.Yes == MessageBox.Show(pLang[30], pLang[5], MessageBoxButtons.YesNo))
            {
                SBDataDataSetTableAdapters.StoragesTableAdapter stor = new SBDataDataSetTableAdapters.StoragesTableAdapter();
                // The connection is opened by hand so that begin, delete and commit all run on
                // this one connection.
                stor.Connection.Open();
                SQLiteCommand comm = new SQLiteCommand("begin", stor.Connection);
                try
                {
                    comm.ExecuteNonQuery();
                    // In SQLite "==" is equality; all events of the storage are removed before the
                    // storage row itself.
                    comm.CommandText = "delete from events where stID == @stID";
                    comm.Parameters.AddWithValue("@stID", id);
                    comm.ExecuteNonQuery();
                    // Parameters are cleared so that commit runs with no parameters left over from
                    // the delete.
                    comm.Parameters.Clear();
                    comm.CommandText = "commit";
                    comm.ExecuteNonQuery();
                }
                // Closing also rolls back a transaction that a failed statement left open.
                finally { comm.Dispose(); stor.Connection.Close(); }

                // Delete only marks the row as Deleted; Update then sends the DELETE for it
                // through the adapter.
                SBDataDataSet.StoragesRow row = mDB.GetStorageOne(id);
                row.Delete();
                stor.Update(row);
                stor.Dispose();

                // Runs only after both the events and the storage row have been written.
                SelectSn();
            }
        }

        /// <summary>
        /// Loads an image from the image folder under the program's startup directory and returns a
        /// copy that no longer needs the file.
        /// </summary>
        private Image PictureSet(string path)
        {   
            FileStream fs;
            string filepath = Application.StartupPath + "\\image\\";
            try
            {
                fs = new FileStream(filepath + path, FileMode.Open);
            }
            catch
            {
                // Any failure to open the requested file, such as a missing file, falls back to
                // noimage.png; if that one cannot be opened either, the exception leaves this
                // method.
                fs = new FileStream(filepath + "noimage.png", FileMode.Open);
            }

            // A bitmap read from a stream needs that stream while it is drawn, so a copy is
            // returned; the file is closed even when it holds no valid picture.
            using (fs)
            using (Bitmap bmpRead = new Bitmap(fs))
            {
                return new Bitmap(bmpRead);
            }
        }
        /// <summary>
        /// Deletes everything tied to wInfo.lockID: user links, events and storages, each in its
        /// own SQLite transaction, then the lock row, and finally clears the ids kept in wInfo.
        /// </summary>
        private void DeleteLockCon()
        {
            SBDataDataSetTableAdapters.UserLinkLockTableAdapter link = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
            SBDataDataSetTableAdapters.EventsTableAdapter even = new SBDataDataSetTableAdapters.EventsTableAdapter();
            SBDataDataSetTableAdapters.StoragesTableAdapter stor = new SBDataDataSetTableAdapters.StoragesTableAdapter();
            // The command is created on the link adapter's connection but first runs only after
            // that connection is opened.
            SQLiteCommand comm = new SQLiteCommand("begin", link.Connection);
            link.Connection.Open();
            comm.ExecuteNonQuery();
            comm.CommandText = "delete from UserLinkLock where lid == @lid";
            comm.Parameters.AddWithValue("@lid", wInfo.lockID);
            comm.ExecuteNonQuery();
            // Clearing lets the next step add @lid again without a second parameter of the same
            // name.
            comm.Parameters.Clear();
            comm.CommandText = "commit";
            comm.ExecuteNonQuery();
            link.Connection.Close();

            // The same command object is moved to the events adapter's connection for the second
            // transaction.
            comm.Connection = even.Connection;
            even.Connection.Open();
            comm.CommandText = "begin";
            comm.ExecuteNonQuery();
            comm.CommandText = "delete from Events where lid == @lid";
            comm.Parameters.AddWithValue("@lid", wInfo.lockID);
            comm.ExecuteNonQuery();
            comm.Parameters.Clear();
            comm.CommandText = "commit";
            comm.ExecuteNonQuery();
            even.Connection.Close();

            // The third transaction runs on the events adapter's connection again, which stor is
            // also pointed at and which is reopened here.
            stor.Connection = comm.Connection;
            comm.Connection.Open();
            comm.CommandText = "begin";
            comm.ExecuteNonQuery();
            comm.CommandText = "delete from Storages where lid == @lid";
            comm.Parameters.AddWithValue("@lid", wInfo.lockID);
            comm.ExecuteNonQuery();
            comm.Parameters.Clear();
            comm.CommandText = "commit";
            comm.ExecuteNonQuery();
            comm.Connection.Close();

            // Each of the three deletes above is committed on its own, so they succeed or fail
            // separately, and the lock row is removed only after all three.
            SBDataDataSet.LocksRow row = mDB.GetLockOne(wInfo.lockID);
            SBDataDataSetTableAdapters.LocksTableAdapter lock_ = new SBDataDataSetTableAdapters.LocksTableAdapter();
            row.Delete();
            lock_.Update(row);
            lock_.Dispose();
            // All three ids go back to 0, the value the code treats as no selection.
            wInfo.lockID = 0;
            wInfo.storID = 0;
            wInfo.ullID = 0;
        }
        
        /// <summary>
        /// Replaces the shown text of the IDM and Name columns with values looked up from the uID
        /// in column 1; only the display changes, not the stored cell value.
        /// </summary>
        private void tbu_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Column 1 is read for every cell being formatted, including cells in columns this
            // handler leaves alone.
            int value = Convert.ToInt32(tbu_grid.Rows[e.RowIndex].Cells[1].Value);
            if (tbu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_tbuIDM"))
            {
                e.Value = UidtoIDM(value);
            }
            if (tbu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_tbuName"))
            {
                e.Value = UidtoName(value);
            }
            
        }
        /// <summary>
        /// Turns raw event values into readable text: user name, the user's location, a formatted
        /// time, and a label for the event type.
        /// </summary>
        private void tbe_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 4 holds the event's IDM string, used by both the name and the location
            // lookups.
            string value = tbe_grid.Rows[e.RowIndex].Cells[4].Value.ToString();
            if (tbe_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_tbeIDM"))
            {
                string data = "";
                int uid = IDMtoUid(value);
                data = UidtoName(uid);
                // When no user matches, the raw value stays on screen.
                if (data != "")
                {
                    e.Value = data;
                }
            }
            if (tbe_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_tbeLoc"))
            {
                // The location comes from the row with this uid in the table bound to tbu_grid, so
                // it shows only while that grid has rows.
                int uid = IDMtoUid(value);
                if (uid != 0)
                {
                    if (tbu_grid.Rows.Count > 0)
                    {
                        // The cast needs tbu_grid's DataSource to be a DataTable.
                        DataTable dt = (DataTable)tbu_grid.DataSource;
                        DataRow[] row = dt.Select("uID = " + uid);
                        DataRow temp = null;
                        // Unlike the uinfoDT helpers, the first matching row is used here.
                        foreach (DataRow r in row) { temp = r; break; }
                        if (temp != null)
                        {
                            // Column 7 of that row is shown as the location.
                            e.Value = temp[7].ToString();
                        }
                    }
                }
            }
            if (tbe_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_tbeTime"))
            {
                string time = tbe_grid.Rows[e.RowIndex].Cells[3].Value.ToString();
                // Inserting from the highest index down keeps the lower indices valid:
                // "0102030405" becomes "01020304:05", then "010203 04:05", "0102-03 04:05" and
                // finally "01-02-03 04:05"; the string must be at least 8 characters long.
                e.Value = time.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }
            if (tbe_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_tbeType"))
            {
                // Codes "00", "01" and "03" get sLang labels; any other code is shown unchanged.
                switch (e.Value.ToString())
                {
                    case "00":
                        {
                            e.Value = sLang[62];
                            break;
                        }
                    case "01":
                        {
                            e.Value = sLang[65];
                            break;
                        }
                    case "03":
                        {
                            e.Value = sLang[64];
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Opens the user form on the double-clicked row's user, taking the uID from column 1.
        /// </summary>
        private void tbu_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int uid = 0;
            // Header cells report RowIndex -1, so double-clicking a header does nothing.
            if (e.RowIndex >= 0)
            {
                uid = Convert.ToInt32(tbu_grid.Rows[e.RowIndex].Cells[1].Value);
                // The user form is focused, restored from a minimized or maximized state, and
                // selected before it is told which user to show.
                mUser.Focus();
                mUser.WindowState = FormWindowState.Normal;
                mUser.Select();
                mUser.SelectUser(uid);
            }
        }
        private void tbu_grid_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the first selected row into the detail fields, loads its picture and stores its
        /// id in wInfo.ullID.
        /// </summary>
        private void tbu_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            int fCount = tbu_grid.Rows.Count;
            for (int i = 0; i < fCount; i++)
            {
                if (tbu_grid.Rows[i].Selected)
                {
                    // FormattedValue gives the text shown in the grid, i.e. the value after
                    // CellFormatting, rather than the stored value.
                    tbu_text_IDM.Text = tbu_grid.Rows[i].Cells[10].FormattedValue.ToString();
                    tbu_text_Location.Text = tbu_grid.Rows[i].Cells[7].Value.ToString();
                    tbu_text_Name.Text = tbu_grid.Rows[i].Cells[11].FormattedValue.ToString();
                    // The picture file name is the IDM text followed by "p.png", e.g. "ABCp.png";
                    // when no such file opens, PictureSet returns noimage.png.
                    tbu_pic.Image = PictureSet(tbu_text_IDM.Text + "p.png");
                    // Column 0 holds the row id, which the delete paths and other code read from
                    // wInfo.ullID.
                    wInfo.ullID = Convert.ToInt32(tbu_grid.Rows[i].Cells[0].Value);
                    break;
                }
            }
        }
        
    }
}
