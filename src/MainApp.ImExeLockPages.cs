/*
 * Event handlers on the main form for three device pages, each managing devices and the users
 * bound to them with a slot number and a numeric password. Devices are Locks rows keyed by serial
 * per apartment, with type 2 or 3 for the two device pages. Bindings are UserLinkLock rows that
 * join a user to a lock. State is shared through wInfo. lockID is the device in focus, ullID the
 * binding picked in a user grid, eventID the picked record row, and aptID the apartment that
 * device lists are filtered by. imNew and exeNew switch Save between editing the selected binding
 * (zero) and adding a binding for the user picked in a dialog (nonzero), so a user must be picked
 * before Save can add.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.Data;
using System.Data.SQLite;
using System.Drawing;

using UsbLibrary;
using DataManager.SBDataDataSetTableAdapters;

namespace DataManager
{
    public partial class MainApp : Form
    //=======================  进场记录  ========================
      {
    //******* 新建登记 *******
        void imu_btn_Save_Click(object sender , EventArgs e )
        {
            // Saves the entry page's binding form. An empty slot number stops it early. With no
            // device (lockID 0) nothing happens. Otherwise imNew picks between editing the
            // selected binding and adding a new one.
            SBDataDataSet.UserLinkLockDataTable ulDt, droDt;
            SBDataDataSet.UserLinkLockRow ulRow;
            UserLinkLockTableAdapter ulAdp;
            if (imu_text_no.Text == "") { 
                MessageBox.Show( pLang[11] ); imu_text_no.Focus(); return;
            }
            //----------- 修改  -----------
            if (wInfo.lockID != 0)
            {
                // imNew of 0 means edit mode. The existing row in wInfo.ullID is rewritten, and
                // with no selection (ullID 0) nothing is saved.
                if (imNew == 0) 
                {
                    if (wInfo.ullID != 0)
                    {
                        ulDt = mDB.GetUll(wInfo.lockID);
                        try {
                           // Single throws when no row or more than one row has this slot number,
                           // and a lone match that is the row being edited is turned into a throw
                           // too. Each of those cases lands in the catch, which offers to save.
                           // Only a single match on another binding shows the taken message.
                           ulRow = ulDt.Single(p=>p.ullTemp1 == imu_text_no.Text);
                           if (ulRow.ullID == wInfo.ullID) throw new Exception();
                           MessageBox.Show( pLang[12] );  imu_text_no.Focus();
                        }
                        catch{
                            if (DialogResult.Yes == MessageBox.Show("[" + imu_text_IDM.Text + pLang[6] , 
                                          pLang[5], MessageBoxButtons.YesNo))
                            {
                                 // The row is fetched again by its id rather than taken from ulDt,
                                 // so only that one row is written back by the adapter.
                                 ulRow = mDB.GetUllOne(wInfo.ullID);
                                 ulAdp = new UserLinkLockTableAdapter();
                                 ulRow.ullLocation = imu_text_location.Text;
                                 ulRow.ullPW = imu_text_pw.Text;
                                 ulRow.ullTemp1 = imu_text_no.Text;
                                 ulAdp.Update(ulRow); ulAdp.Dispose(); 
                                 ulDt = mDB.GetUll(wInfo.lockID);
                                 // The grid is reloaded from the database so it shows the saved
                                 // values with the edited row still selected.
                                 IM_GridUll(ulDt, wInfo.ullID); 
                            }
                        } 
                    }
                }
                else {
                    // A red foreground on im_text_cq blocks adding. The colour is the only
                    // condition checked here.
                    if (im_text_cq.ForeColor == Color.Red)
                    {
                        MessageBox.Show( pLang[10] ); return;
                    }
                    ulDt = mDB.GetUll(wInfo.lockID);
                    try {
                        // A match means the slot number is already taken on this device. Reaching
                        // the catch means it is free.
                        var ulrow = ulDt.First(p=>p.ullTemp1 == imu_text_no.Text);
                        MessageBox.Show( pLang[12] ); imu_text_no.Focus();
                    }
                    catch{
                        if (DialogResult.Yes == MessageBox.Show("[" + imu_text_IDM.Text + pLang[8], 
                                 pLang[5], MessageBoxButtons.YesNo))
                        {
                            // The new row is built on the unfiltered table from GetUll(), then
                            // added and pushed with Update. ullType is always "1" for rows added
                            // here.
                            ulDt = mDB.GetUll(); ulRow = ulDt.NewUserLinkLockRow();
                            ulAdp = new UserLinkLockTableAdapter();

                            ulRow.uID = imNew;
                            ulRow.ullType = "1";
                            ulRow.lID = wInfo.lockID;
                            ulRow.ullLocation = imu_text_location.Text;
                            ulRow.ullPW = imu_text_pw.Text;
                            ulRow.ullTemp1 = imu_text_no.Text;

                            ulDt.AddUserLinkLockRow(ulRow);
                            ulAdp.Update(ulDt); ulAdp.Dispose();
                            droDt = mDB.GetUll(wInfo.lockID);
                            // The generated ullID is not read from the inserted row. It is looked
                            // up again by lock and user, so this relies on GetUll(lockID, uid)
                            // returning the row just added.
                            ulRow = mDB.GetUll(wInfo.lockID, imNew);
                            long ullid = ulRow.ullID;
                            // SelectSn runs before wInfo.ullID is set to the new id. The grid
                            // refresh after it then selects the new binding.
                            SelectSn();  
                            wInfo.ullID = (int)ullid;
                            IM_GridUll(droDt, wInfo.ullID); 
                            // Clearing imNew returns the page to edit mode, so a second Save edits
                            // this binding instead of adding a duplicate.
                            imNew = 0;
                        }
                    }
                }
            }
        }

    //******* 删除用户 *******
        void imu_btn_Del_Click(object sender , EventArgs e )
        {
            // Deletion needs a device and a selected binding, and is refused while a new user is
            // pending (imNew nonzero).
            if (wInfo.lockID != 0 && wInfo.ullID != 0 && imNew == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("[" + imu_text_IDM.Text + pLang[9], 
                                           pLang[5], MessageBoxButtons.YesNo))
                {
                    SBDataDataSet.UserLinkLockRow ulRow = mDB.GetUllOne(wInfo.ullID); UserLinkLockTableAdapter ulAdp = new UserLinkLockTableAdapter();
                    // Delete only marks the row, and Update sends the DELETE. ullID is zeroed
                    // before SelectSn and the grid reload, so nothing points at the removed row.
                    ulRow.Delete(); ulAdp.Update(ulRow); ulAdp.Dispose(); wInfo.ullID = 0;
                    SelectSn();
                    SBDataDataSet.UserLinkLockDataTable ulDt = mDB.GetUll(wInfo.lockID);
                    IM_GridUll(ulDt, 0);

                }
            }
        }



    //*********  进场设备    *********
        void im_lst_storage_MouseClick(object sender , MouseEventArgs e)
        {
            // A right click opens the shared context menu at the cursor's screen position. Other
            // buttons do nothing.
            if (e.Button == MouseButtons.Right) conMenu.Show(Control.MousePosition);
        }



    //*********  权限登记入力   *********
        void imu_text_no_Leave(object sender , EventArgs e)
        {
            // IsMatch passes only for one to nine digits, which Convert.ToInt32 below can read.
            Regex reg  =  new  Regex( @"^[0-9]{1,9}$" ); bool b = reg.IsMatch(imu_text_no.Text);
            // An empty field is accepted and left as is. Save's own empty check rejects it later.
            if (imu_text_no.Text == "") return;
            if (b == false && imu_text_no.Text != "") {
                MessageBox.Show( pLang[0] ); imu_text_no.Text = ""; 
                return;
            }
            // Out-of-range values (below 1 or above 500) get a message and focus back but are not
            // cleared, and there is no return, so padding below still runs. For example "0000"
            // passes the pattern, reads as 0, is reported, and keeps its four characters.
            if (Convert.ToInt32(imu_text_no.Text) > 500 || Convert.ToInt32(imu_text_no.Text) < 1) 
            { MessageBox.Show( pLang[13] ); imu_text_no.Focus(); }
            // Left-pads with zeros to three characters: "7" becomes "007", "42" becomes "042",
            // "500" is unchanged. Save compares this padded text with stored slot numbers, so the
            // form is what makes duplicates detectable.
            if (imu_text_no.Text != ""){ while (imu_text_no.Text.Length < 3){ imu_text_no.Text = "0" + imu_text_no.Text; } }
        }
        void imu_text_pw_Leave(object sender , EventArgs e)
        {
            // The password may be any length of digits. Anything else is reported and cleared, and
            // an empty password is allowed.
            Regex reg  =  new  Regex( @"^[0-9]+$" ); bool b = reg.IsMatch(imu_text_pw.Text);
            if (b == false && imu_text_pw.Text != "") 
            {  
                MessageBox.Show( pLang[0] ); imu_text_pw.Text = "";
            }
        }
        void imu_text_no_KeyPress(object sender , KeyPressEventArgs e)
        {
            // Non-digit keystrokes are swallowed except character code 8 (backspace), so editing
            // still works. The Leave handlers check the final text as well.
            if (!Char.IsDigit(e.KeyChar)) {
                if (e.KeyChar == 8) return; else e.Handled = true;
            }
        }
        void imu_text_pw_KeyPress(object sender , KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar == 8) return; else e.Handled = true;
            }
        }


//===============================  开门记录  ================
    //********* 绑定权限用户   *********
        void exeu_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The user id is read from cell 1 of the row on every formatting call, for every
            // column. Only the IDM and name columns then replace their value with lookups by that
            // id.
            int uid = Convert.ToInt32(exeu_grid.Rows[e.RowIndex].Cells[1].Value);
            if (exeu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_exeuIDM"))
                e.Value = UidtoIDM(uid); 
            if (exeu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_exeuName"))
                e.Value = UidtoName(uid); 
        }
    
    //********* 开门记录     *********
        void exee_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cell 5 holds the card IDM of the record. It is read up front because both the name
            // and the location columns map it back to a user id.
            string s = exee_grid.Rows[e.RowIndex].Cells[5].Value.ToString();
            if (exee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_exeeIDM")){
                string rString = "";int uid = IDMtoUid(s); rString = UidtoName(uid);
                // When the IDM has no known user name, the raw IDM is left showing.
                if (rString != "") e.Value = rString;
            }
            if (exee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_exeeLoc"))        //之中字段对应
            {
                int uid = IDMtoUid(s);
                    // The location comes from the bound-users grid of this page. That grid's
                    // DataSource table is searched for the first row with the same uID, and its
                    // column 7 is shown. With an empty grid or unknown id, the cell keeps its own
                    // value.
                    if (uid != 0 && exeu_grid.Rows.Count > 0){
                        DataTable dt = (DataTable)exeu_grid.DataSource;
                        DataRow[] rows = dt.Select("uID = " + uid);DataRow row = null;
                        foreach (DataRow dr in rows) { row = dr; break; }
                        if (row != null) e.Value = row[7].ToString();
                }
            }
            if (exee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_exeeTime"))   //时间
            {
                string t = exee_grid.Rows[e.RowIndex].Cells[4].Value.ToString();
                // Inserts run from the highest index down so earlier positions stay valid. For
                // example "2403151230" becomes "24031512:30", then "240315 12:30", then "2403-15
                // 12:30", then "24-03-15 12:30". The stored text must have at least 8 characters
                // for the first Insert.
                e.Value = t.Insert(8,":").Insert(6," ").Insert(4,"-").Insert(2,"-");
            }
            if (exee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_exeeType"))
            {
                // Codes "00", "01", "03" and "05" become sLang texts. Any other code is shown
                // unchanged.
                switch (e.Value.ToString())
                {
                    case "00": e.Value = sLang[62]; return;
                    case "01": e.Value = sLang[65]; return;
                    case "03": e.Value = sLang[64]; return;
                    case "05": e.Value = sLang[63]; return;
                }
            }
        }

    //********* 绑定登记用户登入   *********
        void exeu_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored. A double click on a data row
            // restores the user window and selects that user there by id.
            if (e.RowIndex >= 0)  
            {
                int uid = Convert.ToInt32(exeu_grid.Rows[e.RowIndex].Cells[1].Value);
                mUser.Focus(); mUser.WindowState = FormWindowState.Normal; 
                mUser.Select(); mUser.SelectUser(uid); 
            }
        }

    //********* 绑定登记用户选择   *********
        #region 进门 用户
        void exeu_grid_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected row fills the detail fields, and the loop returns after it.
            // With no selection the fields keep their last values.
            int rows = exeu_grid.Rows.Count;for (int i = 0; i < rows; i++)
            {
                if (exeu_grid.Rows[i].Selected)
                {
                    // Cells 10 and 11 are read through FormattedValue, so they carry the IDM and
                    // name produced by CellFormatting, not the raw cell contents.
                    exeu_text_IDM.Text = exeu_grid.Rows[i].Cells[10].FormattedValue.ToString();
                    exeu_text_no.Text = exeu_grid.Rows[i].Cells[7].Value.ToString();
                    exeu_text_pw.Text = exeu_grid.Rows[i].Cells[3].Value.ToString();
                    exeu_text_location.Text = exeu_grid.Rows[i].Cells[8].Value.ToString();
                    exeu_text_name.Text = exeu_grid.Rows[i].Cells[11].FormattedValue.ToString();
                    // The photo file name is the IDM followed by "p.png".
                    exeu_pic.Image = PictureSet(exeu_text_IDM.Text + "p.png");
                    // Setting wInfo.ullID here is what ties Save and Delete on this page to the
                    // clicked binding.
                    wInfo.ullID = Convert.ToInt32(exeu_grid.Rows[i].Cells[0].Value);
                    return;
                }
            }
        }
    #endregion
    #region 开门 记录

        void exee_grid_SelectionChanged(object sender, EventArgs e)
        {
            int rows = exee_grid.Rows.Count;for (int i = 0; i < rows; i++)
            {
                if (exee_grid.Rows[i].Selected)
                {
                    exee_text_no.Text = exee_grid.Rows[i].Cells[3].Value.ToString();
                    exee_text_location.Text = exee_grid.Rows[i].Cells[8].FormattedValue.ToString();
                    exee_text_time.Text = exee_grid.Rows[i].Cells[4].FormattedValue.ToString();
                    exee_text_idm.Text = exee_grid.Rows[i].Cells[5].Value.ToString();
                    // The name comes from the formatted IDM cell, which holds the user name when
                    // the lookup succeeded.
                    exee_text_name.Text = exee_grid.Rows[i].Cells[5].FormattedValue.ToString();
                    exee_pic.Image = PictureSet(exee_text_idm.Text + "p.png");
                    // If the formatted text equals the raw IDM, no user was found, so the name box
                    // is cleared instead of repeating the IDM.
                    if (exee_text_idm.Text == exee_text_name.Text) exee_text_name.Text = "";
                    // eventID records which record row is selected.
                    wInfo.eventID = Convert.ToInt32(exee_grid.Rows[i].Cells[0].Value);
                    return;
                }
            }
        }
    #endregion

    //********* 设备登记     *********
        void exe_btn_New_Click(object sender , EventArgs e)
        {
            string s = ""; InputSn frm = new InputSn(this, "");
            // Only a Yes result from the serial dialog continues. Any other result leaves the page
            // untouched.
            if (DialogResult.Yes == frm.ShowDialog()) s = frm.text; else return;
            // A lock of type 2 with this serial in the apartment is created only if none exists. A
            // repeated serial skips the insert and just selects the existing device.
            if (mDB.GetLocks(wInfo.aptID, s, 2) == null)
            {
                SBDataDataSet.LocksDataTable dt = mDB.GetLocks_Exe();
                SBDataDataSet.LocksRow row = dt.NewLocksRow(); row.aID = wInfo.aptID;
                row.lSN = s; row.lType = 2; dt.AddLocksRow(row);
                LocksTableAdapter ada = new LocksTableAdapter();
                ada.Update(dt); ada.Dispose(); dt.Dispose();
            }
            // The lookup is repeated after the insert to get the database-assigned lID. List items
            // are keyed by that id as text so the new device can be found by Name below.
            string lstName = ""; long lock_id = mDB.GetLocks(wInfo.aptID, s, 2).lID; lstName = lock_id.ToString();
            exe_lst_sn.Items.Clear(); SBDataDataSet.LocksDataTable locDt  = mDB.GetLocks_Exe(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow rows in locDt)
                    exe_lst_sn.Items.Add(rows.lID.ToString(), rows.lSN, 0); int len = exe_lst_sn.Items.Count;
            for (int i = 0; i < len; i++)
            {
                if (exe_lst_sn.Items[i].Name == lstName)
                { exe_lst_sn.Items[i].Selected = true; wInfo.lockID = Convert.ToInt32(exe_lst_sn.Items[i].Name); SelectSn(); return; }
            }
        }

    //********* 设备登记     *********
        void exe_btn_Save_Click(object sender , EventArgs e)
        {
            if (wInfo.lockID != 0)
            {
                // Only the display name (lName) is written, taken from the location box. The
                // serial and type are not changed.
                SBDataDataSet.LocksRow row = mDB.GetLockOne(wInfo.lockID);
                row.lName = exe_text_location.Text;
                LocksTableAdapter ada = new LocksTableAdapter();
                ada.Update(row); ada.Dispose();
            }
        }

    //********* 设备登记     *********
        void exe_btn_Del_Click(object sender , EventArgs e)
        {
            // The confirmation is shown first, and lockID is only checked once the answer is Yes.
            if (DialogResult.Yes == MessageBox.Show(pLang[4], pLang[5],
                MessageBoxButtons.YesNo) && wInfo.lockID != 0)
            {
                DeleteLockCon();
                // Both device lists are cleared and the serial list is rebuilt from the database
                // after DeleteLockCon.
                exe_lst_storage.Items.Clear(); exe_lst_sn.Items.Clear();
                
                SBDataDataSet.LocksDataTable dt = mDB.GetLocks_Exe(wInfo.aptID);
                foreach (SBDataDataSet.LocksRow row in dt)
                    exe_lst_sn.Items.Add(row.lID.ToString(), row.lSN, 0);
                int len = exe_lst_sn.Items.Count; 
                // If devices remain, the first one is selected. With none left, SelectSn runs
                // directly.
                if (len > 0)  { exe_lst_sn.Items[0].Selected = true; return;  }
                else SelectSn();

            }
        }

    //******* 绑定用户登记 *******
        void exeu_btn_New_Click(object sender , EventArgs e )
        {
            //----------- 选择用户  -----------
            if (wInfo.lockID != 0)
            {
                // The user picker is opened for the current device. Nothing happens unless it
                // returns OK.
                SelectUser frm = new SelectUser(this, wInfo.lockID);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    exeu_text_IDM.Text = frm.tIdm;
                    exeu_text_location.Text = "";
                    exeu_text_name.Text= frm.tName;
                    exeu_text_no.Text = "";
                    exeu_text_pw.Text = "";
                    // A nonzero exeNew puts Save into add mode for this user. Slot, password and
                    // location are cleared for fresh input, and the picture is reset to "A".
                    exeNew = frm.tuid;
                    exeu_pic.Image = PictureSet("A");
                }
            }
        }

    //******* 绑定用户登记 *******
        void exeu_btn_Save_Click(object sender , EventArgs e )
        {
            // Same flow as the entry page's Save, applied to the door-open page's fields, exeNew
            // and exe_text_cq.
            SBDataDataSet.UserLinkLockDataTable ulDt, droDt;
            SBDataDataSet.UserLinkLockRow ulRow;
            UserLinkLockTableAdapter ulAdp;
            if (exeu_text_no.Text == "") { 
                MessageBox.Show( pLang[11] ); exeu_text_no.Focus(); return;
            }
            //----------- 修改  -----------
            if (wInfo.lockID != 0)
            {
                if (exeNew == 0) 
                {
                    if (wInfo.ullID != 0)
                    {
                        ulDt = mDB.GetUll(wInfo.lockID);
                        try
                        {
                           // As on the entry page, Single throws on zero or several matches, and a
                           // match on the row itself is thrown deliberately. All of those go to
                           // the catch that offers to save.
                           ulRow = ulDt.Single(p=>p.ullTemp1 == exeu_text_no.Text);
                           if (ulRow.ullID == wInfo.ullID) throw new Exception();
                           MessageBox.Show( pLang[12] ); exeu_text_no.Focus();
                        }
                        catch{
                            if (DialogResult.Yes == MessageBox.Show("[" + exeu_text_IDM.Text + pLang[6] ,
                                    pLang[5], MessageBoxButtons.YesNo))
                            {
                                 ulRow = mDB.GetUllOne(wInfo.ullID);
                                 ulAdp = new UserLinkLockTableAdapter();
                        
                                 ulRow.ullLocation = exeu_text_location.Text;
                                 ulRow.ullPW = exeu_text_pw.Text;
                                 ulRow.ullTemp1 = exeu_text_no.Text;

                                 ulAdp.Update(ulRow); ulAdp.Dispose(); 
                                 ulDt = mDB.GetUll(wInfo.lockID); 
                                 Exe_GridUll(ulDt, wInfo.ullID); 
                            }
                        } 
                    }
                }
                else 
                {
                    if (exe_text_cq.ForeColor == Color.Red)
                    {
                        MessageBox.Show( pLang[10] ); return;
                    }
                    ulDt = mDB.GetUll(wInfo.lockID);
                    try
                    {
                        // Any match means the slot is taken. No match falls into the catch and
                        // offers to save.
                        var ulrow = ulDt.First(p=>p.ullTemp1 == exeu_text_no.Text);
                        MessageBox.Show( pLang[12] ); exeu_text_no.Focus();
                    }
                    catch{
                        if (DialogResult.Yes == MessageBox.Show("[" + exeu_text_IDM.Text + pLang[8],
                                 pLang[5], MessageBoxButtons.YesNo))
                        {
                                // The new binding gets uID from exeNew, ullType "1" and the
                                // current lock. Its generated id is then looked up again by lock
                                // and user.
                                ulDt = mDB.GetUll();       ulRow = ulDt.NewUserLinkLockRow();
                                ulAdp = new UserLinkLockTableAdapter();

                                ulRow.uID = exeNew; ulRow.ullType = "1";
                                ulRow.lID = wInfo.lockID;
                                ulRow.ullLocation = exeu_text_location.Text;
                                ulRow.ullPW = exeu_text_pw.Text;
                                ulRow.ullTemp1 = exeu_text_no.Text;

                                ulDt.AddUserLinkLockRow(ulRow);
                                ulAdp.Update(ulDt); ulAdp.Dispose();
                                droDt = mDB.GetUll(wInfo.lockID);
                                ulRow = mDB.GetUll(wInfo.lockID, exeNew);
                                SelectSn();  
                                // wInfo.ullID is set after SelectSn so the grid reload selects the
                                // new binding. Clearing exeNew afterwards returns to edit mode.
                                wInfo.ullID = (int)ulRow.ullID;
                                Exe_GridUll(droDt, wInfo.ullID); 
                                exeNew = 0;
                            }
                        }
                    }
                }
            }

    //******* 删除用户 *******
        void exeu_btn_Delete_Click(object sender , EventArgs e )
        {
            // Same guards as the entry page: a device, a selected binding, and no pending new
            // user.
            if (wInfo.lockID != 0 && wInfo.ullID != 0 && exeNew == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("[" + exeu_text_IDM.Text + pLang[9], 
                                           pLang[5], MessageBoxButtons.YesNo))
                {
                    SBDataDataSet.UserLinkLockRow ulRow = mDB.GetUllOne(wInfo.ullID); UserLinkLockTableAdapter ulAdp = new UserLinkLockTableAdapter();
                    // Update sends the deletion, and ullID is zeroed before the device and grid
                    // are refreshed.
                    ulRow.Delete(); ulAdp.Update(ulRow); ulAdp.Dispose(); wInfo.ullID = 0;
                    SelectSn();
                    SBDataDataSet.UserLinkLockDataTable ulDt = mDB.GetUll(wInfo.lockID);
                    Exe_GridUll(ulDt, 0);

                }
            }
        }

    //*********  开门设备    *********
        void exe_lst_storage_MouseClick(object sender , MouseEventArgs e)
        {
            // A right click on the stored-device list opens the shared context menu at the cursor.
            if (e.Button == MouseButtons.Right) conMenu.Show(Control.MousePosition);
        }

    //*********  权限登记入力   *********
        void exeu_text_no_Leave(object sender , EventArgs e)
        {
            // Same rules as the entry page: one to nine digits, range 1 to 500 reported but not
            // cleared, then left-padded to three characters.
            Regex reg  =  new  Regex( @"^[0-9]{1,9}$" ); bool b = reg.IsMatch(exeu_text_no.Text);
            if (exeu_text_no.Text == "") return;
            if (b == false && exeu_text_no.Text != "") {
                MessageBox.Show( pLang[0] ); exeu_text_no.Text = ""; 
                return;
            }
            if (Convert.ToInt32(exeu_text_no.Text) > 500 || Convert.ToInt32(exeu_text_no.Text) < 1) 
            { MessageBox.Show( pLang[13] ); exeu_text_no.Focus(); }
            if (exeu_text_no.Text != ""){ while (exeu_text_no.Text.Length < 3){ exeu_text_no.Text = "0" + exeu_text_no.Text; } }
        }
        void exeu_text_pw_Leave(object sender , EventArgs e)
        {
            // The password must be digits only, and an empty password is accepted.
            Regex reg  =  new  Regex( @"^[0-9]+$" ); bool b = reg.IsMatch(exeu_text_pw.Text);
            if (b == false && exeu_text_pw.Text != "") 
            {  
                MessageBox.Show( pLang[0] ); exeu_text_pw.Text = "";
            }
        }
        void exeu_text_no_KeyPress(object sender , KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar)) {
                // Backspace (code 8) passes. Every other non-digit key is swallowed.
                if (e.KeyChar == 8) return; else e.Handled = true;
            }
        }
        void exeu_text_pw_KeyPress(object sender , KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar == 8) return; else e.Handled = true;
            }
        }



//=====================  出场记录  =======================
    //********* 绑定权限用户   *********
        void locku_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The type column shows "0" as sLang[65] and every other value as sLang[64], the same
            // texts the record grids use for codes "01" and "03".
            int uid = Convert.ToInt32(locku_grid.Rows[e.RowIndex].Cells[1].Value);
            if (locku_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_lockuIDM"))
                e.Value = UidtoIDM(uid); 
            if (locku_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_lockuName"))
                e.Value = UidtoName(uid);
            if (locku_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_lockuType"))
                if (e.Value.ToString() == "0") e.Value = sLang[65]; else e.Value = sLang[64]; 
        }
    
    //********* 开门记录     *********
        void locke_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // On this page the IDM is in cell 4 and the time in cell 3, one position earlier than
            // in the door-open record grid.
            string s = locke_grid.Rows[e.RowIndex].Cells[4].Value.ToString();
            if (locke_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_lockeIDM")){
                string rString = "";int uid = IDMtoUid(s); rString = UidtoName(uid);
                if (rString != "") e.Value = rString;
            }
            if (locke_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_lockeLoc"))        //之中字段对应
            {
                int uid = IDMtoUid(s);
                // The location is taken from column 7 of the first row in the bound-users table
                // whose uID matches. With no grid rows or no user, the cell is left unchanged.
                if (uid != 0 && locku_grid.Rows.Count > 0){
                    DataTable dt = (DataTable)locku_grid.DataSource;
                    DataRow[] rows = dt.Select("uID = " + uid);DataRow row = null;
                    foreach (DataRow dr in rows) { row = dr; break; }
                    if (row != null) e.Value = row[7].ToString();
                }
            }
            if (locke_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_lockeTime"))   //时间
            {
                string t = locke_grid.Rows[e.RowIndex].Cells[3].Value.ToString();
                // Same separator insertion from the right, so at least 8 characters are needed.
                e.Value = t.Insert(8,":").Insert(6," ").Insert(4,"-").Insert(2,"-");
            }
            if (locke_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_lockeType"))
            {
                // Only "00", "01" and "03" are translated here. Other codes pass through as is.
                switch (e.Value.ToString())
                {
                    case "00": e.Value = sLang[62]; return;
                    case "01": e.Value = sLang[65]; return;
                    case "03": e.Value = sLang[64]; return;
                }
            }
        }
    //********* 绑定登记用户登入   *********
        void locku_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (-1) is skipped. Otherwise the user window is restored and the user
            // selected by id.
            if (e.RowIndex >= 0)  
            {
                int uid = Convert.ToInt32(locku_grid.Rows[e.RowIndex].Cells[1].Value);
                mUser.Focus(); mUser.WindowState = FormWindowState.Normal; 
                mUser.Select(); mUser.SelectUser(uid); 
            }
        }

    //********* 绑定登记用户选择   *********
        void locku_grid_SelectionChanged(object sender, EventArgs e)
        {
            int rows = locku_grid.Rows.Count;for (int i = 0; i < rows; i++)
            {
                if (locku_grid.Rows[i].Selected)
                {
                    locku_text_IDM.Text = locku_grid.Rows[i].Cells[10].FormattedValue.ToString();
                    locku_text_Location.Text = locku_grid.Rows[i].Cells[7].Value.ToString();
                    locku_text_name.Text = locku_grid.Rows[i].Cells[11].FormattedValue.ToString();
                    locku_pic.Image = PictureSet(locku_text_IDM.Text + "p.png");
                    // The master box is checked when cell 6 holds "0".
                    if (locku_grid.Rows[i].Cells[6].Value.ToString() == "0") locku_chk_master.Checked = true;
                    else locku_chk_master.Checked = false; wInfo.ullID = Convert.ToInt32(locku_grid.Rows[i].Cells[0].Value);
                    return;
                }
            }
        }

    //********* 开门记录选择   *********
        void locke_grid_SelectionChanged(object sender, EventArgs e)
        {
            // The first selected row fills the fields, and eventID records it for later actions.
            int rows = locke_grid.Rows.Count;for (int i = 0; i < rows; i++)
            {
                if (locke_grid.Rows[i].Selected)
                {
                    locke_text_time.Text = locke_grid.Rows[i].Cells[3].FormattedValue.ToString();
                    locke_text_Location.Text = locke_grid.Rows[i].Cells[8].FormattedValue.ToString();
                    locke_text_IDM.Text = locke_grid.Rows[i].Cells[4].Value.ToString();
                    locke_text_name.Text = locke_grid.Rows[i].Cells[4].FormattedValue.ToString();
                    locke_pic.Image = PictureSet(locke_text_IDM.Text + "p.png");
                    // An unchanged formatted IDM means no user matched, so the name box is
                    // cleared.
                    if (locke_text_IDM.Text == locke_text_name.Text) locke_text_name.Text = "";
                    wInfo.eventID = Convert.ToInt32(locke_grid.Rows[i].Cells[0].Value);
                    return;
                }
            }
        }

    //********* 设备登记     *********
        void lock_btn_New_Click(object sender , EventArgs e)
        {
            string s = ""; InputSn frm = new InputSn(this, "");
            // The device is added only after the serial dialog returns Yes.
            if (DialogResult.Yes == frm.ShowDialog()) s = frm.text; else return;
            // This page uses lock type 3. The row is added through the GetLocks_IT table, and the
            // list is rebuilt from GetLocks_LockIT below.
            if (mDB.GetLocks(wInfo.aptID, s, 3) == null)
            {
                SBDataDataSet.LocksDataTable dt = mDB.GetLocks_IT();
                SBDataDataSet.LocksRow row = dt.NewLocksRow(); row.aID = wInfo.aptID;
                      row.lSN = s; row.lType = 3; dt.AddLocksRow(row);
                LocksTableAdapter ada = new LocksTableAdapter();
                ada.Update(dt); ada.Dispose(); dt.Dispose();
            }
            // The id is read back after the insert and used as the item name to find and select
            // the device in the rebuilt list.
            string lstName = ""; long lock_id = mDB.GetLocks(wInfo.aptID, s, 3).lID; lstName = lock_id.ToString();
            lock_lst_sn.Items.Clear(); SBDataDataSet.LocksDataTable locDt = mDB.GetLocks_LockIT(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow rows in locDt) lock_lst_sn.Items.Add(rows.lID.ToString(), rows.lSN, 0); int len = lock_lst_sn.Items.Count;
            for (int i = 0; i < len; i++) {
                if (lock_lst_sn.Items[i].Name == lstName)
                { lock_lst_sn.Items[i].Selected = true; wInfo.lockID = Convert.ToInt32(lock_lst_sn.Items[i].Name); SelectSn(); return; }
            } 
        }

    //********* 设备登记     *********
        void lock_btn_Save_Click(object sender , EventArgs e)
        {
            if (wInfo.lockID != 0)
            {
                // Writes only the lock's display name from the location box. With no device chosen
                // nothing is saved.
                SBDataDataSet.LocksRow row = mDB.GetLockOne(wInfo.lockID);
                row.lName = lock_text_location.Text;
                LocksTableAdapter ada = new LocksTableAdapter();
                ada.Update(row); ada.Dispose();
            }
        }
    }
}
