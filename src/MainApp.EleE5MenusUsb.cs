/*
 * Handles the form events for the elevator and E5000 relay panels, the location picker, the print,
 * export, backup and restore menu items, and the USB receive path of the main window. The save and
 * delete handlers share state through wInfo (lockID for the selected device, ullID for the
 * selected user link row) and through the pending fields eleNew and e5New. Picking a user fills a
 * pending field, and Save then inserts a UserLinkLock row and clears it. When the field is 0, Save
 * updates the row named by wInfo.ullID instead. After each database write, the list is reread
 * through mDB.GetUll, SelectSn runs, and the grid is redrawn. USB reports become hex text, collect
 * in rec_data across packets, and are handed on according to usbStatus.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using UsbLibrary;

namespace DataManager
{
    public partial class MainApp : System.Windows.Forms.Form
	{
        #region Eleverter Functions
        #region 승강기 단말기 이벤트함수
        /// <summary>
        /// Eleverter(승강기)단말기 입력 및 저장 버튼을 클릭했을시, 동작하는 함수입니다.<br/>
        /// 
        /// <br/>(1) 새로운 단말기 입력시, NEW_UID값을 비교합니다.
        /// <br/>(2) NEW_UID가 바뀐다는 것은 변경한 새로운 단말기 정보가 들어온다는 얘기입니다.
        /// <br/>(3) 'NEW_UID==0' 신규저장, 'NEW_UID!=0' 기존 데이터 수정
        /// <br/>(4) SBData.db에 저장시 데이터 인터페이스를 사용합니다.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eleu_btn_Save_Click(object sender, EventArgs e)
        {
            //wInfo.lockID<-lID, wInfo.ullID<-ulID
            if (wInfo.lockID != 0)
            {
                // eleNew of 0 means the panel edits the existing link row held in wInfo.ullID. Any
                // other value is taken as the uID of a user that still has to be linked as a new
                // row (see dr.uID = eleNew in the insert branch).
                if (eleNew == 0)
                {
                    // With no row selected (ullID 0) there is nothing to edit, so the click falls
                    // through and nothing is written.
                    if (wInfo.ullID != 0)
                    {
                        // allow decides whether the chosen role may be stored. It starts false and
                        // is set by the checks below.
                        bool allow = false;
                        string tType = "";
                        // The master checkbox picks the role, which is stored in ullType as the
                        // enRoot value's integer text. The database therefore holds a digit
                        // string, and the comparisons below compare strings, not enum values.
                        if (eleu_chk_master.Checked) tType = ((int)enRoot.Master).ToString();
                        else tType = ((int)enRoot.Sub).ToString();
                        // A sub unit must have a floor, so an empty floor box stops the save and
                        // puts focus back on it. Masters skip this check because their ullDong is
                        // always written empty.
                        if (tType == ((int)enRoot.Sub).ToString() && eleu_text_ploor.Text == "")
                        {
                            MessageBox.Show(pLang[16]);
                            eleu_text_ploor.Focus();
                            return;
                        }
                        // Keeping the row's current role is always allowed. Changing it is allowed
                        // only when the label for the new role (ele_text_mq for master,
                        // ele_text_cq for sub) is not painted red.
                        SBDataDataSet.UserLinkLockRow pr = mDB.GetUllOne(wInfo.ullID);
                        if (pr.ullType == tType) allow = true;
                        else if (eleu_chk_master.Checked)
                        {
                            if (ele_text_mq.ForeColor == System.Drawing.Color.Red) allow = false;
                            else allow = true;
                        }
                        else
                        {
                            if (ele_text_cq.ForeColor == System.Drawing.Color.Red) allow = false;
                            else allow = true;
                        }
                        // A refused role change shows a message and returns before any
                        // confirmation or write.
                        if (!allow)
                        {
                            MessageBox.Show(pLang[17]);
                            return;
                        }
                        // The question shows the IDM in brackets followed by message text from
                        // pLang. Only Yes continues; No leaves the row untouched.
                        if (System.Windows.Forms.DialogResult.Yes
                            == MessageBox.Show("[" + eleu_text_IDM.Text + pLang[6],
                                                pLang[5],
                                                MessageBoxButtons.YesNo))
                        {
                            // The row is fetched again instead of reusing pr. ta.Update(dr) sends
                            // just this one modified row to the database.
                            SBDataDataSet.UserLinkLockRow dr = mDB.GetUllOne(wInfo.ullID);

                            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                            dr.ullLocation = eleu_text_Location.Text;
                            // Switching a row to master clears any floor left from an earlier sub
                            // role. A sub row takes the padded floor text from the box.
                            if (tType == ((int)enRoot.Master).ToString()) dr.ullDong = "";
                            else dr.ullDong = eleu_text_ploor.Text;
                            dr.ullType = tType;
                            ta.Update(dr);

                            ta.Dispose();
                            // After the write, the link list for the current lock is reread so the
                            // grid shows what the database now holds. The edited row's id is
                            // passed along for the redraw.
                            SBDataDataSet.UserLinkLockDataTable table = mDB.GetUll(wInfo.lockID);
                            SelectSn();
                            Ele_GridUll(table, wInfo.ullID);
                        }
                    }
                }
                else
                {
                    // This is the insert branch for a pending user. It runs the same role and
                    // floor checks as the edit branch, but the red label check always applies
                    // because there is no previous role to keep.
                    bool bAllow = false;
                    string tType = "";
                    if (eleu_chk_master.Checked) tType = ((int)enRoot.Master).ToString();
                    else tType = ((int)enRoot.Sub).ToString();
                    if (tType == ((int)enRoot.Sub).ToString() && eleu_text_ploor.Text == "")
                    {
                        MessageBox.Show(pLang[16]);
                        eleu_text_ploor.Focus();
                        return;
                    }
                    if (eleu_chk_master.Checked)
                    {
                        if (ele_text_mq.ForeColor == System.Drawing.Color.Red) bAllow = false;
                        else bAllow = true;
                    }
                    else
                    {
                        if (ele_text_cq.ForeColor == System.Drawing.Color.Red) bAllow = false;
                        else bAllow = true;
                    }
                    if (!bAllow)
                    {
                        MessageBox.Show(pLang[17]);
                        return;
                    }
                    if (System.Windows.Forms.DialogResult.Yes
                        == MessageBox.Show("[" + eleu_text_IDM.Text + pLang[8],
                                            pLang[5],
                                            MessageBoxButtons.YesNo))
                    {
                        // The new row is built on the table returned by mDB.GetUll() and saved
                        // with ta.Update(dt), which inserts rows in the Added state. ullID is
                        // never set here, so it has to be read back after the save.
                        SBDataDataSet.UserLinkLockDataTable dt = mDB.GetUll();
                        SBDataDataSet.UserLinkLockRow dr = dt.NewUserLinkLockRow();
                        DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                        dr.uID = eleNew;
                        dr.ullType = tType;
                        if (tType == ((int)enRoot.Master).ToString()) dr.ullDong = "";
                        else dr.ullDong = eleu_text_ploor.Text;
                        dr.lID = wInfo.lockID;
                        dr.ullLocation = eleu_text_Location.Text;
                        dt.AddUserLinkLockRow(dr);
                        ta.Update(dt);
                        ta.Dispose();

                        SBDataDataSet.UserLinkLockDataTable table = mDB.GetUll(wInfo.lockID);
                        // Because ullID was not known before the insert, the saved row is looked
                        // up by lock and user to learn its id and make it the current selection.
                        dr = mDB.GetUll(wInfo.lockID, eleNew);
                        wInfo.ullID = (int)dr.ullID;
                        SelectSn();
                        Ele_GridUll(table, wInfo.ullID);
                        // Clearing eleNew returns the panel to edit mode. A second Save then
                        // updates this row instead of inserting another link for the same user.
                        eleNew = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Eleverter(승강기)단말기 삭제 버튼을 클릭했을시, 동작하는 함수입니다.<br/>
        /// 
        /// <br/>선택한 사용단말기 행에 <b>dr.Delete()</b>로 삭제 표시를 한 뒤,<br/>
        /// TableAdapter의 Update로 DB에서 삭제합니다.<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eleu_btn_Del_Click(object sender, EventArgs e)
        {
            // Delete needs a lock and a selected link row. It is refused while a new link is
            // pending (eleNew nonzero), because the text boxes then describe a user that is not
            // saved yet.
            if (wInfo.lockID != 0 && wInfo.ullID != 0 && eleNew == 0)
            {
                if (System.Windows.Forms.DialogResult.Yes
                        == MessageBox.Show("[" + eleu_text_IDM.Text + pLang[9],
                                            pLang[5],
                                            MessageBoxButtons.YesNo))
                {
                    SBDataDataSet.UserLinkLockRow dr = mDB.GetUllOne(wInfo.ullID);
                    DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                    // Delete only marks the row as deleted. The Update call that follows is what
                    // removes it from the database.
                    dr.Delete();
                    ta.Update(dr);
                    ta.Dispose();
                    // ullID is reset before SelectSn and the grid reload so nothing still points
                    // at the removed row. The grid is then redrawn with 0 as the row to select.
                    wInfo.ullID = 0;
                    SelectSn();

                    SBDataDataSet.UserLinkLockDataTable table = mDB.GetUll(wInfo.lockID);
                    Ele_GridUll(table, 0);
                }
            }
        }

        /// <summary>
        /// Eleverter(승강기)사용할 단말기 왼쪽 gird를 마우스 오른쪽 버튼으로 클릭했을시, 메뉴 표시<br/><br/>
        /// 
        /// <b>변경, 삭제, 네트워크 상태 확인</b>과 같은 유틸을 사용할 수 있습니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ele_lst_storage_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the shared context menu, placed at the cursor's screen
            // position. Left clicks are left to the list's normal selection.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                conMenu.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Eleverter(승강기)단말기 사용동을 입력하기 전에 확인하는 함수입니다. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eleu_text_ploor_Leave(object sender, EventArgs e)
        {
            // Only one to nine digits pass, so Convert.ToInt32 below can read the floor.
            Regex letter = new Regex("^[0-9]{1,9}$");
            bool letterCheck = letter.IsMatch(eleu_text_ploor.Text);
            // An empty floor is accepted when the box loses focus. The Save handler refuses it
            // later, and only for sub units.
            if (eleu_text_ploor.Text == "")
            {
                return;
            }
            // Text that is not 1 to 9 digits is cleared and focus goes back to the box. KeyPress
            // filters typed keys but not pasted text, so this catches pasted letters.
            if (!letterCheck && eleu_text_ploor.Text != "")
            {
                MessageBox.Show(pLang[0]);
                eleu_text_ploor.Text = "";
                eleu_text_ploor.Focus();
                return;
            }
            // Floors must lie between 1 and 15 inclusive. For example, '0' and '16' are cleared
            // with a message, while '15' and '1' pass.
            if (Convert.ToInt32(eleu_text_ploor.Text) > 15 ||
                Convert.ToInt32(eleu_text_ploor.Text) < 1)
            {
                MessageBox.Show(pLang[18]);
                eleu_text_ploor.Text = "";
                eleu_text_ploor.Focus();
                return;
            }
            if (eleu_text_ploor.Text != "")
            {
                // Single digits get a leading zero, so '7' becomes '07'. Two-digit floors such as
                // '12' are left as they are.
                while (eleu_text_ploor.Text.Length < 2)
                {
                    eleu_text_ploor.Text = "0" + eleu_text_ploor.Text;
                }
            }
        }
        
        /// <summary>
        /// Eleverter(승강기)단말기 사용동을 입력할 숫자만 입력을 위한 키이벤트 처리기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eleu_text_ploor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the box. Any other key is marked handled and dropped
            // before it is inserted.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

        }
        #endregion
        #endregion

        #region E5000 중계기 이벤트함수
        
        /// <summary>
        /// E5000 중계기 신규버튼 클릭시, 발생하는 이벤트 함수
        /// <br/><b>InputSn</b> Dialog Box를 띄워 중계기 번호(LockSN)를 입력받습니다.<br/>
        /// LockSN은 SBData.Locks 테이블에 lSN 데이터입니다. <br/>
        /// 같은 번호의 중계기가 등록되어 있지 않을 때만 새로 저장합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5_btn_New_Click(object sender, EventArgs e)
		{
            // The relay serial number is asked for in the InputSn dialog. Any result other than
            // Yes cancels the whole action.
            string strLNo = "";
            InputSn input = new InputSn(this, "");
			if(DialogResult.Yes == input.ShowDialog())
			{
				strLNo = input.text;
			}
			else
			{
				return;
			}
			// A Locks row is inserted only when no E5000 lock with this serial exists for
			// wInfo.aptID. An existing one is not duplicated and is just selected further down.
			if( mDB.GetLocks(wInfo.aptID, strLNo, ((int)enLock.E5000)) == null)
			{
				// The new row is added to the table from GetLocks_E5000() and written with
				// ta.Update(dt). lID is not set here and is read back by the lookup that follows.
				SBDataDataSet.LocksDataTable dt = mDB.GetLocks_E5000();
				SBDataDataSet.LocksRow dr = dt.NewLocksRow();
				dr.aID = wInfo.aptID;
				dr.lSN = strLNo;
				dr.lType = ((int)enLock.E5000);
				dt.AddLocksRow(dr);
				DataManager.SBDataDataSetTableAdapters.LocksTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
				ta.Update(dt);
				ta.Dispose();
				dt.Dispose();
			}
			// The lookup is repeated after the optional insert, so strLID holds the lID of either
			// the new lock or the one that already existed.
			string strLID = mDB.GetLocks(wInfo.aptID, strLNo, ((int)enLock.E5000)).lID.ToString();
			// The serial list is rebuilt for the current aptID. Each item is keyed by the lID text
			// and shows lSN, which lets the loop below match on Name.
			e5_lst_Sn.Items.Clear();
            SBDataDataSet.LocksDataTable tbl = mDB.GetLocks_E5000(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow r in tbl)
			{
				e5_lst_Sn.Items.Add(r.lID.ToString(), r.lSN, 0);
			}
			// The matching item is selected, wInfo.lockID is set from its key, and SelectSn loads
			// that lock. If no item matches, lockID keeps its previous value.
			for(int i = 0, iCount = e5_lst_Sn.Items.Count; i<iCount; i++)
			{
				if (e5_lst_Sn.Items[i].Name == strLID)
				{
					e5_lst_Sn.Items[i].Selected = true;
					wInfo.lockID = Convert.ToInt32(e5_lst_Sn.Items[i].Name);
					SelectSn();
					break;
				}
			}
        }

        /// <summary>
        /// E5000 중계기 저장 버튼 클릭시, 발생하는 이벤트 함수<br/><br/>
        /// 중계기 위치 정보를 수정하고, DB에 저장합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5_btn_Save_Click(object sender, EventArgs e)
		{
            // Save changes only lName, taken from the location box. With no lock selected (lockID
            // 0) nothing is written.
            if (wInfo.lockID != 0)
            {
                SBDataDataSet.LocksRow dr = mDB.GetLockOne(wInfo.lockID);
                dr.lName = e5_txt_location.Text;
                DataManager.SBDataDataSetTableAdapters.LocksTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.LocksTableAdapter();
                ta.Update(dr);
                ta.Dispose();
            }
        }
        /// <summary>
        ///  E5000 중계기 삭제 버튼 클릭시, 발생하는 이벤트 함수<br/><br/>
        ///  
        ///  선택한 중계기를 삭제한 뒤, 중계기 목록을 다시 불러옵니다.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5_btn_Del_Click(object sender, EventArgs e)
		{
            // The confirmation is asked before the lockID check, so the question appears even when
            // no relay is selected, and only then does nothing happen.
            if(System.Windows.Forms.DialogResult.Yes
                    == MessageBox.Show(pLang[4],
                                                pLang[5],
                                                MessageBoxButtons.YesNo))
            {
                if (wInfo.lockID != 0)
                {
                    // DeleteLockCon runs first. Then both the user list and the serial list are
                    // cleared, and the serial list is rebuilt from the database for the current
                    // aptID.
                    DeleteLockCon();
                    e5_lst_storage.Items.Clear();
                    e5_lst_Sn.Items.Clear();
                    SBDataDataSet.LocksDataTable tbl = mDB.GetLocks_E5000(wInfo.aptID);
                    foreach (SBDataDataSet.LocksRow r in tbl)
                    {
                        e5_lst_Sn.Items.Add(r.lID.ToString(), r.lSN, 0);
                    }
                    int iCount = e5_lst_Sn.Items.Count;
                    // If any serial remains, the first item is selected. If the list is empty,
                    // SelectSn is called directly instead.
                    if(iCount > 0)
                    {
                        e5_lst_Sn.Items[0].Selected =true;
                    }
                    else
                    {
                        SelectSn();
                    }
                }
            }
        }
        /// <summary>
        /// 왼쪽에 Gird인 E5000 단말기를 마우스 우측버튼 클릭시, 발생하는 이벤트 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5_lst_storage_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                conMenu.Show(Control.MousePosition);
            }

        }
        #endregion
        #region E5000 Unit Functions
        /// <summary>
        /// 해당 단말기에 소유한 중계기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5u_btn_New_Click(object sender, EventArgs e)
        {
            // A user can only be linked to a selected relay, so with lockID 0 the click does
            // nothing.
            if (wInfo.lockID == 0)
            {
                return;
            }
            // SelectUser receives the lock id. On OK, the picked user's IDM and name fill the
            // panel, the place fields are emptied, and e5New takes the uID, which switches Save to
            // insert mode.
            SelectUser user = new SelectUser(this, wInfo.lockID);
            if (DialogResult.OK == user.ShowDialog())
            {
                e5u_txt_IDM.Text = user.tIdm;
                e5u_txt_Location.Text = "";
                e5u_txt_Name.Text = user.tName;
                e5u_txt_dong.Text = "";
                e5u_txt_ho.Text = "";
                e5New = user.tuid;
                e5u_pic.Image = PictureSet("A");
            }
        }
        #region 이벤트 함수
        /// <summary>
        /// 사용단말기 저장버튼 이벤트 <br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5u_btn_Save_Click(object sender, EventArgs e)
        {
            if (wInfo.lockID != 0)
            {
                // As with eleNew, an e5New of 0 edits the row in wInfo.ullID, and a nonzero value
                // inserts a link for that uID.
                if (e5New == 0)
                {
                    if (wInfo.ullID != 0)
                    {
                        if (DialogResult.Yes
                             == MessageBox.Show("[" + e5u_txt_IDM.Text + pLang[6], pLang[5],
                                        MessageBoxButtons.YesNo))
                        {
                            // Edits write location, dong and room only. An E5000 link's role is
                            // never changed here.
                            SBDataDataSet.UserLinkLockRow dr = mDB.GetUllOne(wInfo.ullID);
                            DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                            dr.ullLocation = e5u_txt_Location.Text;
                            dr.ullDong = e5u_txt_dong.Text;
                            dr.ullRoom = e5u_txt_ho.Text;
                            ta.Update(dr);

                            ta.Dispose();

                            SBDataDataSet.UserLinkLockDataTable table = mDB.GetUll(wInfo.lockID);
                            SelectSn();
                            E5_GridUll(table, wInfo.ullID);

                        }
                    }
                }
                else
                {
                    // An insert is refused while e5_txt_cq is painted red. That is the only check
                    // before the confirmation, so dong and ho may be saved empty.
                    if (e5_txt_cq.ForeColor == System.Drawing.Color.Red)
                    {
                        MessageBox.Show(pLang[7]);
                        return;
                    }
                    if (System.Windows.Forms.DialogResult.Yes
                        == MessageBox.Show("[" + e5u_txt_IDM.Text + pLang[8],
                                            pLang[5],
                                            MessageBoxButtons.YesNo))
                    {
                        SBDataDataSet.UserLinkLockDataTable dt = mDB.GetUll();
                        SBDataDataSet.UserLinkLockRow dr = dt.NewUserLinkLockRow();
                        DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                        dr.uID = e5New;
                        // E5000 links are always stored with the sub role's integer text.
                        dr.ullType = ((int)enRoot.Sub).ToString();
                        dr.lID = wInfo.lockID;
                        dr.ullLocation = e5u_txt_Location.Text;
                        dr.ullDong = e5u_txt_dong.Text;
                        dr.ullRoom = e5u_txt_ho.Text;
                        dt.AddUserLinkLockRow(dr);
                        ta.Update(dt);
                        ta.Dispose();
                        
                        SBDataDataSet.UserLinkLockDataTable table = mDB.GetUll(wInfo.lockID);
                        // ullID is read back by lock and uID after the insert. e5New is then
                        // cleared, so the next Save edits this row instead of adding another.
                        dr = mDB.GetUll(wInfo.lockID, e5New);
                        wInfo.ullID = (int)dr.ullID;
                        SelectSn();
                        E5_GridUll(table, wInfo.ullID);
                        
                        e5New = 0;
                    }
                }
            }

        }

        /// <summary>
        /// 버튼을 클릭하면 선택된 유저데이터 정보를 DB로 부터 삭제합니다.<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5u_btn_Del_Click(object sender, EventArgs e)
        {
            // Delete needs a lock and a selected row, and is refused while a new link is pending
            // in e5New.
            if (wInfo.lockID != 0 && wInfo.ullID != 0 && e5New == 0)
            {
                if (System.Windows.Forms.DialogResult.Yes
                        == MessageBox.Show("[" + e5u_txt_IDM.Text + pLang[9],
                                            pLang[5],
                                            MessageBoxButtons.YesNo))
                {
                    SBDataDataSet.UserLinkLockRow dr = mDB.GetUllOne(wInfo.ullID);
                    DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter ta = new DataManager.SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                    // Update after Delete removes the row. ullID goes to 0 and the grid is redrawn
                    // with no row selected.
                    dr.Delete();
                    ta.Update(dr);
                    ta.Dispose();
                    wInfo.ullID = 0;
                    SelectSn();
                    
                    SBDataDataSet.UserLinkLockDataTable table = mDB.GetUll(wInfo.lockID);
                    E5_GridUll(table, 0);
                }
            }
        }

        /// <summary>
        /// 중계기 사용단말기에 선택된 유저 Section을 디스플레이
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5u_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the first selected row is copied into the panel. Cells 10 and 11 are read as
            // FormattedValue, meaning the displayed text after CellFormatting. Cells 7, 4, 5 and 0
            // are read as raw values for location, dong, ho and the link id.
            int irow = e5u_grid.Rows.Count;
            for (int i = 0; i < irow; i++)
            {
                if (e5u_grid.Rows[i].Selected)
                {
                    e5u_txt_IDM.Text = e5u_grid.Rows[i].Cells[10].FormattedValue.ToString();
                    e5u_txt_Location.Text = e5u_grid.Rows[i].Cells[7].Value.ToString();
                    e5u_txt_Name.Text = e5u_grid.Rows[i].Cells[11].FormattedValue.ToString();
                    e5u_txt_dong.Text = e5u_grid.Rows[i].Cells[4].Value.ToString();
                    e5u_txt_ho.Text = e5u_grid.Rows[i].Cells[5].Value.ToString();
                    // The picture is looked up by a file name made of the IDM followed by 'p.png'.
                    e5u_pic.Image = PictureSet(e5u_txt_IDM.Text + "p.png");
                    wInfo.ullID = Convert.ToInt32(e5u_grid.Rows[i].Cells[0].Value);
                    break;
                }
            }
        }

        /// <summary>
        /// Gird 컨트롤을 더블클릭하면, 유저등록 메뉴로 이동하게됩니다.<br/>
        /// 유저등록 메뉴로 이동하면, 선택한 유저에 대한 Section을 보여주게됩니다.<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5u_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header (RowIndex -1) are ignored. Column 1 holds the uID, which is
            // passed to the user window mUser after that window is restored and focused.
            if (e.RowIndex >= 0)
            {
                int iUid = Convert.ToInt32(e5u_grid.Rows[e.RowIndex].Cells[1].Value);
                mUser.Focus();
                mUser.WindowState = System.Windows.Forms.FormWindowState.Normal;
                mUser.Select();
                mUser.SelectUser(iUid);
            }
        }


        private void e5u_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Each formatted cell reads the uID from column 1 of its row. The IDM and name columns
            // then display text derived from that uID, while the bound values stay unchanged.
            int UID = Convert.ToInt32(e5u_grid.Rows[e.RowIndex].Cells[1].Value);
            if (e5u_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5uIDM"))
            {
                e.Value = UidtoIDM(UID);
            }
            if (e5u_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5uName"))
            {
                e.Value = UidtoName(UID);
            }

        }
        private void e5u_grid_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion /*E5000 중계기 사용단말기 이벤트 함수*/


        #region E5000 Event Functions
        /// <summary>
        ///  중계기 이벤트 gird를 Customing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5e_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 6 holds the event's raw IDM. The name, location, dong and ho columns are each
            // derived from it, separately for every formatted cell.
            var strIDM = e5e_grid.Rows[e.RowIndex].Cells[6].Value.ToString();
            if (e5e_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5eIDM"))
            {
                // The IDM column shows the user's name when one is found. When UidtoName returns
                // an empty string, the column keeps the IDM text.
                var strCheck = "";
                var iUid = IDMtoUid(strIDM);
                strCheck = UidtoName(iUid);
                if (strCheck != "")
                {
                    e.Value = strCheck;
                }
            }
            if (e5e_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5eLoc"))
            {
                // The location comes from the DataTable bound to e5u_grid, taking column 7 of the
                // first row with the same uID. If the IDM maps to uID 0, the user grid is empty,
                // or no row matches, the event's own value stays.
                var iUid = IDMtoUid(strIDM);
                if (iUid != 0 && e5u_grid.Rows.Count > 0)
                {
                    DataTable dtU = e5u_grid.DataSource as DataTable;
                    DataRow[] foundRow = dtU.Select("uID = " + iUid);
                    DataRow drTmp = null;
                    foreach (DataRow dr in foundRow)
                    {
                        drTmp = dr;
                        break;
                    }
                    if (drTmp != null)
                    {
                        e.Value = drTmp[7].ToString();
                    }
                }
            }
            if (e5e_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5eTime"))
            {
                // Column 3 holds packed digits. The inserts run from right to left so the earlier
                // positions stay valid, for example '1234567890' becomes '12-34-56 78:90'.
                var strDate = e5e_grid.Rows[e.RowIndex].Cells[3].Value.ToString();
                e.Value = strDate.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }
            if (e5e_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5eType"))
            {
                // Type codes '01' and '02' are replaced by sLang texts. Any other code is shown as
                // stored.
                switch (e.Value.ToString())
                {
                    case "01":
                        e.Value = sLang[65];
                        break;
                    case "02":
                        e.Value = sLang[64];
                        break;
                }
            }
            if (e5e_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5eDong"))
            {
                // The dong is taken from column 4 of the matching user link row, using the same
                // uID lookup as the location column.
                var iUid = IDMtoUid(strIDM);
                if (iUid != 0 && e5u_grid.Rows.Count > 0)
                {
                    DataTable dtU = e5u_grid.DataSource as DataTable;
                    DataRow[] foundRow = dtU.Select("uID = " + iUid);
                    DataRow drTmp = null;
                    foreach (DataRow dr in foundRow)
                    {
                        drTmp = dr;
                        break;
                    }
                    if (drTmp != null)
                    {
                        e.Value = drTmp[4].ToString();
                    }
                }

                // Every 'F' is then removed from the shown text, whether it came from the link row
                // or the event itself, so '03F' displays as '03'.
                e.Value = e.Value.ToString().Replace("F", "");
            }
            if (e5e_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_e5eHo"))
            {
                // The ho is taken from column 5 of the matching link row, and 'F' characters are
                // stripped the same way as for dong.
                var iUid = IDMtoUid(strIDM);
                if (iUid != 0 && e5u_grid.Rows.Count > 0)
                {
                    DataTable dtU = e5u_grid.DataSource as DataTable;
                    DataRow[] foundRow = dtU.Select("uID = " + iUid);
                    DataRow drTmp = null;
                    foreach (DataRow dr in foundRow)
                    {
                        drTmp = dr;
                        break;
                    }
                    if (drTmp != null)
                    {
                        e.Value = drTmp[5].ToString();
                    }
                }
                e.Value = e.Value.ToString().Replace("F", "");
            }
        }
        /// <summary>
        /// 중계기 이벤트 gird를 선택했을시, 마우스 커서가 위치한 Grid의 <br/>
        /// 값들을 셀텍스트화 시켜서, 선택한 커서를 선택한 Grid화면으로 셋팅시켜줍니다. <br/>
        /// 어떤 값을 필요로할때 Grid행에서 값을 추출하는것보다 효율적입니다.<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5e_grid_SelectionChanged(object sender, EventArgs e)
        {
            // The first selected event row is copied into the detail boxes. The name box takes
            // column 6's formatted text, which equals the IDM when no user name was found; that
            // case is detected below and the name box is blanked.
            int irow = e5e_grid.Rows.Count;
            for (int i = 0; i < irow; i++)
            {
                if (e5e_grid.Rows[i].Selected)
                {
                    e5e_txt_Time.Text = e5e_grid.Rows[i].Cells[3].FormattedValue.ToString();
                    e5e_txt_Location.Text = e5e_grid.Rows[i].Cells[8].FormattedValue.ToString();
                    e5e_txt_IDM.Text = e5e_grid.Rows[i].Cells[6].Value.ToString();
                    e5e_txt_Name.Text = e5e_grid.Rows[i].Cells[6].FormattedValue.ToString();
                    e5e_txt_dong.Text = e5e_grid.Rows[i].Cells[4].Value.ToString();
                    e5e_txt_ho.Text = e5e_grid.Rows[i].Cells[5].Value.ToString();
                    e5e_pic.Image = PictureSet(e5e_txt_IDM.Text + "p.png");
                    if (e5e_txt_IDM.Text == e5e_txt_Name.Text)
                    {
                        e5e_txt_Name.Text = "";
                    }
                    // wInfo.eventID takes column 0 of the selected event, which the rest of the
                    // form can read as the current event.
                    wInfo.eventID = Convert.ToInt32(e5e_grid.Rows[i].Cells[0].Value);
                    break;
                }
            }
        }

        #endregion

        #region keypress Event functions
        /// <summary>
        /// 중계기 사용동을 입력할 숫자만 입력을 위한 키이벤트 처리기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5u_txt_dong_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the dong box. Other keys are dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void e5u_txt_dong_Leave(object sender, EventArgs e)
        {
            // On leave, any non-digit text such as pasted letters is cleared. Empty text stays
            // allowed, and unlike the elevator floor there is no range limit or zero padding.
            Regex letter = new Regex("^[0-9]+$");
            bool letterCheck = letter.IsMatch(e5u_txt_dong.Text);
            if (!letterCheck && e5u_txt_dong.Text != "")
            {
                MessageBox.Show(pLang[0]);
                e5u_txt_dong.Text = "";
            }
        }
        /// <summary>
        /// 중계기 사용호를 입력할 숫자만 입력을 위한 키이벤트 처리기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5u_txt_ho_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the ho box. Other keys are dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

        }

        private void e5u_txt_ho_Leave(object sender, EventArgs e)
        {
            // On leave, any non-digit text is cleared, and empty text stays allowed.
            Regex letter = new Regex("^[0-9]+$");
            bool letterCheck = letter.IsMatch(e5u_txt_ho.Text);
            if (!letterCheck && e5u_txt_ho.Text != "")
            {
                MessageBox.Show(pLang[0]);
                e5u_txt_ho.Text = "";
            }
        }
        #endregion /*KeyPress Event functions*/

        #region mouse click event functions
        /// <summary>
        /// 단말기 등록시, 위치정보 입력창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbu_text_Location_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the box opens the location picker. A cancelled or empty choice keeps the
            // current text, and the handlers below follow the same pattern for their own boxes.
            string msg = LocationDlg();
            if (msg != "")
            {
                tbu_text_Location.Text = msg;
            }
        }
        /// <summary>
        /// 인터폰 위치정보 입력창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itu_text_location_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = LocationDlg();
            if (msg != "")
            {
                itu_text_location.Text = msg;
            }
        }
        /// <summary>
        /// 도어폰 위치정보 입력창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imu_text_location_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = LocationDlg();
            if (msg != "")
            {
                imu_text_location.Text = msg;
            }
        }
        /// <summary>
        /// 주차관제 위치정보 입력 창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exeu_text_location_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = LocationDlg();
            if (msg != "")
            {
                exeu_text_location.Text = msg;
            }
        }
        /// <summary>
        /// 출입문 위치정보 입력 창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void locku_text_Location_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = LocationDlg();
            if (msg != "")
            {
                locku_text_Location.Text = msg;
            }
        }
        /// <summary>
        /// TR camera 위치정보 입력 Dialog Box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tru_text_Location_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = LocationDlg();
            if (msg != "")
            {
                tru_text_Location.Text = msg;
            }
        }
        /// <summary>
        /// 승강기 위치정보 입력 창
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eleu_text_Location_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = LocationDlg();
            if (msg != "")
            {
                eleu_text_Location.Text = msg;
            }
        }

        private void e5u_txt_Location_MouseClick(object sender, MouseEventArgs e)
        {
            string msg = LocationDlg();
            if (msg != "")
            {
                e5u_txt_Location.Text = msg;
            }
        }
        #endregion /*Mouse Click Event Function*/
        /// <summary>
        /// Mouse Click Event Function used by Dialog Code
        /// </summary>
        /// <returns></returns>
        private string LocationDlg()
        {
            // Returns the chosen location name on OK and an empty string otherwise. Callers treat
            // the empty string as no change.
            string msg = "";
            ManageLocation fm = new ManageLocation(this);
            if (DialogResult.OK == fm.ShowDialog())
            {
                msg = fm.locName;
            }
            return msg;
        }
        #region Toolstrip Event functons
        /// <summary>
        /// 단말기 이벤트로그 출력!
        /// 왼쪽의 단말기를 선택하고, ToolStripMenuItem을 클릭하여 출력물을 뽑아냅니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing needs a selected lock. SetDisplayInfo records the splitter state in wInfo
            // before ManagePrint opens.
            if (wInfo.lockID == 0)
            {
                MessageBox.Show(pLang[19]);
                return;
            }
            SetDisplayInfo();
            ManagePrint mPrint = new ManagePrint(this);
            mPrint.ShowDialog();

        }


        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs drops the lock selection and refreshes the panels through SelectSn
            // with lockID 0.
            wInfo.lockID = 0;
            SelectSn();
        }
        /// <summary>
        /// 현재화면의 첫번째 Grid 출력!
        /// 왼쪽의 단말기를 선택하고, ToolStripMenuItem을 클릭하여 출력물을 뽑아냅니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (wInfo.lockID == 0)
            {
                MessageBox.Show(pLang[19]);
                return;
            }
            SetDisplayInfo();
            // Mode 0 is passed to ManageToFile here, while TxtFromDis passes 1 for the text
            // export.
            ManageToFile mTofile = new ManageToFile(this, 0);
            mTofile.ShowDialog();

        }
        /// <summary>
        /// 현재 Grid영역이 확장/축소되어 있는지 확인
        /// </summary>
        private void SetDisplayInfo()
        {
            // workDis is set to 1 when the splitter of the current menu's panel sits at distance
            // 0, and to 0 otherwise. A workType not listed here leaves workDis as it was.
            switch (wInfo.workType)
            {
                case ((int)enMenu.mtColony):
                    if (tb_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;
                case ((int)enMenu.mtIt):
                    if (it_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;
                case ((int)enMenu.mtExe):
                    if (exe_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;
                case ((int)enMenu.mtLock):
                    if (lock_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;
                case ((int)enMenu.mtTr):
                    if (tr_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;
                case ((int)enMenu.mtEle):
                    if (ele_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;
                case ((int)enMenu.mtIm):
                    if (im_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;
                case ((int)enMenu.mtE5):
                    if (e5_split.SplitterDistance == 0) wInfo.workDis = 1;
                    else wInfo.workDis = 0;
                    break;

            }
        }
        /// <summary>
        /// 텍스트 문서 처리 방식을 선택합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveTxtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectTxt txt = new SelectTxt(this);
            txt.ShowDialog();
            // A tSelect of 0 cancels, 1 runs TxtFromApt, and 2 runs TxtFromDis. Any other value
            // does nothing.
            switch (txt.tSelect)
            {
                case (0): return;
                case (1):
                    {
                        TxtFromApt();
                        break;
                    }
                case (2):
                    {
                        TxtFromDis();
                        break;
                    }

            }
        }
        /// <summary>
        /// 단지를 선택하여 Txt문서 처리
        /// </summary>
        private void TxtFromApt()
        {
            SelectAptTxt sAptTxt = new SelectAptTxt(this);
            if (DialogResult.OK == sAptTxt.ShowDialog())
            {
                string strApt = sAptTxt.aptName;
                // The chosen name is resolved with mDB.GetApt, and that row's aID is handed to
                // SepciesSel.
                SBDataDataSet.AptRow dr = mDB.GetApt(strApt);
                SepciesSel sa = new SepciesSel(this, (int)dr.aID);
                sa.ShowDialog();
            }
        }
        private void TxtFromDis()
        {
            if (wInfo.lockID == 0)
            {
                MessageBox.Show(pLang[19]);
                return;
            }
            SetDisplayInfo();
            ManageToFile mTofile = new ManageToFile(this, 1);
            mTofile.ShowDialog();
        }
        private void dataBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Backup copies SBData.db from the DataBase folder under the startup path into the
            // chosen folder. An existing file there is overwritten only after Yes.
            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                string strSave = folderDlg.SelectedPath + @"\SBData.db";
                string strReadPath = Application.StartupPath + "\\DataBase\\SBData.db";
                FileInfo Fi = new FileInfo(strSave);
                if (Fi.Exists)
                {
                    if (DialogResult.Yes
                        == MessageBox.Show(pLang[20],
                                            pLang[5],
                                            MessageBoxButtons.YesNo))
                    {
                        File.Copy(strReadPath, strSave, true);
                    }
                    else return;
                }
                else
                {
                    File.Copy(strReadPath, strSave, true);
                }
                // The completion message follows either copy. Answering No returns before it is
                // shown.
                MessageBox.Show(pLang[21]);
            }
        }

        private void dataRestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == OpenDBdlg.ShowDialog())
            {
                string strPath = OpenDBdlg.FileName;
                string strInsertPath = Application.StartupPath + "\\DataBase\\SBData.db";
                // Restore needs Yes on two confirmations in turn. The second question is asked
                // only after a Yes to the first, because && stops at the first false.
                if (DialogResult.Yes == MessageBox.Show(pLang[22], pLang[5], MessageBoxButtons.YesNo) &&
                    DialogResult.Yes == MessageBox.Show(pLang[23], pLang[5], MessageBoxButtons.YesNo))
                {
                    try
                    {
                        // The selected file replaces the database file in place.
                        File.Copy(strPath, strInsertPath, true);
                    }
                    catch (Exception e1)
                    {
                        // A failed copy, for example while the file is locked, shows the error
                        // instead of the completion message below.
                        MessageBox.Show(e1.Message);
                        return;
                    }
                }
                else return;

                MessageBox.Show(pLang[24]);

            }
        }
        #endregion
        #region USB Event Function
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base call runs first so this.Handle exists when usbPort registers it for device
            // notifications.
            base.OnHandleCreated(e);
            usbPort.RegisterHandle(this.Handle);
        }
        /// <summary>
        /// Every window message goes to usbPort.ParseMessages before the normal form processing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //Intercept System Messages
            usbPort.ParseMessages(ref m);
            base.WndProc(ref m);
        }

        private void initUSB()
        {
            // Product and vendor ids are given as hex text and parsed by SetUsbID. Received data
            // starts out routed to auto-bind handling.
            SetUsbID("5750", "0483");
            usbStatus = (int)enUsb.usbAutoBind;
        }
        private void SetUsbID(string pid, string vid)
        {
            // NumberStyles.HexNumber reads the strings as plain hex digits without a 0x prefix.
            usbPort.ProductId = int.Parse(pid, System.Globalization.NumberStyles.HexNumber);
            usbPort.VendorId = int.Parse(vid, System.Globalization.NumberStyles.HexNumber);
        }
        private void usbPort_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
                // Reports can arrive on another thread. The handler re-invokes itself on the
                // form's thread and returns, so the code below only runs on the UI thread. Invoke
                // failures are written to the console.
                if (this.InvokeRequired)
                {
                    try
                    {
                        this.Invoke(new DataRecievedEventHandler(usbPort_OnDataRecieved),
                                new object[] { sender, args });
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                    return;
                }
                // Each byte becomes two hex digits and a space, so byte k starts at character 3k.
                // Substring(21, 2) is therefore byte 7, and Substring(6, 14) covers bytes 2 to 6
                // without a trailing space.
                string StrAsc = "";
                foreach (Byte b in args.data)
                {
                    StrAsc = StrAsc + b.ToString("X2") + " ";
                }
                // When byte 7 is 02, bytes 2 to 6 are appended to rec_data and the method waits
                // for the next packet.
                if (StrAsc.Substring(21, 2) == "02")
                {
                    rec_data += StrAsc.Substring(6, 14);
                    return;
                }
                // A byte 7 of 03 closes a message. With nothing collected yet, bytes 2 to 6 are
                // kept with 'FF FF' removed; after earlier packets, Substring(5, 9) adds a space
                // and bytes 2 to 4.
                if (StrAsc.Substring(21, 2) == "03")
                {
                    if (rec_data == "")
                    {
                        rec_data += StrAsc.Substring(6, 14);
                        rec_data = rec_data.Replace("FF FF", "");
                    }
                    else
                    {
                        rec_data += StrAsc.Substring(5, 9);
                    }
                    // Only collected text longer than 10 characters is dispatched: auto-bind goes
                    // to DT_Divide, and both mapping modes go to mUser.DT_Funtion1. rec_data is
                    // cleared afterwards in every case.
                    if (rec_data.Length > 10)
                    {
                        switch (usbStatus)
                        {
                            case ((int)enUsb.usbAutoBind):
                                DT_Divide(rec_data);
                                break;
                            case ((int)enUsb.usbOutMapping):
                                mUser.DT_Funtion1(rec_data);
                                break;
                            case ((int)enUsb.usbInMapping):
                                mUser.DT_Funtion1(rec_data);
                                break;
                        }
                    }
                    rec_data = "";
                    return;
                }
                // Any other value in byte 7 discards the partial data collected so far.
                rec_data = "";
        }
        #endregion
	}
}
