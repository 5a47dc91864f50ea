/*
 * Handles user actions on three parallel tab groups of the main form, TB, iT and iM, each managing
 * locks of one lType (0, 1 and 6) in the current area wInfo.aptID, the users linked to a lock, and
 * an event grid. Selection handlers copy the chosen grid row into detail boxes and store its key
 * in the shared wInfo fields eventID, ullID or lockID, and the button handlers then act on those
 * fields, so a lock or link must be selected before Save or Delete does anything. Adding a user
 * takes two steps: the New handler keeps the picked user id in tbNew, itNew or imNew, and the Save
 * handler inserts the UserLinkLock row and resets that field to zero. CellFormatting handlers turn
 * stored ids, IDM strings, packed time strings and type codes into display text, and the event
 * grids' Location column reads the bound table of the matching user grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;                        //移入FilTranser Class
using DataManager.SBDataDataSetTableAdapters;

namespace DataManager
{
// Class
    public partial class MainApp : Form
    {
        /// <summary>
        /// Scans rows in order and uses only the first one whose Selected flag is set, so with
        /// several rows selected the details show the lowest-index row; with no selection nothing
        /// changes, including wInfo.eventID.
        /// </summary>
        private void tbe_grid_SelectionChanged(
            Object sender, EventArgs e)
        {

            int i = tbe_grid.Rows.Count;
            for (int l = 0; l < i; l++)
            {
                if (tbe_grid.Rows[l].Selected == true)
                {
                    tbe_text_Time.Text = tbe_grid.Rows[l].Cells[3].FormattedValue.ToString();
                    tbe_text_Location.Text = tbe_grid.Rows[l].Cells[8].FormattedValue.ToString();
                    // Cell 4 is read twice: Value gives the raw IDM string, while FormattedValue
                    // gives whatever the grid's cell formatting produced for it, which can be a
                    // user name.
                    tbe_text_IDM.Text = tbe_grid.Rows[l].Cells[4].Value.ToString();
                    tbe_text_Name.Text = tbe_grid.Rows[l].Cells[4].FormattedValue.ToString();
                    // The portrait file name is the IDM with "p.png" appended, so IDM 0A1B gives
                    // 0A1Bp.png, which is passed to PictureSet.
                    tbe_pic.Image = PictureSet(tbe_text_IDM.Text + "p.png");
                    // Equal raw and formatted values mean formatting did not replace the IDM with
                    // a name, so the name box is cleared instead of showing the IDM twice.
                    if (tbe_text_IDM.Text == tbe_text_Name.Text)
                    {
                        tbe_text_Name.Text = "";
                    };
                    // Cell 0 is the row key, kept as the current event in the shared wInfo state.
                    wInfo.eventID = Convert.ToInt32(tbe_grid.Rows[l].Cells[0].Value);
                    break;
                };
            };
        }

        
        /// <summary>
        /// [TB]新增Lock
        /// </summary>
                             
        private void tb_btn_New_Click(
            object sender, 
            EventArgs e)
        {
            // Adds a lock of lType 0 to the current area and then selects it. The serial comes
            // from the InputSn dialog; any result other than Yes returns before the database is
            // touched.
            string strSn = "";
            InputSn _form = new InputSn(this,"");
            if (DialogResult.Yes == _form.ShowDialog())
            {
                strSn = _form.text;                                             //取回Sn代碼
            }
            else
            {
                return;                                                         //取消新增
            };
            // A row is inserted only when no lock with this area, serial and type 0 exists, so
            // entering an existing serial just selects that lock instead of adding a duplicate.
            if (mDB.GetLocks(wInfo.aptID, strSn, 0) == null)                    //判斷是否區域同Sn存在
            {
                // The new row is added to the table from GetLocks_TB and written by
                // LocksTableAdapter.Update, which sends an INSERT for rows in the Added state; the
                // adapter and table are disposed right after.
                SBDataDataSet.LocksDataTable _Ltable = mDB.GetLocks_TB();
                SBDataDataSet.LocksRow _Lrow = _Ltable.NewLocksRow();
                _Lrow.aID = wInfo.aptID;
                _Lrow.lSN = strSn;
                _Lrow.lType = 0;
                _Ltable.AddLocksRow(_Lrow);
                LocksTableAdapter _LA = new LocksTableAdapter();
                _LA.Update(_Ltable);
                _LA.Dispose();
                _Ltable.Dispose();
            };
            // The lock is read back after the insert because its lID is assigned in the database;
            // the lID as a string is the key searched for in the list below.
            string SelSn = mDB.GetLocks(wInfo.aptID, strSn, 0).lID.ToString();

            //=====[ Load ListView ]====
            tb_lst_Sn.Items.Clear();
            // The list is rebuilt from every type-0 lock of the area; each item's key (Name) is
            // the lID string, its text the serial, and its image index 0.
            SBDataDataSet.LocksDataTable _table = mDB.GetLocks_TB(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow _row in _table)
            {
                tb_lst_Sn.Items.Add(_row.lID.ToString(),_row.lSN, 0);
            };
            //=========================

            //自動選擇新增
            for (int l = tb_lst_Sn.Items.Count, i = 0; i < l; i++)
            {
                // Matching uses the item key, not the shown serial; the first match is selected,
                // its key becomes wInfo.lockID, and SelectSn loads that lock's details.
                if (tb_lst_Sn.Items[i].Name == SelSn)
                {
                    tb_lst_Sn.Items[i].Selected = true;
                    wInfo.lockID = Convert.ToInt32(tb_lst_Sn.Items[i].Name);
                    SelectSn();
                    break;
                };
            };
        }

        /// <summary>
        /// [TB]保存
        /// </summary>  

        private void tb_btn_Save_Click(
            object sender, 
            EventArgs e)
        {
            // A lockID of 0 means no lock is selected, and Save then does nothing. Only lName
            // changes, taken from the location box, and Update on the single row writes it back.
            if (wInfo.lockID != 0)
            {
                SBDataDataSet.LocksRow _row = mDB.GetLockOne(wInfo.lockID);
                _row.lName = tb_text_location.Text;
                LocksTableAdapter _LA = new LocksTableAdapter();
                _LA.Update(_row);
                _LA.Dispose();
            }
        }


        /// <summary>
        /// [TB]刪除
        /// </summary>  
                    
        private void tb_btn_Del_Click(
            object sender, 
            EventArgs e)
        {
            // The confirmation comes before the lock check, so with no lock selected the prompt
            // still appears but nothing is deleted.
            if (DialogResult.Yes ==
                MessageBox.Show(
                    pLang[4]                                    //是否清除資料?
                    , pLang[5], MessageBoxButtons.YesNo))
            {
                if (wInfo.lockID != 0)
                {
                    // DeleteLockCon runs before the lists are rebuilt, so the reload of the area's
                    // locks below already reflects what it removed.
                    DeleteLockCon();                            //清除下層相關資料
                    //清除Lock層級
                    tb_lst_storage.Items.Clear();
                    tb_lst_Sn.Items.Clear();
                    SBDataDataSet.LocksDataTable _table = mDB.GetLocks_TB(wInfo.aptID);
                    foreach (SBDataDataSet.LocksRow _row in _table)
                    {
                        tb_lst_Sn.Items.Add(_row.lID.ToString(), _row.lSN, 0);
                    };

                    // With locks left, the first item is selected; with none, SelectSn is called
                    // directly so the detail area returns to its default state.
                    if (tb_lst_Sn.Items.Count > 0)               //非空集合
                    {
                        tb_lst_Sn.Items[0].Selected = true;
                    }
                    else
                    {
                        SelectSn();                             //載入預設
                    }
                }
            }
        }

    // User Utility
        /// <summary>
        /// [TB]新增使用者
        /// </summary>      

        private void tbu_btn_New_Click(
            object sender, 
            EventArgs e)
        {
            // A user can be attached only to a selected lock; the SelectUser dialog is given that
            // lock's id.
            if (wInfo.lockID != 0)                                                      //鎖存在區域層
            {
                SelectUser _sUser = new SelectUser(this,wInfo.lockID);
                if (DialogResult.OK == _sUser.ShowDialog())
                {
                    // Only the form fields and tbNew change here; nothing is written until
                    // tbu_btn_Save_Click. The location box is cleared so the new link gets its own
                    // location, and the portrait is set from the argument "A".
                    tbu_text_IDM.Text = _sUser.tIdm;                                    //載入新增資料
                    tbu_text_Location.Text = "";
                    tbu_text_Name.Text = _sUser.tName;
                    // A non-zero tbNew makes the Save handler insert a link for this user id
                    // instead of updating the selected link, and makes the Delete handler refuse
                    // to run.
                    tbNew = _sUser.tuid;                                                //判斷新增需否
                    tbu_pic.Image = PictureSet("A");
                };
            };
        }

        /// <summary>
        /// [TB]
        /// 新增使用者後保存資料
        /// def:
        /// 若uID->存在&ullID->存在->更新userLocation
        ///   uID->存在->Ignore
        ///   uID->不存在->insert
        /// </summary>  

        private void tbu_btn_Save_Click(
            object sender, 
            EventArgs e)
        {
            // Branches: with tbNew zero and a link selected (ullID non-zero) the link's location
            // is updated after a prompt; with tbNew zero and no link nothing happens; with tbNew
            // set a new link is inserted for that user.
            if (wInfo.lockID != 0)
            {
                if (tbNew == 0)
                {
                    if (wInfo.ullID != 0)
                    {
                        if (DialogResult.Yes == 
                            MessageBox.Show(
                            "[" + tbu_text_IDM.Text + pLang[6]      //是否更新"停留區域"?
                            , pLang[5], MessageBoxButtons.YesNo))
                        {
                            // The single UserLinkLock row is loaded by ullID, its ullLocation
                            // replaced by the location box, and written back with Update.
                            SBDataDataSet.UserLinkLockRow _Ruser = mDB.GetUllOne(wInfo.ullID);
                            UserLinkLockTableAdapter _UA = new UserLinkLockTableAdapter();
                            _Ruser.ullLocation = tbu_text_Location.Text;
                            _UA.Update(_Ruser);
                            _UA.Dispose();
                            // After the write, the lock's link table is reloaded and handed to
                            // TB_GridUll together with the current ullID, with SelectSn called in
                            // between.
                            SBDataDataSet.UserLinkLockDataTable _UT = mDB.GetUll(wInfo.lockID);
                            SelectSn();
                            TB_GridUll(_UT, wInfo.ullID);
                            return;
                        };
                    }
                }
                else
                {
                    // Permission is read from the text color of tb_text_cq: red blocks the insert.
                    // tbNew is left set, so the pending user stays in place and Save can be tried
                    // again.
                    if (tb_text_cq.ForeColor == Color.Red)                  //依使用權限判斷
                    {
                        MessageBox.Show(pLang[7]);                          //im讀卡機權限不足!
                        return;
                    }
                    if (DialogResult.Yes == 
                        MessageBox.Show(
                        "[" + tbu_text_IDM.Text + pLang[8]      //是否新增使用者並允許使用此鎖?
                        , pLang[5], MessageBoxButtons.YesNo))
                    {
                        // The new link row is built on the table returned by GetUll and inserted
                        // through Update; ullType is always "1" here.
                        SBDataDataSet.UserLinkLockDataTable _dtable = mDB.GetUll();
                        SBDataDataSet.UserLinkLockRow _drow = _dtable.NewUserLinkLockRow();
                        UserLinkLockTableAdapter _UA = new UserLinkLockTableAdapter();

                        _drow.uID = tbNew;
                        _drow.ullType = "1";
                        _drow.lID = wInfo.lockID;
                        _drow.ullLocation = tbu_text_Location.Text;
                        _dtable.AddUserLinkLockRow(_drow);
                        _UA.Update(_dtable);
                        _UA.Dispose();
                        // The lock's link table is fetched first, then the new row is looked up by
                        // lock and user id to get the ullID the database assigned; that id becomes
                        // the current link passed to TB_GridUll.
                        SBDataDataSet.UserLinkLockDataTable _UT = mDB.GetUll(wInfo.lockID);
                        _drow  = mDB.GetUll(wInfo.lockID, tbNew);
                        wInfo.ullID = (int)_drow.ullID;
                        SelectSn();
                        TB_GridUll(_UT, wInfo.ullID);
                        // Resetting tbNew last ends add mode, so a later Save updates this link
                        // instead of inserting again; if the user answers No to the prompt, tbNew
                        // stays set.
                        tbNew = 0;
                    };
                };
            };
        }


        /// <summary>
        /// [TB]刪除使用者
        /// </summary>                

        private void tbu_btn_Del_Click(
            object sender, 
            EventArgs e)
        {
            // Deletion needs a selected lock and link and no pending new user, because the New
            // handler does not clear ullID and it may still name the previously selected link.
            if (wInfo.lockID != 0 && 
                wInfo.ullID != 0 && 
                tbNew == 0)
            {
                if (DialogResult.Yes ==
                    MessageBox.Show(
                    "[" + tbu_text_IDM.Text + pLang[9]      //是否刪除此使用者有效期?
                    , pLang[5], MessageBoxButtons.YesNo))
                {
                    SBDataDataSet.UserLinkLockRow _Rnew = mDB.GetUllOne(wInfo.ullID);
                    UserLinkLockTableAdapter _UA = new UserLinkLockTableAdapter();
                    // Delete only marks the row as Deleted; the adapter's Update then sends the
                    // DELETE, so the mark must come before Update.
                    _Rnew.Delete();
                    _UA.Update(_Rnew);
                    _UA.Dispose();
                    // ullID is cleared before the refresh so nothing keeps the removed id, and
                    // TB_GridUll is given 0 for no selected link.
                    wInfo.ullID = 0;
                    SelectSn();
                    SBDataDataSet.UserLinkLockDataTable _dt = mDB.GetUll(wInfo.lockID);
                    TB_GridUll(_dt, 0);
                };
            };
        }


        /// <summary>
        /// [TB]右鍵選單
        /// </summary>          

        private void tb_lst_storage_MouseClick(
            object sender, 
            MouseEventArgs e)
        {
            // Only the right button opens conMenu; Control.MousePosition is in screen coordinates,
            // which is where the menu is placed.
            if(e.Button == MouseButtons.Right)
            {
                conMenu.Show(Control.MousePosition);        //選單呈現鼠標出現點
            };
        }

        /// <summary>
        /// [iT]使用者管理名稱對應
        /// </summary>  

        private void itu_grid_CellFormatting(
            object sender, 
            DataGridViewCellFormattingEventArgs e)
        {
            // Runs for each cell the grid formats, so the user id from cell 1 is read even for
            // columns that are not remapped. Only the IDM and Name columns get a new display
            // value, from UidtoIDM and UidtoName; the stored cell value stays the same.
            int u = Convert.ToInt32(itu_grid.Rows[e.RowIndex].Cells[1].Value);              //ID欄位+Type

            if (itu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_ituIDM"))              //IDM
            {
                e.Value = UidtoIDM(u);
            }
            if (itu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_ituName"))             //Name
            {
                e.Value = UidtoName(u);
            }
        }


        /// <summary>
        /// [iT]紀錄檔名稱對應
        /// </summary>  

        private void ite_grid_CellFormatting(
            object sender, 
            DataGridViewCellFormattingEventArgs e)
        {
            // Cell 4 holds the event's raw IDM; each branch below that needs a user starts from it
            // through IDMtoUid.
            string s = ite_grid.Rows[e.RowIndex].Cells[4].Value.ToString();                 //IDM欄位+Sn+Time+Type         

            if (ite_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_iteIDM"))              //IDM
            {
                string s1 = "";
                int u = IDMtoUid(s);
                s1 = UidtoName(u);
                // The raw IDM stays visible when UidtoName returns an empty string, which
                // ite_grid_SelectionChanged detects by comparing raw and formatted values.
                if (s1 != "")
                {
                    e.Value = s1;
                };
            }
            if (ite_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_iteLoc"))              //Location
            {
                int u = IDMtoUid(s);
                // A uid of 0 or an empty user grid leaves the Location cell as it is.
                if (u != 0)
                {
                    if (itu_grid.Rows.Count > 0)
                    {
                        // The lookup reads the DataTable bound to itu_grid, not its visible rows,
                        // so that grid must be bound to a DataTable. The filter is built from an
                        // int, e.g. uID = 42, so it needs no quoting; only the first match is used
                        // and its column 7 is shown.
                        DataTable dt = (DataTable)itu_grid.DataSource;
                        DataRow[] sr = dt.Select("uID = " + u);
                        DataRow dr = null;
                        foreach (DataRow contact in sr)
                        {
                            dr = contact;
                            break;
                        }
                        if (dr != null)
                        {
                            e.Value = dr[7].ToString();
                        };
                    };
                };
            }
            if (ite_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_iteTime"))             //Time
            {
                // The time comes from cell 3 and needs at least eight characters. Inserts run from
                // the highest index down so earlier positions stay valid: 1103151230 becomes
                // 11031512:30, then 110315 12:30, then 1103-15 12:30, then 11-03-15 12:30.
                string vF = ite_grid.Rows[e.RowIndex].Cells[3].Value.ToString();            //字串切割法 insert(),substring() 
                e.Value = vF.Insert(8, ":").Insert(6," ").Insert(4, "-").Insert(2, "-");  //Length固定20110300000TT+IDMs1s2s3s4s5s6s7s8
            }
            if (ite_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_iteType"))             //Type
            {
                // Codes 00, 01 and 03 are replaced with entries of sLang; any other code is shown
                // as stored.
                switch (e.Value.ToString())
                {
                    case "00":
                        e.Value = sLang[62];
                        break;
                    case "01":
                        e.Value = sLang[65];
                        break;
                    case "03":
                        e.Value = sLang[64];
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// [iT]固定年限使用者選取GoTo
        /// </summary> 
                 
        private void itu_grid_CellDoubleClick(
            object sender, 
            DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header double-clicks are ignored. Otherwise
            // the mUser window is focused and set to the normal window state, and the user id from
            // cell 1 is passed to its SelectUser.
            if (e.RowIndex >= 0)
            {
                int u = Convert.ToInt32(itu_grid.Rows[e.RowIndex].Cells[1].Value);              //ID欄位+Type
                mUser.Focus();
                mUser.WindowState = FormWindowState.Normal;
                mUser.Select();
                mUser.SelectUser(u);
            }
        }

        /// <summary>
        /// [iT]使用者選取
        /// </summary> 
                         
        private void itu_grid_SelectionChanged(
            Object sender, 
            EventArgs e)
        {
            // Same first-selected-row scan as the other grids. IDM and name come from formatted
            // cells 10 and 11, location from raw cell 7, and cell 0 becomes wInfo.ullID, the link
            // the iT user Save and Delete handlers act on.
            int i = itu_grid.Rows.Count;
            for (int l = 0; l < i; l++)
            {
                if (itu_grid.Rows[l].Selected == true)
                {
                    itu_text_IDM.Text = itu_grid.Rows[l].Cells[10].FormattedValue.ToString();
                    itu_text_location.Text = itu_grid.Rows[l].Cells[7].Value.ToString();
                    itu_text_Name.Text = itu_grid.Rows[l].Cells[11].FormattedValue.ToString();
                    itu_pic.Image = PictureSet(itu_text_IDM.Text + "p.png");
                    wInfo.ullID = Convert.ToInt32(itu_grid.Rows[l].Cells[0].Value);
                    break;
                };
            };
        }


        /// <summary>
        /// [iT]紀錄選取
        /// </summary>                 

        private void ite_grid_SelectionChanged(
            Object sender, 
            EventArgs e)
        {

            // Mirrors tbe_grid_SelectionChanged for the iT event grid: raw versus formatted cell 4
            // decides whether a name was found, and cell 0 becomes wInfo.eventID.
            int i = ite_grid.Rows.Count;
            for (int l = 0; l < i; l++)
            {
                if (ite_grid.Rows[l].Selected == true)
                {
                    ite_text_time.Text = ite_grid.Rows[l].Cells[3].FormattedValue.ToString();
                    ite_text_location.Text = ite_grid.Rows[l].Cells[8].FormattedValue.ToString();
                    ite_text_IDM.Text = ite_grid.Rows[l].Cells[4].Value.ToString();
                    ite_text_name.Text = ite_grid.Rows[l].Cells[4].FormattedValue.ToString();
                    ite_pic.Image = PictureSet(ite_text_IDM.Text + "p.png");
                    if (ite_text_IDM.Text == ite_text_name.Text)
                    {
                        ite_text_name.Text = "";
                    };
                    wInfo.eventID = Convert.ToInt32(ite_grid.Rows[l].Cells[0].Value);
                    break;
                };
            };
        }


        /// <summary>
        /// [iT]新增Lock
        /// </summary> 
                                    

        private void it_btn_New_Click(
            object sender, 
            EventArgs e)
        {
            // Same flow as tb_btn_New_Click but for lType 1: the existence check, the insert and
            // the read-back all use 1, and the list reloads from GetLocks_IT.
            string strSn = "";
            InputSn _form = new InputSn(this,"");
            if (DialogResult.Yes == _form.ShowDialog())
            {
                strSn = _form.text;                                             //取回Sn代碼
            }
            else
            {
                return;                                                         //取消新增
            };
            // The type argument here, the lType set below and the one in the read-back are all 1,
            // the value this tab uses for every lock query.
            if (mDB.GetLocks(wInfo.aptID, strSn, 1) == null)                    //判斷是否區域同Sn存在
            {
                SBDataDataSet.LocksDataTable _Ltable = mDB.GetLocks_IT();
                SBDataDataSet.LocksRow _Lrow = _Ltable.NewLocksRow();
                _Lrow.aID = wInfo.aptID;
                _Lrow.lSN = strSn;
                _Lrow.lType = 1;
                _Ltable.AddLocksRow(_Lrow);
                LocksTableAdapter _LA = new LocksTableAdapter();
                _LA.Update(_Ltable);
                _LA.Dispose();
                _Ltable.Dispose();
            };

            string SelSn = mDB.GetLocks(wInfo.aptID, strSn, 1).lID.ToString();

            //=====[ Load ListView ]====
            it_lst_sn.Items.Clear();
            SBDataDataSet.LocksDataTable _table = mDB.GetLocks_IT(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow _row in _table)
            {
                it_lst_sn.Items.Add(_row.lID.ToString(),_row.lSN, 0);
            };
            //=========================

            //自動選擇新增
            for (int l = it_lst_sn.Items.Count, i = 0; i < l; i++)
            {
                // Selecting the new item by its lID key sets wInfo.lockID and loads its details
                // through SelectSn.
                if (it_lst_sn.Items[i].Name == SelSn)
                {
                    it_lst_sn.Items[i].Selected = true;
                    wInfo.lockID = Convert.ToInt32(it_lst_sn.Items[i].Name);
                    SelectSn();
                    break;
                };
            };
        }

        /// <summary>
        /// [iT]保存
        /// </summary>  

        private void it_btn_Save_Click(
            object sender, 
            EventArgs e)
        {
            // Writes the iT location box into lName of the selected lock, as the TB save does;
            // with lockID 0 nothing is written.
            if (wInfo.lockID != 0)
            {
                SBDataDataSet.LocksRow _row = mDB.GetLockOne(wInfo.lockID);
                _row.lName = it_text_location.Text;
                LocksTableAdapter _LA = new LocksTableAdapter();
                _LA.Update(_row);
                _LA.Dispose();
            }
        }

        /// <summary>
        /// [iT]刪除
        /// </summary>  
                    
        private void it_btn_Del_Click(
            object sender, 
            EventArgs e)
        {
            if (DialogResult.Yes ==
                MessageBox.Show(
                    pLang[4]                                    //是否清除資料?
                    , pLang[5], MessageBoxButtons.YesNo))
            {
                // As in the TB delete, the prompt comes first and the lock check second, and
                // DeleteLockCon runs before it_lst_sn is rebuilt.
                if (wInfo.lockID != 0)
                {
                    DeleteLockCon();                            //清除下層相關資料
                    //清除Lock層級
                    it_lst_storage.Items.Clear();
                    it_lst_sn.Items.Clear();
                    SBDataDataSet.LocksDataTable _table = mDB.GetLocks_IT(wInfo.aptID);
                    foreach (SBDataDataSet.LocksRow _row in _table)
                    {
                        it_lst_sn.Items.Add(_row.lID.ToString(), _row.lSN, 0);
                    };

                    // With iT locks left the first is selected, otherwise SelectSn resets the
                    // details.
                    if (it_lst_sn.Items.Count > 0)               //非空集合
                    {
                        it_lst_sn.Items[0].Selected = true;
                    }
                    else
                    {
                        SelectSn();                             //載入預設
                    }
                }
            }
        }

    // User Utility
        /// <summary>
        /// [iT]新增使用者
        /// </summary>      

        private void itu_btn_New_Click(
            object sender, 
            EventArgs e)
        {
            // Requires a selected lock; only fields and itNew change until itu_btn_Save_Click
            // writes the link.
            if (wInfo.lockID != 0)                                                      //鎖存在區域層
            {
                SelectUser _sUser = new SelectUser(this, wInfo.lockID);
                if (DialogResult.OK == _sUser.ShowDialog())
                {
                    itu_text_IDM.Text = _sUser.tIdm;                                    //載入新增資料
                    itu_text_location.Text = "";
                    itu_text_Name.Text = _sUser.tName;
                    // A non-zero itNew switches Save to insert mode and blocks itu_btn_Del_Click.
                    itNew = _sUser.tuid;                                                //判斷新增需否
                    itu_pic.Image = PictureSet("A");
                };
            };
        }

        /// <summary>
        /// [iT]
        /// 新增使用者後保存資料
        /// def:
        /// 若uID->存在&ullID->存在->更新userLocation
        ///   uID->存在->Ignore
        ///   uID->不存在->insert
        /// </summary>  

        private void itu_btn_Save_Click(
            object sender, 
            EventArgs e)
        {
            // Uses the same three branches as the TB user Save, driven by itNew and wInfo.ullID.
            if (wInfo.lockID != 0)
            {
                if (itNew == 0)
                {
                    if (wInfo.ullID != 0)
                    {
                        if (DialogResult.Yes == 
                            MessageBox.Show(
                            "[" + itu_text_IDM.Text + pLang[6]      //是否更新"停留區域"?
                            , pLang[5], MessageBoxButtons.YesNo))
                        {
                            // The selected link's row is loaded by ullID and only ullLocation is
                            // changed before Update writes it.
                            SBDataDataSet.UserLinkLockRow _Ruser = mDB.GetUllOne(wInfo.ullID);
                            UserLinkLockTableAdapter _UA = new UserLinkLockTableAdapter();
                            _Ruser.ullLocation = itu_text_location.Text;
                            _UA.Update(_Ruser);
                            _UA.Dispose();
                            SBDataDataSet.UserLinkLockDataTable _UT = mDB.GetUll(wInfo.lockID);
                            IT_GridUll(_UT, wInfo.ullID);
                            return;
                        };
                    }
                }
                else
                {
                    // Permission comes from the color of it_text_cq, and the refusal shows
                    // pLang[10]; itNew stays set so the pending user is kept.
                    if (it_text_cq.ForeColor == Color.Red)                  //依使用權限判斷
                    {
                        MessageBox.Show(pLang[10]);                          //im讀卡機權限不足!
                        return;
                    }
                    if (DialogResult.Yes == 
                        MessageBox.Show(
                        "[" + itu_text_IDM.Text + pLang[8]      //是否新增使用者並允許使用此鎖?
                        , pLang[5], MessageBoxButtons.YesNo))
                    {
                        // The new link gets uID from itNew, ullType "1" and the selected lock, and
                        // is inserted with Update.
                        SBDataDataSet.UserLinkLockDataTable _dtable = mDB.GetUll();
                        SBDataDataSet.UserLinkLockRow _drow = _dtable.NewUserLinkLockRow();
                        UserLinkLockTableAdapter _UA = new UserLinkLockTableAdapter();

                        _drow.uID = itNew;
                        _drow.ullType = "1";
                        _drow.lID = wInfo.lockID;
                        _drow.ullLocation = itu_text_location.Text;
                        _dtable.AddUserLinkLockRow(_drow);
                        _UA.Update(_dtable);
                        _UA.Dispose();
                        SBDataDataSet.UserLinkLockDataTable _UT = mDB.GetUll(wInfo.lockID);
                        // Looking the row up again by lock and user id yields the ullID assigned
                        // on insert, which becomes the current link for IT_GridUll.
                        _drow  = mDB.GetUll(wInfo.lockID, itNew);
                        wInfo.ullID = (int)_drow.ullID;
                        SelectSn();
                        IT_GridUll(_UT, wInfo.ullID);
                        // Clearing itNew ends add mode, so the next Save updates instead of
                        // inserting.
                        itNew = 0;
                    };
                };
            };
        }


        /// <summary>
        /// [iT]刪除使用者
        /// </summary>                

        private void itu_btn_Del_Click(
            object sender, 
            EventArgs e)
        {
            // Same guard as the TB delete: lock and link selected and no pending new user.
            if (wInfo.lockID != 0 && 
                wInfo.ullID != 0 && 
                itNew == 0)
            {
                if (DialogResult.Yes ==
                    MessageBox.Show(
                    "[" + itu_text_IDM.Text + pLang[9]      //是否刪除此使用者有效期?
                    , pLang[5], MessageBoxButtons.YesNo))
                {
                    SBDataDataSet.UserLinkLockRow _Rnew = mDB.GetUllOne(wInfo.ullID);
                    UserLinkLockTableAdapter _UA = new UserLinkLockTableAdapter();
                    // The row is marked Deleted, then Update sends the DELETE; ullID is cleared
                    // and the grid reloads with no link selected.
                    _Rnew.Delete();
                    _UA.Update(_Rnew);
                    _UA.Dispose();
                    wInfo.ullID = 0;
                    SelectSn();
                    SBDataDataSet.UserLinkLockDataTable _dt = mDB.GetUll(wInfo.lockID);
                    IT_GridUll(_dt, 0);
                };
            };
        }


        /// <summary>
        /// [Tit]右鍵選單
        /// </summary>          

        private void it_lst_storage_MouseClick(
            object sender, 
            MouseEventArgs e)
        {
            // Opens the shared conMenu at the cursor's screen position on a right click only.
            if(e.Button == MouseButtons.Right)
            {
                conMenu.Show(Control.MousePosition);        //選單呈現鼠標出現點
            };
        }


    // iM
        /// <summary>
        /// [iM]使用者管理名稱對應
        /// </summary>  

        private void imu_grid_CellFormatting(
            object sender, 
            DataGridViewCellFormattingEventArgs e)
        {
            // Same mapping as itu_grid_CellFormatting: the user id in cell 1 supplies the shown
            // IDM and Name, leaving the stored values unchanged.
            int u = Convert.ToInt32(imu_grid.Rows[e.RowIndex].Cells[1].Value);          //ID欄位+Type

            if (imu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_imuIDM"))              //IDM
            {
                e.Value = UidtoIDM(u);
            }
            if (imu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_imuName"))             //Name
            {
                e.Value = UidtoName(u);
            }
        }


        /// <summary>
        /// [iM]紀錄檔名稱對應
        /// </summary>  

        private void ime_grid_CellFormatting(
            object sender, 
            DataGridViewCellFormattingEventArgs e)
        {
            // The iM event grid keeps its IDM in cell 5 and its time in cell 4, while cell 3 fills
            // ime_text_no in ime_grid_SelectionChanged.
            string s = ime_grid.Rows[e.RowIndex].Cells[5].Value.ToString();             //IDM欄位+Sn+Time+Type        
            if (ime_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_imeIDM"))              //IDM
            {
                string s1 = "";
                int u = IDMtoUid(s);
                s1 = UidtoName(u);
                // An unknown IDM keeps its raw text, which lets ime_grid_SelectionChanged clear
                // the name box by comparing raw and formatted values.
                if (s1 != "")
                {
                    e.Value = s1;
                };
            }
            if (ime_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_imeLoc"))              //Location
            {
                int u = IDMtoUid(s);
                if (u != 0)
                {
                    if (imu_grid.Rows.Count > 0)
                    {
                        // Reads the first row of imu_grid's bound DataTable with this uID and
                        // shows its column 7, as the iT lookup does.
                        DataTable dt = (DataTable)imu_grid.DataSource;
                        DataRow[] sr = dt.Select("uID = " + u);
                        DataRow dr = null;
                        foreach (DataRow contact in sr)
                        {
                            dr = contact;
                            break;
                        }
                        if (dr != null)
                        {
                            e.Value = dr[7].ToString();
                        };
                    };
                };
            }
            if (ime_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_imeTime"))             //Time
            {
                string vF = ime_grid.Rows[e.RowIndex].Cells[4].Value.ToString();            //字串切割法 insert(),substring() 
                // Cell 4 must hold at least eight characters; the same right-to-left inserts turn
                // 1103151230 into 11-03-15 12:30.
                e.Value = vF.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");  //Length固定20110300000TT+IDMs1s2s3s4s5s6s7s8
            }
            if (ime_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_imeType"))             //Type
            {
                // Adds code 05 to the codes mapped for the iT grid; unlisted codes stay as stored.
                switch (e.Value.ToString())
                {
                    case "00":
                        e.Value = sLang[62];
                        break;
                    case "01":
                        e.Value = sLang[65];
                        break;
                    case "03":
                        e.Value = sLang[64];
                        break;
                    case "05":
                        e.Value = sLang[63];
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// [iM]固定年限使用者選取GoTo
        /// </summary> 
                 
        private void imu_grid_CellDoubleClick(
            object sender, 
            DataGridViewCellEventArgs e)
        {
            // Header double-clicks (row -1) are ignored; otherwise the user id in cell 1 is sent
            // to the mUser window.
            if (e.RowIndex >= 0)
            {
                int u = Convert.ToInt32(imu_grid.Rows[e.RowIndex].Cells[1].Value);              //ID欄位+Type
                mUser.Focus();
                mUser.WindowState = FormWindowState.Normal;
                mUser.Select();
                mUser.SelectUser(u);
            }
        }

        /// <summary>
        /// [iM]使用者選取
        /// </summary> 
                         
        private void imu_grid_SelectionChanged(
            Object sender, 
            EventArgs e)
        {
            // Besides IDM and name from formatted cells 10 and 11, cells 7 and 3 fill the number
            // and password boxes and cell 8 the location, unlike the iT user grid, which takes its
            // location from cell 7; cell 0 becomes wInfo.ullID.
            int i = imu_grid.Rows.Count;
            for (int l = 0; l < i; l++)
            {
                if (imu_grid.Rows[l].Selected == true)
                {
                    imu_text_IDM.Text = imu_grid.Rows[l].Cells[10].FormattedValue.ToString();
                    imu_text_no.Text = imu_grid.Rows[l].Cells[7].Value.ToString();
                    imu_text_pw.Text = imu_grid.Rows[l].Cells[3].Value.ToString();
                    imu_text_location.Text = imu_grid.Rows[l].Cells[8].Value.ToString();
                    imu_text_Name.Text = imu_grid.Rows[l].Cells[11].FormattedValue.ToString();
                    imu_pic.Image = PictureSet(imu_text_IDM.Text + "p.png");
                    wInfo.ullID = Convert.ToInt32(imu_grid.Rows[l].Cells[0].Value);
                    break;
                };
            };
        }


        /// <summary>
        /// [iM]紀錄選取
        /// </summary>                 

        private void ime_grid_SelectionChanged(
            Object sender, 
            EventArgs e)
        {
            // Uses the first selected row: cell 3 fills the number box, cell 4 the time, and cell
            // 5 both the raw IDM and the formatted name.
            int i = ime_grid.Rows.Count;
            for (int l = 0; l < i; l++)
            {
                if (ime_grid.Rows[l].Selected == true)
                {
                    ime_text_no.Text = ime_grid.Rows[l].Cells[3].Value.ToString();
                    ime_text_location.Text = ime_grid.Rows[l].Cells[8].FormattedValue.ToString();
                    ime_text_time.Text = ime_grid.Rows[l].Cells[4].FormattedValue.ToString();
                    ime_text_IDM.Text = ime_grid.Rows[l].Cells[5].Value.ToString();
                    ime_text_name.Text = ime_grid.Rows[l].Cells[5].FormattedValue.ToString();
                    ime_pic.Image = PictureSet(ime_text_IDM.Text + "p.png");
                    if (ime_text_IDM.Text == ime_text_name.Text)
                    {
                        ime_text_name.Text = "";
                    };
                    wInfo.eventID = Convert.ToInt32(ime_grid.Rows[l].Cells[0].Value);
                    break;
                };
            };
        }


        /// <summary>
        /// [iM]新增Lock
        /// </summary> 
                                    

        private void im_btn_New_Click(
            object sender, 
            EventArgs e)
        {
            // Same flow as the other New lock handlers for lType 6, using GetLocks_IM for the
            // insert table and the reload.
            string strSn = "";
            InputSn _form = new InputSn(this,"");
            if (DialogResult.Yes == _form.ShowDialog())
            {
                strSn = _form.text;                                             //取回Sn代碼
            }
            else
            {
                return;                                                         //取消新增
            };
            // Type 6 is used in the existence check, the new row and the read-back alike.
            if (mDB.GetLocks(wInfo.aptID, strSn, 6) == null)                    //判斷是否區域同Sn存在
            {
                SBDataDataSet.LocksDataTable _Ltable = mDB.GetLocks_IM();
                SBDataDataSet.LocksRow _Lrow = _Ltable.NewLocksRow();
                _Lrow.aID = wInfo.aptID;
                _Lrow.lSN = strSn;
                _Lrow.lType = 6;
                _Ltable.AddLocksRow(_Lrow);
                LocksTableAdapter _LA = new LocksTableAdapter();
                _LA.Update(_Ltable);
                _LA.Dispose();
                _Ltable.Dispose();
            };
            string SelSn = mDB.GetLocks(wInfo.aptID, strSn, 6).lID.ToString();

            //=====[ Load ListView ]====
            im_lst_sn.Items.Clear();
            SBDataDataSet.LocksDataTable _table = mDB.GetLocks_IM(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow _row in _table)
            {
                im_lst_sn.Items.Add(_row.lID.ToString(),_row.lSN, 0);
            };
            //=========================

            //自動選擇新增
            for (int l = im_lst_sn.Items.Count, i = 0; i < l; i++)
            {
                // The item whose key equals the new lock's lID is selected, and SelectSn loads it.
                if (im_lst_sn.Items[i].Name == SelSn)
                {
                    im_lst_sn.Items[i].Selected = true;
                    wInfo.lockID = Convert.ToInt32(im_lst_sn.Items[i].Name);
                    SelectSn();
                    break;
                };
            };
        }

        /// <summary>
        /// [iM]保存
        /// </summary>  

        private void im_btn_Save_Click(
            object sender, 
            EventArgs e)
        {
            // Saves the iM location box into lName of the selected lock; lockID 0 means nothing is
            // saved.
            if (wInfo.lockID != 0)
            {
                SBDataDataSet.LocksRow _row = mDB.GetLockOne(wInfo.lockID);
                _row.lName = im_text_location.Text;
                LocksTableAdapter _LA = new LocksTableAdapter();
                _LA.Update(_row);
                _LA.Dispose();
            }
        }

        /// <summary>
        /// [iM]刪除
        /// </summary>  
                    
        private void im_btn_Del_Click(
            object sender, 
            EventArgs e)
        {
            // The prompt comes before the lock check; after DeleteLockCon, im_lst_sn is rebuilt
            // and either its first item is selected or SelectSn resets the details.
            if (DialogResult.Yes ==
                MessageBox.Show(
                    pLang[4]                                    //是否清除資料?
                    , pLang[5], MessageBoxButtons.YesNo))
            {
                if (wInfo.lockID != 0)
                {
                    DeleteLockCon();                            //清除下層相關資料
                    //清除Lock層級
                    im_lst_storage.Items.Clear();
                    im_lst_sn.Items.Clear();
                    SBDataDataSet.LocksDataTable _table = mDB.GetLocks_IM(wInfo.aptID);
                    foreach (SBDataDataSet.LocksRow _row in _table)
                    {
                        im_lst_sn.Items.Add(_row.lID.ToString(), _row.lSN, 0);
                    };

                    if (im_lst_sn.Items.Count > 0)               //非空集合
                    {
                        im_lst_sn.Items[0].Selected = true;
                    }
                    else
                    {
                        SelectSn();                             //載入預設
                    }
                }
            }
        }


    // User Utility
        /// <summary>
        /// [iM]新增使用者
        /// </summary>      

        private void imu_btn_New_Click(
            object sender, 
            EventArgs e)
        {
            // Requires a selected lock; the picked user is held in imNew until a later save writes
            // the link.
            if (wInfo.lockID != 0)                                                      //鎖存在區域層
            {
                SelectUser _sUser = new SelectUser(this, wInfo.lockID);
                if (DialogResult.OK == _sUser.ShowDialog())
                {
                    imu_text_IDM.Text = _sUser.tIdm;                                    //載入新增資料
                    imu_text_location.Text = "";
                    imu_text_Name.Text = _sUser.tName;
                    // The number and password boxes are also cleared, so values from the
                    // previously selected user do not stay on screen for the new user.
                    imu_text_no.Text = "";
                    imu_text_pw.Text = "";
                    imNew = _sUser.tuid;                                                //判斷新增需否
                    imu_pic.Image = PictureSet("A");
                };
            };
        }
    }
}
