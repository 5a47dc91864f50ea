/*
 * Event handlers for three device pages: readers, TR key-box readers and electric supply units.
 * Each page has a serial list, a grid of linked users and a grid of entry events. Every handler
 * keys its work off shared wInfo fields: aptID, lockID, ullID and eventID. A New button stores a
 * picked user id in lockNew, trNew or eleNew, which switches the matching Save into insert mode
 * and blocks Delete until that Save succeeds. Grid formatting turns stored ids, codes and compact
 * time strings into display text, and selection handlers copy that text into the page's detail
 * boxes.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataManager.SBDataDataSetTableAdapters;

namespace DataManager {
    public partial class MainApp : System.Windows.Forms.Form {
        // 리더기 선택 제거
        private void lock_btn_Del_Click(object sender, EventArgs e) {
            // Nothing happens unless the user answers Yes and a reader is selected. The dialog is
            // evaluated first, so it appears even when lockID is 0.
            if (DialogResult.Yes != MessageBox.Show(pLang[4], pLang[5], MessageBoxButtons.YesNo) || wInfo.lockID == 0)
                return;

            // DeleteLockCon is called before both lists are cleared, so the list rebuild below
            // reads rows after the delete.
            DeleteLockCon();

            lock_lst_storage.Items.Clear();
            lock_lst_sn.Items.Clear();

            // Each item's key is the lID as a string and its text is the serial. The New handlers
            // later find an entry by comparing Items[i].Name to an lID string.
            var tD = mDB.GetLocks_LockIT(wInfo.aptID);
            foreach (var tDrLock in tD)
                lock_lst_sn.Items.Add(tDrLock.lID.ToString(), tDrLock.lSN, 0);
            var iCnt = lock_lst_sn.Items.Count;
            // With readers left, the first one is selected. With none left, SelectSn is called
            // directly because no item can be selected.
            if (iCnt > 0)
                lock_lst_sn.Items[0].Selected = true;
            else
                SelectSn();
        }

        // 관리자 신규 선택
        private void locku_btn_New_Click(object sender, EventArgs e) {
            // Linking a user needs a selected reader. Without one the picker dialog is never
            // opened.
            if (wInfo.lockID == 0)
                return;

            var f = new SelectUser(this, wInfo.lockID);
            if (DialogResult.OK != f.ShowDialog()) return;

            // Location is blanked so the new link starts without the previous selection's
            // location.
            locku_text_IDM.Text = f.tIdm;
            locku_text_Location.Text = "";
            locku_text_name.Text = f.tName;
            // A nonzero lockNew puts Save into insert mode and makes Delete return at once. It
            // stays set if the user never saves.
            lockNew = f.tuid;
            locku_pic.Image = PictureSet("A");
        }

        // 관리자 저장/수정
        private void locku_btn_Save_Click(object sender, EventArgs e) {
            if (wInfo.lockID == 0) return;

            // The initial "2" is always replaced: a checked master box gives "0", anything else
            // gives "1".
            var sType = "2";
            if (locku_chk_master.Checked) {
                sType = "0";
            } else {
                sType = "1";
            }

            // lockNew of 0 means the selected grid row (wInfo.ullID) is edited. Otherwise a new
            // link row is inserted for user lockNew.
            if (lockNew == 0) {
                if (wInfo.ullID == 0) return;
                // 관리인 경우 권한검사
                var tCur = mDB.GetUllOne(wInfo.ullID);
                // In edit mode the red-text check runs only when the type changes. Moving to "0"
                // tests lock_text_mq, and moving to "1" tests lock_text_cq. A red foreground stops
                // the save with pLang[14].
                if (tCur.ullType != sType) {
                    if (sType == "0") {
                        if (lock_text_mq.ForeColor == Color.Red) {
                            MessageBox.Show(pLang[14]);
                            return;
                        }
                    } else {
                        if (lock_text_cq.ForeColor == Color.Red) {
                            MessageBox.Show(pLang[14]);
                            return;
                        }
                    }
                }

                if (DialogResult.Yes !=
                    MessageBox.Show("[" + locku_text_IDM.Text + pLang[6], pLang[5], MessageBoxButtons.YesNo)) return;

                // The row is read again after the dialog, and only its location and type are
                // changed before Update writes it back.
                var tDul = mDB.GetUllOne(wInfo.ullID);
                var ul = new UserLinkLockTableAdapter();
                tDul.ullLocation = locku_text_Location.Text;
                tDul.ullType = sType;

                ul.Update(tDul);
                ul.Dispose();

                // The link rows are read before SelectSn runs, then the grid is refilled with
                // ullID kept selected.
                var tDs = mDB.GetUll(wInfo.lockID);

                SelectSn();
                Lock_GridUll(tDs, wInfo.ullID);
            }
            else {
                // 관리인 경우 권한검사
                if (sType == "0") {
                    if (lock_text_mq.ForeColor == Color.Red) {
                        MessageBox.Show(pLang[14]);
                        return;
                    }
                } else {
                    if (lock_text_cq.ForeColor == Color.Red) {
                        MessageBox.Show(pLang[14]);
                        return;
                    }
                }

                if (DialogResult.Yes !=
                    MessageBox.Show("[" + locku_text_IDM.Text + pLang[8], pLang[5], MessageBoxButtons.YesNo)) return;

                // GetUll() with no arguments supplies the table that receives the new row. The
                // adapter's Update inserts every row in that table that was added.
                var tD = mDB.GetUll();
                var tR = tD.NewUserLinkLockRow();
                var ul = new UserLinkLockTableAdapter();

                tR.uID = lockNew;
                tR.ullType = sType;
                tR.lID = wInfo.lockID;
                tR.ullLocation = locku_text_Location.Text;

                tD.AddUserLinkLockRow(tR);
                ul.Update(tD);

                ul.Dispose();

                var tDs = mDB.GetUll(wInfo.lockID);
                // The new row's ullID is assigned by the data source, so the row is read back by
                // lock and user to learn it. This assumes one link per user per lock.
                tR = mDB.GetUll(wInfo.lockID, lockNew);
                wInfo.ullID = (int)tR.ullID;
                SelectSn();
                Lock_GridUll(tDs, wInfo.ullID);
                // Insert mode ends only after a successful insert. Returning early at any check
                // above leaves lockNew set.
                lockNew = 0;
            }
        }

        // 관리자 삭제
        private void locku_btn_Del_Click(object sender, EventArgs e) {
            // Delete needs both a lock and a grid row, and it is refused while a new link is
            // pending.
            if (wInfo.lockID == 0 || wInfo.ullID == 0 || lockNew != 0)
                return;

            if (DialogResult.Yes !=
                MessageBox.Show("[" + locku_text_IDM.Text + pLang[9], pLang[5], MessageBoxButtons.YesNo)) return;

            var tDul = mDB.GetUllOne(wInfo.ullID);
            var ul = new UserLinkLockTableAdapter();

            // Delete only marks the row. The adapter's Update then removes it from storage.
            tDul.Delete();
            ul.Update(tDul);
            ul.Dispose();

            // ullID is cleared before the refresh, so the grid is rebuilt with no row selected.
            wInfo.ullID = 0;

            SelectSn();

            var ds = mDB.GetUll(wInfo.lockID);
            Lock_GridUll(ds, 0);
        }

        // 리더기의 시리얼번호 리스트 선택
        private void lock_lst_storage_MouseClick(object sender, MouseEventArgs e) {
            // Only the right button opens conMenu, at the cursor's screen position.
            if (e.Button == MouseButtons.Right)
                conMenu.Show(System.Windows.Forms.Control.MousePosition);
        }

        // 관리자별 숙소
        private void tru_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Cell 1 holds the user id. It is converted on every formatting call, so a non-numeric
            // value there throws.
            var iUserid =
                Convert.ToInt32(tru_grid.Rows[e.RowIndex].Cells[1].Value);

            // The IDM and name columns ignore their stored value and are filled from the user id.
            if (tru_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_truIDM")) e.Value = UidtoIDM(iUserid);
            if (tru_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_truName")) e.Value = UidtoName(iUserid);
            // Every "F" is removed, not just a trailing one. For example, "12F" shows as "12".
            if (tru_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_truDong")) e.Value = e.Value.ToString().Replace("F", "");
            if (tru_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_truRoom")) e.Value = e.Value.ToString().Replace("F", "");
        }
        // 관리자별 출입이력
        private void tre_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Cell 6 holds the raw IDM. Every branch below looks the user up from it.
            var idm = tre_grid.Rows[e.RowIndex].Cells[6].Value.ToString();
            // The name replaces the IDM only when a lookup finds one. Otherwise the raw IDM stays
            // visible, and tre_grid_SelectionChanged relies on that.
            if (tre_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_treIDM")) {
                var s = "";
                var uid = IDMtoUid(idm);
                s = UidtoName(uid);
                if (s != "")
                    e.Value = s;
            }

            if (tre_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_treLoc")) {
                var iUid = IDMtoUid(idm);
                // Location comes from the first row of tru_grid's DataTable whose uID matches,
                // column 7. With no match, or an empty tru_grid, the stored value is shown.
                if (iUid != 0 && tru_grid.Rows.Count > 0) {
                    var d = (System.Data.DataTable) tru_grid.DataSource;
                    // The filter is a DataTable expression such as "uID = 123", built from an int,
                    // so no quoting is needed.
                    var drr = d.Select("uID = " + iUid);
                    System.Data.DataRow dr = null;

                    foreach (var drTemp in drr) {
                        dr = drTemp;
                        break;
                    }
                    if (dr != null) {
                        e.Value = dr[7].ToString();
                    }
                }
            }

            if (tre_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_treTime")) {
                var str = tre_grid.Rows[e.RowIndex].Cells[3].Value.ToString();
                // Inserts go from the highest index down so earlier positions stay valid. For
                // example, "1122334455" becomes "11224455" after the first insert at index 8
                // ("11223344:55"), then "112233 44:55", then "1122-33 44:55", then "11-22-33
                // 44:55". The source value must be at least 8 characters long.
                e.Value = str.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }

            if (tre_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_treType")) {
                var str = e.Value.ToString();
                // Only "01" and "02" are mapped. Any other code is shown unchanged.
                switch (str) {
                    case "01":
                        e.Value = sLang[65];
                        break;
                    case "02":
                        e.Value = sLang[64];
                        break;
                }
            }
            // Dong uses column 4 of the matched tru_grid row. The "F" stripping below runs whether
            // or not a match replaced the value.
            if (tre_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_treDong")) {
                var iUid = IDMtoUid(idm);
                if (iUid != 0 && tru_grid.Rows.Count > 0) {
                    var d = (System.Data.DataTable) tru_grid.DataSource;
                    var drr = d.Select("uID = " + iUid);
                    System.Data.DataRow dr = null;

                    foreach (var drTemp in drr) {
                        dr = drTemp;
                        break;
                    }
                    if (dr != null) {
                        e.Value = dr[4].ToString();
                    }
                }
                e.Value = e.Value.ToString().Replace("F", "");
            }
            // Room follows the same lookup with column 5, then strips "F".
            if (tre_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_treRoom")) {
                var iUid = IDMtoUid(idm);
                if (iUid != 0 && tru_grid.Rows.Count > 0) {
                    var d = (System.Data.DataTable) tru_grid.DataSource;
                    var drr = d.Select("uID = " + iUid);
                    System.Data.DataRow dr = null;

                    foreach (var drTemp in drr) {
                        dr = drTemp;
                        break;
                    }
                    if (dr != null) {
                        e.Value = dr[5].ToString();
                    }
                }
                e.Value = e.Value.ToString().Replace("F", "");
            }
        }

        // 관리자별 숙소
        private void tru_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;

            var iUserid =
                Convert.ToInt32(tru_grid.Rows[e.RowIndex].Cells[1].Value);
            // The user window is brought forward and restored from minimized before the user is
            // selected in it.
            mUser.Focus();
            mUser.WindowState = FormWindowState.Normal;
            mUser.Select();
            mUser.SelectUser(iUserid);
        }

        // 관리자별 숙소
        private void tru_grid_SelectionChanged(object sender, EventArgs e) {
            // Only the first selected row is used. The loop breaks after copying it.
            var iC = tru_grid.Rows.Count;
            for (var i = 0; i < iC; i++) {
                if (!tru_grid.Rows[i].Selected) continue;
                // FormattedValue runs this grid's CellFormatting handler, so cells 10 and 11 read
                // the text that handler produced, not the stored value.
                tru_text_IDM.Text = tru_grid.Rows[i].Cells[10].FormattedValue.ToString();
                tru_text_Location.Text = tru_grid.Rows[i].Cells[7].Value.ToString();
                tru_text_name.Text = tru_grid.Rows[i].Cells[11].FormattedValue.ToString();
                tru_text_Dong.Text = tru_grid.Rows[i].Cells[5].Value.ToString().Replace("F", "");
                tru_text_Ho.Text = tru_grid.Rows[i].Cells[6].Value.ToString().Replace("F", "");
                // The picture file name is the IDM text plus "p.png".
                tru_pic.Image = PictureSet(tru_text_IDM.Text + "p.png");
                // Cell 0 is the link row id. Save and Delete act on it through wInfo.ullID.
                wInfo.ullID = Convert.ToInt32(tru_grid.Rows[i].Cells[0].Value);
                break;
            }
        }
        // 관리자별 출입이력
        private void tre_grid_SelectionChanged(object sender, EventArgs e) {
            var iC = tre_grid.Rows.Count;
            for (var i = 0; i < iC; i++) {
                if (!tre_grid.Rows[i].Selected) continue;
                tre_text_time.Text = tre_grid.Rows[i].Cells[3].FormattedValue.ToString();
                tre_text_Location.Text = tre_grid.Rows[i].Cells[8].FormattedValue.ToString();
                // The same cell is read twice. Value gives the raw IDM, and FormattedValue gives
                // the name when the lookup found one.
                tre_text_IDM.Text = tre_grid.Rows[i].Cells[6].Value.ToString();
                tre_text_name.Text = tre_grid.Rows[i].Cells[6].FormattedValue.ToString();
                tre_text_dong.Text = tre_grid.Rows[i].Cells[4].FormattedValue.ToString().Replace("F", "");
                tre_text_ho.Text = tre_grid.Rows[i].Cells[5].FormattedValue.ToString().Replace("F", "");
                tre_pic.Image = PictureSet(tre_text_IDM.Text + "p.png");
                // Equal texts mean no name was found, so the name box is cleared rather than
                // repeating the IDM.
                if (tre_text_IDM.Text == tre_text_name.Text) tre_text_name.Text = "";
                wInfo.eventID = Convert.ToInt32(tre_grid.Rows[i].Cells[0].Value);
                break;
            }
        }

        // 열쇠함 리더기 신규 등록
        private void tr_btn_New_Click(object sender, EventArgs e) {
            // The serial comes only from a Yes result of InputSn. Any other result leaves the page
            // untouched.
            var f = new InputSn(this, "");

            var sSn = "";
            if (DialogResult.Yes == f.ShowDialog()) sSn = f.text;
            else return;

            // Type 4 marks these devices. A row is inserted only when no type-4 row with this
            // serial exists for the site, so entering an existing serial just selects it.
            if (mDB.GetLocks(wInfo.aptID, sSn, 4) == null) {
                var tD = mDB.GetLocks_TR();
                var tR = tD.NewLocksRow();

                tR.aID = wInfo.aptID;
                tR.lSN = sSn;
                tR.lType = 4;
                tD.AddLocksRow(tR);
                var ds = new LocksTableAdapter();
                ds.Update(tD);
                ds.Dispose();

                tD.Dispose();
            }

            // The lID is read again after any insert, because the new row's id is not known until
            // then.
            var iID = mDB.GetLocks(wInfo.aptID, sSn, 4).lID;
            var sLID = iID.ToString();

            tr_lst_sn.Items.Clear();
            var tDr = mDB.GetLocks_TR(wInfo.aptID);

            foreach (var tDrLock in tDr)
                tr_lst_sn.Items.Add(tDrLock.lID.ToString(), tDrLock.lSN, 0);
            var iCnt = tr_lst_sn.Items.Count;
            // The rebuilt list is searched by key for that lID. The match becomes wInfo.lockID
            // before SelectSn runs.
            for (var i = 0; i < iCnt; i++)
                if (tr_lst_sn.Items[i].Name == sLID) {
                    tr_lst_sn.Items[i].Selected = true;
                    wInfo.lockID = Convert.ToInt32(tr_lst_sn.Items[i].Name);
                    SelectSn();
                    return;
                }
        }
        // 정보 수정
        private void tr_btn_Save_Click(object sender, EventArgs e) {
            if (wInfo.lockID == 0) return;
            // Only lName is changed, taken from the location box, before the row is written back.
            var tD = mDB.GetLockOne(wInfo.lockID);
            tD.lName = tr_text_location.Text;

            var ds = new LocksTableAdapter();
            ds.Update(tD);
            ds.Dispose();
        }

        // 리더기 삭제
        private void tr_btn_Del_Click(object sender, EventArgs e) {
            // This mirrors the reader delete but rebuilds tr_lst_sn from the type-4 list.
            if (DialogResult.Yes != MessageBox.Show(pLang[4], pLang[5], MessageBoxButtons.YesNo) || wInfo.lockID == 0)
                return;

            DeleteLockCon();

            tr_lst_storage.Items.Clear();
            tr_lst_sn.Items.Clear();

            var tD = mDB.GetLocks_TR(wInfo.aptID);
            foreach (var tDrLock in tD)
                tr_lst_sn.Items.Add(tDrLock.lID.ToString(), tDrLock.lSN, 0);
            var iCnt = tr_lst_sn.Items.Count;
            if (iCnt > 0)
                tr_lst_sn.Items[0].Selected = true;
            else
                SelectSn();
        }

        // 열쇠함 관리자 신규 추가
        private void tru_btn_New_Click(object sender, EventArgs e) {
            if (wInfo.lockID == 0)
                return;

            // The picker gets the current lockID. trNew then switches tru Save into insert mode
            // and blocks tru Delete.
            var f = new SelectUser(this, wInfo.lockID);
            if (DialogResult.OK != f.ShowDialog()) return;

            tru_text_IDM.Text = f.tIdm;
            tru_text_Location.Text = "";
            tru_text_name.Text = f.tName;
            trNew = f.tuid;
            tru_pic.Image = PictureSet("A");
        }

        // 열쇠함 관리자 수정/저장
        private void tru_btn_Save_Click(object sender, EventArgs e) {
            // Links on this page are always saved with type "1". There is no master choice here.
            if (wInfo.lockID == 0) return;

            if (trNew == 0) {
                // Edit mode writes location, dong and room without the red-text check and without
                // calling SelectSn.
                if (wInfo.ullID == 0) return;

                if (DialogResult.Yes !=
                    MessageBox.Show("[" + tru_text_IDM.Text + pLang[6], pLang[5], MessageBoxButtons.YesNo)) return;

                var tDul = mDB.GetUllOne(wInfo.ullID);
                var ul = new UserLinkLockTableAdapter();
                tDul.ullLocation = tru_text_Location.Text;
                tDul.ullDong = tru_text_Dong.Text;
                tDul.ullRoom = tru_text_Ho.Text;
                tDul.ullType = "1";

                ul.Update(tDul);
                ul.Dispose();

                var tDs = mDB.GetUll(wInfo.lockID);
                TR_GridUll(tDs, wInfo.ullID);
            }
            else {
                // Only insert mode checks tr_text_cq. A red foreground stops the save with
                // pLang[15].
                if (tr_text_cq.ForeColor == Color.Red) {
                    MessageBox.Show(pLang[15]);
                    return;
                }

                if (DialogResult.Yes !=
                    MessageBox.Show("[" + tru_text_IDM.Text + pLang[8], pLang[5], MessageBoxButtons.YesNo)) return;
                var tD = mDB.GetUll();
                var tR = tD.NewUserLinkLockRow();
                var ul = new UserLinkLockTableAdapter();

                tR.uID = trNew;
                tR.ullType = "1";
                tR.ullDong = tru_text_Dong.Text;
                tR.ullRoom = tru_text_Ho.Text;
                tR.lID = wInfo.lockID;
                tR.ullLocation = tru_text_Location.Text;

                tD.AddUserLinkLockRow(tR);
                ul.Update(tD);

                ul.Dispose();

                var tDs = mDB.GetUll(wInfo.lockID);
                // The generated ullID is read back by lock and user, as in the reader page, before
                // trNew is cleared.
                tR = mDB.GetUll(wInfo.lockID, trNew);
                wInfo.ullID = (int)tR.ullID;
                SelectSn();
                TR_GridUll(tDs, wInfo.ullID);
                trNew = 0;
            }
        }

        // 열쇠함 관리자 삭제
        private void tru_btn_Del_Click(object sender, EventArgs e) {
            // Delete is refused without a lock and link row, or while trNew holds a pending new
            // user.
            if (wInfo.lockID == 0 || wInfo.ullID == 0 || trNew != 0)
                return;

            if (DialogResult.Yes !=
                MessageBox.Show("[" + tru_text_IDM.Text + pLang[9], pLang[5], MessageBoxButtons.YesNo)) return;

            var tDul = mDB.GetUllOne(wInfo.ullID);
            var ul = new UserLinkLockTableAdapter();

            tDul.Delete();
            ul.Update(tDul);
            ul.Dispose();

            // Clearing ullID makes the grid refresh select no row.
            wInfo.ullID = 0;

            SelectSn();

            var ds = mDB.GetUll(wInfo.lockID);
            TR_GridUll(ds, 0);
        }

        // 열쇠보관 리스트 오른쪽 버튼 누름
        private void tr_lst_storage_MouseClick(object sender, MouseEventArgs e) {
            // This is the same right-click menu as the reader storage list.
            if (e.Button == MouseButtons.Right)
                conMenu.Show(System.Windows.Forms.Control.MousePosition);
        }

        // 동 텍스트 검사
        private void tru_text_Dong_Leave(object sender, EventArgs e) {
            // The pattern takes digits only, which catches pasted text; typed input is already
            // limited to digits and backspace by the KeyPress handler.
            var regex = new Regex(@"^[0-9]+$");

            // An empty box passes. Only non-empty text with any non-digit is rejected and cleared.
            var bIsMatched = regex.IsMatch(tru_text_Dong.Text);

            if (!bIsMatched && tru_text_Dong.Text != "") {
                MessageBox.Show(pLang[0]);
                tru_text_Dong.Text = "";
            }
        }

        // 숫자만 입력 받기
        private void tru_text_Dong_KeyPress(object sender, KeyPressEventArgs e) {
            // Character code 8 is backspace. Setting Handled drops any other non-digit key before
            // it reaches the box.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        // 호 텍스트 검사
        private void tru_text_Ho_Leave(object sender, EventArgs e) {
            // This is the same digits-only rule as the dong box: pasted text with non-digits is
            // rejected and the box is emptied.
            var regex = new Regex(@"^[0-9]+$");

            var bIsMatched = regex.IsMatch(tru_text_Ho.Text);

            if (!bIsMatched && tru_text_Ho.Text != "") {
                MessageBox.Show(pLang[0]);
                tru_text_Ho.Text = "";
            }
        }
        
        // 숫자만 입력
        private void tru_text_Ho_KeyPress(object sender, KeyPressEventArgs e) {
            //숫자 만 입력받기 입니다.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        // 전기공급기 사용자
        private void eleu_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Cell 1 holds the user id for the IDM and name columns, as in tru_grid.
            var iUserid =
                Convert.ToInt32(eleu_grid.Rows[e.RowIndex].Cells[1].Value);

            if (eleu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_eleuIDM")) e.Value = UidtoIDM(iUserid);
            if (eleu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_eleuName")) e.Value = UidtoName(iUserid);
            // Here the codes are "0" and "1", mapped to the same two sLang entries that tre_grid
            // uses for "01" and "02".
            if (eleu_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_eleuType")) {
                var str = e.Value.ToString();
                switch (str) {
                    case "0":
                        e.Value = sLang[65];
                        break;
                    case "1":
                        e.Value = sLang[64];
                        break;
                    default:
                        break;
                }
            }
        }
        // 전기공급기 출입이력
        private void elee_grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Cell 5 holds the raw IDM for this grid, one column left of the tre_grid layout.
            var idm = elee_grid.Rows[e.RowIndex].Cells[5].Value.ToString();
            if (elee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_eleeIDM")) {
                var s = "";
                var uid = IDMtoUid(idm);
                s = UidtoName(uid);
                if (s != "")
                    e.Value = s;
            }

            if (elee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_eleeLoc")) {
                var iUid = IDMtoUid(idm);
                // Location is looked up in eleu_grid's DataTable, column 7, by the first matching
                // uID.
                if (iUid != 0 && eleu_grid.Rows.Count > 0) {
                    var d = (System.Data.DataTable) eleu_grid.DataSource;
                    var drr = d.Select("uID = " + iUid);
                    System.Data.DataRow dr = null;

                    foreach (var drTemp in drr) {
                        dr = drTemp;
                        break;
                    }
                    if (dr != null) {
                        e.Value = dr[7].ToString();
                    }
                }
            }

            if (elee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_eleeTime")) {
                // Unlike tre_grid, the time comes from the cell's own value. The same
                // right-to-left inserts apply, so it must be at least 8 characters long.
                var str = e.Value.ToString();
                e.Value = str.Insert(8, ":").Insert(6, " ").Insert(4, "-").Insert(2, "-");
            }

            if (elee_grid.Columns[e.ColumnIndex].Name.Equals("gHeader_eleeType")) {
                var str = e.Value.ToString();
                // This grid uses "00" and "01". Other codes are left as stored.
                switch (str) {
                    case "00":
                        e.Value = sLang[65];
                        break;
                    case "01":
                        e.Value = sLang[64];
                        break;
                    default:
                        break;
                }
            }
        }

        // 전기공급기 관리자
        private void eleu_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A double-click on the header row gives RowIndex -1 and is ignored. Otherwise the
            // user window is shown with the row's user selected.
            if (e.RowIndex < 0) return;

            var iUserid =
                Convert.ToInt32(eleu_grid.Rows[e.RowIndex].Cells[1].Value);
            mUser.Focus();
            mUser.WindowState = FormWindowState.Normal;
            mUser.Select();
            mUser.SelectUser(iUserid);
        }
        // 전기공급기 관리자
        private void eleu_grid_SelectionChanged(object sender, EventArgs e) {
            var iC = eleu_grid.Rows.Count;
            for (var i = 0; i < iC; i++) {
                if (!eleu_grid.Rows[i].Selected) continue;
                // A stored type of "0" checks the master box. Any other value unchecks it.
                if (eleu_grid.Rows[i].Cells[7].Value.ToString() == "0")
                    eleu_chk_master.Checked = true;
                else
                    eleu_chk_master.Checked = false;
                // Cells 10 and 11 are read through FormattedValue, so they show the IDM and name
                // computed in eleu_grid_CellFormatting.
                eleu_text_IDM.Text = eleu_grid.Rows[i].Cells[10].FormattedValue.ToString();
                eleu_text_ploor.Text = eleu_grid.Rows[i].Cells[5].Value.ToString();
                eleu_text_Location.Text = eleu_grid.Rows[i].Cells[6].Value.ToString();
                eleu_text_name.Text = eleu_grid.Rows[i].Cells[11].FormattedValue.ToString();
                eleu_pic.Image = PictureSet(eleu_text_IDM.Text + "p.png");
                // The link row id from cell 0 becomes the target for this page's Save and Delete.
                wInfo.ullID = Convert.ToInt32(eleu_grid.Rows[i].Cells[0].Value);
                break;
            }
        }
        // 전기공급기 출입이력
        private void elee_grid_SelectionChanged(object sender, EventArgs e) {
            var iC = elee_grid.Rows.Count;
            for (var i = 0; i < iC; i++) {
                if (!elee_grid.Rows[i].Selected) continue;
                elee_text_Location.Text = elee_grid.Rows[i].Cells[8].FormattedValue.ToString();
                elee_text_time.Text = elee_grid.Rows[i].Cells[3].FormattedValue.ToString();
                elee_text_Idm.Text = elee_grid.Rows[i].Cells[5].Value.ToString();
                // Value and FormattedValue of cell 5 give the raw IDM and the looked-up name.
                // Equal texts mean no name was found, so the name box is cleared.
                elee_text_name.Text = elee_grid.Rows[i].Cells[5].FormattedValue.ToString();
                elee_text_ploor.Text = elee_grid.Rows[i].Cells[4].Value.ToString();
                elee_pic.Image = PictureSet(elee_text_Idm.Text + "p.png");
                if (elee_text_Idm.Text == elee_text_name.Text) elee_text_name.Text = "";
                // Cell 0 of the selected event row is kept as wInfo.eventID.
                wInfo.eventID = Convert.ToInt32(elee_grid.Rows[i].Cells[0].Value);
                break;
            }
        }

        // 전기공급기 신규
        private void ele_btn_New_Click(object sender, EventArgs e) {
            var f = new InputSn(this, "");
            var sSn = "";
            if (DialogResult.Yes == f.ShowDialog()) sSn = f.text;
            else return;

            // Electric supply units are type 5. A duplicate serial for the site is selected rather
            // than inserted again.
            if (mDB.GetLocks(wInfo.aptID, sSn, 5) == null) {
                var tD = mDB.GetLocks_Ele();
                var tR = tD.NewLocksRow();

                tR.aID = wInfo.aptID;
                tR.lSN = sSn;
                tR.lType = 5;
                tD.AddLocksRow(tR);
                var ds = new LocksTableAdapter();
                ds.Update(tD);
                ds.Dispose();

                tD.Dispose();
            }

            // The lID is fetched after any insert so the rebuilt list can be searched for it by
            // key.
            var iID = mDB.GetLocks(wInfo.aptID, sSn, 5).lID;
            var sLID = iID.ToString();

            ele_lst_sn.Items.Clear();
            var tDr = mDB.GetLocks_Ele(wInfo.aptID);

            foreach (var varDr in tDr)
                ele_lst_sn.Items.Add(varDr.lID.ToString(), varDr.lSN, 0);
            var iCnt = ele_lst_sn.Items.Count;
            for (var i = 0; i < iCnt; i++)
                if (ele_lst_sn.Items[i].Name == sLID) {
                    ele_lst_sn.Items[i].Selected = true;
                    wInfo.lockID = Convert.ToInt32(ele_lst_sn.Items[i].Name);
                    SelectSn();
                    return;
                }
        }
        // 전기공급기 저장
        private void ele_btn_Save_Click(object sender, EventArgs e) {
            if (wInfo.lockID == 0) return;
            // As on the TR page, only lName is updated, here from the location box.
            var tD = mDB.GetLockOne(wInfo.lockID);
            tD.lName = ele_text_Location.Text;
            var ds = new LocksTableAdapter();
            ds.Update(tD);
            ds.Dispose();
        }

        // 전기공급기 삭제
        private void ele_btn_Del_Click(object sender, EventArgs e) {
            // The confirmation comes first, then the lockID check. ele_lst_sn is rebuilt from the
            // type-5 list.
            if (DialogResult.Yes != MessageBox.Show(pLang[4], pLang[5], MessageBoxButtons.YesNo) || wInfo.lockID == 0)
                return;

            DeleteLockCon();

            ele_lst_storage.Items.Clear();
            ele_lst_sn.Items.Clear();

            var tD = mDB.GetLocks_Ele(wInfo.aptID);
            foreach (var tDrLock in tD)
                ele_lst_sn.Items.Add(tDrLock.lID.ToString(), tDrLock.lSN, 0);
            var iCnt = ele_lst_sn.Items.Count;
            if (iCnt > 0)
                ele_lst_sn.Items[0].Selected = true;
            else
                SelectSn();
        }

        // 전기공급기 사용자추가
        private void eleu_btn_New_Click(object sender, EventArgs e) {
            if (wInfo.lockID == 0)
                return;

            // eleNew holds the picked user until this page's save consumes it.
            var f = new SelectUser(this, wInfo.lockID);
            if (DialogResult.OK != f.ShowDialog()) return;

            eleu_text_IDM.Text = f.tIdm;
            eleu_text_Location.Text = "";
            eleu_text_name.Text = f.tName;
            // Floor and location are cleared so nothing from the previously selected row carries
            // into the new link.
            eleu_text_ploor.Text = "";
            eleNew = f.tuid;
            eleu_pic.Image = PictureSet("A");
        }
    }
}
