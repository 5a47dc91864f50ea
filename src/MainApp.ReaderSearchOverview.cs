/*
 * Handles an incoming value strD and either selects the user row whose card column matches it or
 * turns it into the shared event search text. It also filters each product's event grid by that
 * text. DT_Divide picks the path from wInfo.workDis. The search routines all read the serchText
 * field, which every search box writes and serchTextSetting copies back into all eight boxes. The
 * same partial class tracks USB connection state, changes the program password, shows per-product
 * door counts with links that switch tabs, and sorts the TB user grid by a column by writing that
 * column's displayed text into UllTemp2 and reloading the rows sorted on it.
 */
using System;
using System.Data;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Data.SQLite;
using System.Media;
using Microsoft.Win32;
using UsbLibrary;

namespace DataManager
{
    public partial class MainApp : Form
    {
        /// <summary>
        /// SetDisplayInfo is called before wInfo.workDis is read, so whatever it sets up is in
        /// place for the choice. A workDis of 0 looks strD up in the current user grid. Any other
        /// value only stores strD as the search text for the event grids.
        /// </summary>
        private void DT_Divide(string strD)
        {
            SetDisplayInfo();

            if (wInfo.workDis == 0) //작업구분이 채움일때
            {
                DT_fUll(strD);
            }
            else//작업구분이 이벤트일때
            {
                DT_fEvent(strD);
            }
        }

        // 채움
        private void DT_fUll(string strD)
        {
            // workType selects the product grid. Column 10 of every user grid shows the card ID.
            switch (wInfo.workType)
            {
                // Each case repeats the same scan on its own grid. A workType that matches no case
                // leaves every grid untouched and selects nothing.
                case CommandText.Tb_Table:
                    // The scan is linear, and the first row whose column 10 text equals strD
                    // exactly becomes selected and current. Making it current also scrolls it into
                    // view. The break leaves any later duplicate unselected. Example: strD "A1B2"
                    // matches a cell shown as "A1B2" but not "a1b2" or " A1B2". If no row matches,
                    // the grid's selection stays as it was.
                    int tbRow = tbu_grid.Rows.Count;
                    if (tbRow > 0)
                    {
                        for (int i = 0; i < tbRow; i++)
                        {
                            // FormattedValue is compared rather than Value, so the match is made
                            // against the text the grid displays after its own formatting.
                            if (tbu_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                tbu_grid[10, i].Selected = true;
                                tbu_grid.CurrentCell = tbu_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;
                case CommandText.IT_Table:
                    int itRow = itu_grid.Rows.Count;
                    if (itRow > 0)
                    {
                        for (int i = 0; i < itRow; i++)
                        {
                            if (itu_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                itu_grid[10, i].Selected = true;
                                itu_grid.CurrentCell = itu_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;
                case CommandText.Exe_Table:
                    int emRow = exeu_grid.Rows.Count;
                    if (emRow > 0)
                    {
                        for (int i = 0; i < emRow; i++)
                        {
                            if (exeu_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                exeu_grid[10, i].Selected = true;
                                exeu_grid.CurrentCell = exeu_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;
                case CommandText.Lock_Table: // Lock IT
                    int locRow = locku_grid.Rows.Count;
                    if (locRow > 0)
                    {
                        for (int i = 0; i < locRow; i++)
                        {
                            if (locku_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                locku_grid[10, i].Selected = true;
                                locku_grid.CurrentCell = locku_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;
                case CommandText.TR_Table://터치리더
                    // The touch reader grid gets the same exact-text scan. An empty grid skips the
                    // loop.
                    int truMi = tru_grid.Rows.Count;
                    if (truMi > 0)
                    {
                        for (int i = 0; i < truMi; i++)
                        {
                            if (tru_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                tru_grid[10, i].Selected = true;
                                tru_grid.CurrentCell = tru_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;
                case CommandText.Ele_Table: // 엘레베이터
                    int eleRow = eleu_grid.Rows.Count;
                    if (eleRow > 0)
                    {
                        for (int i = 0; i < eleRow; i++)
                        {
                            if (eleu_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                eleu_grid[10, i].Selected = true;
                                eleu_grid.CurrentCell = eleu_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;
                case CommandText.IM_Table: //E/K, I/M
                    int imRow = imu_grid.Rows.Count;
                    if (imRow > 0)
                    {
                        for (int i = 0; i < imRow; i++)
                        {
                            if (imu_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                imu_grid[10, i].Selected = true;
                                imu_grid.CurrentCell = imu_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;


                case CommandText.E5_Table: //E5000
                    // The E5000 user grid is searched the same way, and the first equal row wins.
                    int e5Row = e5u_grid.Rows.Count;
                    if (e5Row > 0)
                    {
                        for (int i = 0; i < e5Row; i++)
                        {
                            if (e5u_grid[10, i].FormattedValue.ToString() == strD)
                            {
                                e5u_grid[10, i].Selected = true;
                                e5u_grid.CurrentCell = e5u_grid[10, i];
                                break;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// 이벤트Row를 선택하면 컨텐츠영역에 이벤트의 내역이 해당 도어에 동기화 되어 보여진다
        /// </summary>
        /// <param name="strD">검색어</param>
        private void DT_fEvent(string strD)
        {
            // Event mode runs no filter here. It stores strD as the shared search text and mirrors
            // it into every search box, so filtering happens when the user next presses Enter or a
            // search button on an event tab.
            serchText = strD;
            serchTextSetting();
        }
        #region Ddevice 관리
        private void usbPort_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            // When the specified device arrives, the connection is marked up and rec_data is reset
            // to an empty string, so collection starts over from nothing.
            DT_Con = true;
            rec_data = "";
        }
        private void usbPort_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            // Removal only clears DT_Con. rec_data keeps its content until the next arrival resets
            // it.
            DT_Con = false;
        }
        private void MainApp_Activated(object sender, EventArgs e)
        {
            // This runs each time the form is activated, so usbStatus goes back to the usbAutoBind
            // value whenever the window regains focus.
            usbStatus = (int)enUsb.usbAutoBind;
        }
        #endregion

        #region TB급수_검색

        private void tbe_text_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts the search. Other keys just edit the box, and its TextChanged
            // handler keeps serchText in step.
            if (e.KeyCode == Keys.Return)
            {
                TB_Serch();//Serch 체크박스의 여부에 따라 이벤트 로딩
            }
        }
        private void tbe_btn_Serch_Click(object sender, EventArgs e)
        {
            // The button does the same as pressing Enter in the box.
            TB_Serch();
        }
        /// <summary>
        /// 이벤트 검색
        /// </summary>
        private void TB_Serch()
        {
            // This filters the TB event grid by serchText. With the checkbox cleared, the grid is
            // first reloaded from the database, so each search starts from the full event list.
            // With it checked, the reload is skipped and the filter runs over the rows already
            // shown, so successive searches narrow the result. Example: searching "A", then
            // checking the box and searching "7", keeps only rows that matched both.
            SBDataDataSet.EventsDataTable MyData, eveu;
            if (!tbe_chk_serch.Checked)
            {
                // When storID is 0, the events come from GetEventLock for wInfo.lockID. Otherwise
                // GetEvent loads them by storID. Either way TB_GridEve binds the result before
                // filtering.
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                }
                TB_GridEve(MyData);//TB 이벤트그리드 다시 로딩
            }
            // rowMax is read after the optional reload. An empty grid skips filtering entirely and
            // nothing is rebound.
            int rowMax = tbe_grid.Rows.Count;
            if (rowMax > 0)
            {
                // The grid's DataSource is used as a DataTable, so the deletions below act on the
                // table the grid is bound to. That same table is bound again at the end.
                DataTable tbData = (DataTable)tbe_grid.DataSource;
                // The current cell is cleared so that no row stays current while the pass below
                // deletes rows from under the grid.
                tbe_grid.CurrentCell = null;
                for (int i = 0; i < rowMax; i++)
                {
                    // A row is kept when serchText occurs anywhere in column 4's raw Value, in
                    // column 4's FormattedValue, or in column 8's FormattedValue. Each later test
                    // runs only if the earlier ones failed. Matching is a case-sensitive IndexOf,
                    // so an empty serchText matches every row and nothing is deleted. Example:
                    // Value 123456 with serchText "345" gives IndexOf 2, so the row stays.
                    bool sData = false;
                    if (tbe_grid[4, i].Value != null)
                    {
                        // Both the raw value and the formatted text are tried because grid
                        // formatting can make the displayed text differ from the value's
                        // ToString(). A hit in either keeps the row.
                        if (tbe_grid[4, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (tbe_grid[4, i].FormattedValue != null)
                        {
                            if (tbe_grid[4, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (tbe_grid[8, i].FormattedValue != null)
                        {
                            if (tbe_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        // After Delete, the grid bound to the table no longer shows the row, so
                        // the next row moves up to index i. Stepping i and rowMax back by one
                        // makes the loop test that index again instead of skipping it. Example:
                        // with 5 rows, deleting row 2 leaves rowMax at 4 and i comes back to 2.
                        tbData.Rows[i].Delete();
                        i--; rowMax--;
                    }
                }
                // The filtered table goes back through TB_GridEve, the same routine used for the
                // database load, so the grid is rebound with that routine's layout.
                TB_GridEve(tbData);
            }

        }
        #region 인터터치급수
        private void ite_text_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                IT_Serch();
            }
        }
        private void ite_btn_Serch_Click(object sender, EventArgs e)
        {
            IT_Serch();
        }
        /// <summary>
        /// 이벤트 검색
        /// </summary>
        private void IT_Serch()
        {
            // This is the same reload-then-filter as TB_Serch, run on the IT event grid with
            // ite_chk_serch deciding whether to reload. It tests column 4 first, then column 8.
            SBDataDataSet.EventsDataTable MyData, eveu;
            if (!ite_chk_serch.Checked)
            {
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                    IT_GridEve(MyData);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                    IT_GridEve(MyData);
                }
            }
            int rowMax = ite_grid.Rows.Count;
            if (rowMax > 0)
            {
                DataTable tbData = (DataTable)ite_grid.DataSource;
                // With no current cell, deleting the first rows doesn't move the grid's focus
                // through rows that are about to go.
                ite_grid.CurrentCell = null;
                for (int i = 0; i < rowMax; i++)
                {
                    bool sData = false;
                    if (ite_grid[4, i].Value != null)
                    {
                        if (ite_grid[4, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (ite_grid[4, i].FormattedValue != null)
                        {
                            if (ite_grid[4, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (ite_grid[8, i].FormattedValue != null)
                        {
                            if (ite_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        // Deleting and stepping back keeps rowMax equal to the grid's shrinking
                        // row count, so the loop ends after the last remaining row.
                        tbData.Rows[i].Delete();
                        i--; rowMax--;
                    }
                }
                IT_GridEve(tbData);
            }
        }
        #endregion

        #region 인터터치 엑시
        private void ime_text_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                IM_Serch();
            }
        }
        private void ime_btn_Serch_Click(object sender, EventArgs e)
        {
            IM_Serch();
        }
        /// <summary>
        /// 이벤트 검색
        /// </summary>
        private void IM_Serch()
        {
            // The IM event grid follows the same pattern, but the Value and FormattedValue tests
            // use column 5 instead of 4. Column 8's FormattedValue is still the last test.
            SBDataDataSet.EventsDataTable MyData, eveu;
            if (!ime_chk_serch.Checked)
            {
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                    IM_GridEve(MyData);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                    IM_GridEve(MyData);
                }
            }
            int rowMax = ime_grid.Rows.Count;
            if (rowMax > 0)
            {
                DataTable tbData = (DataTable)ime_grid.DataSource;
                ime_grid.CurrentCell = null;
                // Each row is tested against the same serchText. Because it is a substring test,
                // "12" keeps rows showing "112" or "1205" as well as "12".
                for (int i = 0; i < rowMax; i++)
                {
                    bool sData = false;
                    if (ime_grid[5, i].Value != null)
                    {
                        if (ime_grid[5, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (ime_grid[5, i].FormattedValue != null)
                        {
                            if (ime_grid[5, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (ime_grid[8, i].FormattedValue != null)
                        {
                            if (ime_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        tbData.Rows[i].Delete();
                        i--; rowMax--;
                    }
                }
                IM_GridEve(tbData);
            }
        }
        #endregion

        #region 인터터치 엑시
        private void exee_text_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Exe_Serch();
            }
        }
        private void exee_btn_Serch_Click(object sender, EventArgs e)
        {
            Exe_Serch();
        }
        /// <summary>
        /// 이벤트 검색
        /// </summary>
        private void Exe_Serch()
        {
            // The exe event search reloads through Exe_GridEve unless exee_chk_serch is checked.
            // It then keeps rows whose column 5 Value or FormattedValue, or column 8
            // FormattedValue, contains serchText.
            SBDataDataSet.EventsDataTable MyData, exeu;
            if (!exee_chk_serch.Checked)
            {
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                    Exe_GridEve(MyData);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                    Exe_GridEve(MyData);
                }
            }
            int rowMax = exee_grid.Rows.Count;
            if (rowMax > 0)
            {
                DataTable tbData = (DataTable)exee_grid.DataSource;
                exee_grid.CurrentCell = null;
                for (int i = 0; i < rowMax; i++)
                {
                    bool sData = false;
                    if (exee_grid[5, i].Value != null)
                    {
                        if (exee_grid[5, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (exee_grid[5, i].FormattedValue != null)
                        {
                            if (exee_grid[5, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (exee_grid[8, i].FormattedValue != null)
                        {
                            if (exee_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        tbData.Rows[i].Delete();
                        // Example: with 3 rows where only the last matches, rows 0 and 1 are
                        // deleted in turn at index 0, and rowMax drops 3 to 2 to 1. The loop then
                        // stops after keeping the single row.
                        i--; rowMax--;
                    }
                }
                Exe_GridEve(tbData);
            }
        }
        #endregion

        #region Lock IT
        private void locke_text_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Lock_Serch();
            }
        }
        private void locke_btn_Serch_Click(object sender, EventArgs e)
        {
            Lock_Serch();
        }
        /// <summary>
        /// 이벤트 검색
        /// </summary>
        private void Lock_Serch()
        {
            // The Lock IT event search tests column 4 and then column 8 like TB_Serch, with
            // locke_chk_serch deciding whether the grid is reloaded first.
            SBDataDataSet.EventsDataTable MyData, eveu;
            if (!locke_chk_serch.Checked)
            {
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                    Lock_GridEve(MyData);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                    Lock_GridEve(MyData);
                }
            }
            int rowMax = locke_grid.Rows.Count;
            if (rowMax > 0)
            {
                DataTable tbData = (DataTable)locke_grid.DataSource;
                locke_grid.CurrentCell = null;
                for (int i = 0; i < rowMax; i++)
                {
                    bool sData = false;
                    if (locke_grid[4, i].Value != null)
                    {
                        if (locke_grid[4, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (locke_grid[4, i].FormattedValue != null)
                        {
                            if (locke_grid[4, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (locke_grid[8, i].FormattedValue != null)
                        {
                            if (locke_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        tbData.Rows[i].Delete();
                        i--; rowMax--;
                    }
                }
                Lock_GridEve(tbData);
            }
        }
        #endregion
        #region 터치리더
        private void tre_text_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TR_Serch();
            }
        }
        private void tre_btn_Serch_Click(object sender, EventArgs e)
        {
            TR_Serch();
        }
        /// <summary>
        /// 이벤트 검색
        /// </summary>
        private void TR_Serch()
        {
            // The touch reader event search uses column 6 for the Value and FormattedValue tests,
            // then column 8.
            SBDataDataSet.EventsDataTable MyData, eveu;
            if (!tre_chk_serch.Checked)
            {
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                    TR_GridEve(MyData);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                    TR_GridEve(MyData);
                }
            }
            int rowMax = tre_grid.Rows.Count;
            if (rowMax > 0)
            {
                DataTable tbData = (DataTable)tre_grid.DataSource;
                tre_grid.CurrentCell = null;
                for (int i = 0; i < rowMax; i++)
                {
                    bool sData = false;
                    if (tre_grid[6, i].Value != null)
                    {
                        if (tre_grid[6, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (tre_grid[6, i].FormattedValue != null)
                        {
                            if (tre_grid[6, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (tre_grid[8, i].FormattedValue != null)
                        {
                            if (tre_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        tbData.Rows[i].Delete();
                        i--; rowMax--;
                    }
                }
                // If every row was deleted, an empty table is still rebound, leaving the grid with
                // no rows.
                TR_GridEve(tbData);
            }
        }
        #endregion

        #region 엘레베이터
        private void elee_text_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ele_Serch();
            }
        }
        private void elee_btn_Serch_Click(object sender, EventArgs e)
        {
            Ele_Serch();
        }
        /// <summary>
        /// 이벤트 검색
        /// </summary>
        private void Ele_Serch()
        {
            // The elevator event search uses column 5 for the first two tests, then column 8. Like
            // the others, it rebinds through its own GridEve routine.
            SBDataDataSet.EventsDataTable MyData, eveu;
            if (!elee_chk_serch.Checked)
            {
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                    Ele_GridEve(MyData);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                    Ele_GridEve(MyData);
                }
            }
            int rowMax = elee_grid.Rows.Count;
            if (rowMax > 0)
            {
                DataTable tbData = (DataTable)elee_grid.DataSource;
                elee_grid.CurrentCell = null;
                for (int i = 0; i < rowMax; i++)
                {
                    bool sData = false;
                    if (elee_grid[5, i].Value != null)
                    {
                        if (elee_grid[5, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (elee_grid[5, i].FormattedValue != null)
                        {
                            if (elee_grid[5, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (elee_grid[8, i].FormattedValue != null)
                        {
                            if (elee_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        tbData.Rows[i].Delete();
                        i--; rowMax--;
                    }
                }
                Ele_GridEve(tbData);
            }
        }
        #endregion

        /// <summary>
        /// This copies the shared serchText into all eight search boxes so every product tab shows
        /// the same term. Each assignment can raise that box's TextChanged handler, which writes
        /// the box text back to serchText and calls this method again. The text it writes already
        /// equals serchText, so the nested call only reassigns the same values.
        /// </summary>
        private void serchTextSetting()
        {
            tbe_text_Serch.Text = serchText;
            ite_text_Serch.Text = serchText;
            ime_text_Serch.Text = serchText;
            exee_text_Serch.Text = serchText;
            locke_text_Serch.Text = serchText;
            tre_text_Serch.Text = serchText;
            elee_text_Serch.Text = serchText;
            e5e_txt_Serch.Text = serchText;
        }

        private void tbe_text_Serch_TextChanged(object sender, EventArgs e)
        {
            // Typing in any box updates serchText from that box and mirrors it to the other seven.
            // No search runs until Enter or a search button is used.
            serchText = tbe_text_Serch.Text;
            serchTextSetting();
        }

        private void ite_text_Serch_TextChanged(object sender, EventArgs e)
        {
            serchText = ite_text_Serch.Text;
            serchTextSetting();
        }

        private void ime_text_Serch_TextChanged(object sender, EventArgs e)
        {
            serchText = ime_text_Serch.Text;
            serchTextSetting();
        }

        private void exee_text_Serch_TextChanged(object sender, EventArgs e)
        {
            serchText = exee_text_Serch.Text;
            serchTextSetting();
        }

        private void locke_text_Serch_TextChanged(object sender, EventArgs e)
        {
            serchText = locke_text_Serch.Text;
            serchTextSetting();
        }

        private void tre_text_Serch_TextChanged(object sender, EventArgs e)
        {
            serchText = tre_text_Serch.Text;
            serchTextSetting();
        }
        
        private void elee_text_Serch_TextChanged(object sender, EventArgs e)
        {
            serchText = elee_text_Serch.Text;
            serchTextSetting();
        }

        private void e5e_txt_Serch_TextChanged(object sender, EventArgs e)
        {
            // The E5000 box is named e5e_txt_Serch rather than following the _text_Serch pattern,
            // and it takes part in the same synchronisation.
            serchText = e5e_txt_Serch.Text;
            serchTextSetting();
        }

        /// <summary>
        /// E5000 이벤트 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void e5e_btn_Serch_Click(object sender, EventArgs e)
        {
            E5_Serch();
        }

        private void e5e_txt_Serch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                E5_Serch();
            }
        }
        /// <summary>
        /// The E5000 event search reloads through GetEventLock or GetEvent unless e5e_chk_serch is
        /// checked. It then applies the Value, FormattedValue and column 8 tests to e5e_grid and
        /// rebinds through E5_GridEve.
        /// </summary>
        private void E5_Serch()
        {
            SBDataDataSet.EventsDataTable MyData, eveu;
            if (!e5e_chk_serch.Checked)
            {
                if (wInfo.storID == 0)
                {
                    MyData = mDB.GetEventLock(wInfo.lockID);
                    E5_GridEve(MyData);
                }
                else
                {
                    MyData = mDB.GetEvent(wInfo.storID);
                    E5_GridEve(MyData);
                }
            }
            int rowMax = e5e_grid.Rows.Count;
            if (rowMax > 0)
            {
                DataTable tbData = (DataTable)e5e_grid.DataSource;
                e5e_grid.CurrentCell = null;
                for (int i = 0; i < rowMax; i++)
                {
                    bool sData = false;
                    if (e5e_grid[6, i].Value != null)
                    {
                        if (e5e_grid[6, i].Value.ToString().IndexOf(serchText) >= 0)
                        {
                            sData = true;
                        }
                    }
                    if (!sData)
                    {
                        if (e5e_grid[6, i].FormattedValue != null)
                        {
                            if (e5e_grid[6, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        if (e5e_grid[8, i].FormattedValue != null)
                        {
                            if (e5e_grid[8, i].FormattedValue.ToString().IndexOf(serchText) >= 0)
                            {
                                sData = true;
                            }
                        }
                    }
                    if (!sData)
                    {
                        tbData.Rows[i].Delete();
                        // Same step-back as in TB_Serch, using columns 6 (the card ID) and 8.
                        i--; rowMax--;
                    }
                }
                E5_GridEve(tbData);
            }
        }
        #endregion

        #region 프로그램 옵션 비밀번호 설정
        /// <summary>
        /// This changes the stored program password. The checks run in order, and each failure
        /// shows its own localized message and returns before anything is saved. All three boxes
        /// must be filled, t1 must match the stored password once uppercased, both new entries must
        /// be at least 6 characters, and t2 must equal t3.
        /// </summary>
        private void set_btn_acceptPw_Click(object sender, EventArgs e)
        {
            ADataDataSet.accountRow parolR = mDB.aGetPassOne();
            if (t1.Text == "" || t2.Text == "" || t3.Text == "")
            {
                MessageBox.Show(pLang[(int)ProgramIndex.non_txt_js]);
                return;
            }
            // The input is uppercased before comparing, and the new value is stored uppercased, so
            // letter case typed into t1 doesn't matter. For example, a stored "ABC123" accepts
            // "abc123".
            if (t1.Text.ToUpper() != parolR.aPW)
            {
                MessageBox.Show(pLang[(int)ProgramIndex.non_txt_pg]);
                return;
            }
            // Length is counted on the text as typed. "abc12" (5 characters) fails and "abc123"
            // (6) passes.
            if (t2.Text.Length < 6 || t3.Text.Length < 6)
            {
                MessageBox.Show(pLang[(int)ProgramIndex.non_txt6_pg]);
                return;
            }
            // This equality test is case-sensitive even though the saved value is uppercased
            // afterwards, so "abc123" and "ABC123" are rejected as different.
            if (t2.Text != t3.Text)
            {
                MessageBox.Show(pLang[(int)ProgramIndex.non_txt_cp]);
                return;
            }
            // The new password is written back on the same account row read at the start. A fresh
            // account table adapter does the Update and is disposed right after.
            parolR.aPW = t2.Text.ToUpper();
            ADataDataSetTableAdapters.accountTableAdapter acTa = new ADataDataSetTableAdapters.accountTableAdapter();
            acTa.Update(parolR);
            acTa.Dispose();

            MessageBox.Show(pLang[(int)ProgramIndex.ch_pn_end]);
            // The three boxes are emptied only after a successful save. On any earlier return,
            // what the user typed stays in place.
            t1.Text = "";
            t2.Text = "";
            t3.Text = "";
        }
        #endregion

        #region 잠금장치 출입문 링크-각각제품

        /// <summary>
        /// 아파트의 잠금장치가 바인딩 될때 Lock의 갯수만큼 초기화를 시작한다 <br/>
        /// 0을 기본키로 가져되면 오류발생 
        /// </summary>
        private void initLockList()
        {
            // This only runs with an apartment selected. With aptID 0 no lock queries are made and
            // the labels keep whatever text they had.
            if (wInfo.aptID != 0)
            {
                int tbC, itC, imC, itCL, trC, exeC, eleC, e5000C;
                // Eight queries run on every call, one per product type. Each count is the number
                // of lock rows returned for this apartment.
                tbC = mDB.GetLocks_TB(wInfo.aptID).Count;
                itC = mDB.GetLocks_IT(wInfo.aptID).Count;
                imC = mDB.GetLocks_IM(wInfo.aptID).Count;
                itCL = mDB.GetLocks_LockIT(wInfo.aptID).Count;
                trC = mDB.GetLocks_TR(wInfo.aptID).Count;
                exeC = mDB.GetLocks_Exe(wInfo.aptID).Count;
                eleC = mDB.GetLocks_Ele(wInfo.aptID).Count;
                e5000C = mDB.GetLocks_E5000(wInfo.aptID).Count;

                no_tbLink.Text = "i-TouchSlim TB - " + tbC.ToString() + sLang[(int)LangIndex.co_doors];
                no_exeLink.Text = "ITLOCK MaDoCa - " + imC.ToString() + sLang[(int)LangIndex.co_doors];
                no_imLink.Text = "i-TouchSlim MaDoKa/ exe - " + exeC.ToString() + sLang[(int)LangIndex.co_doors];
                no_itLink.Text = "ITLOCK PASSCA - " + itC.ToString() + sLang[(int)LangIndex.co_doors];
                // Each label shows a product name, a count and the localized co_doors suffix. For
                // example, 4 LOCK IT locks give "LOCK IT - 4" followed by that suffix.
                no_lockLink.Text = "LOCK IT - " + itCL.ToString() + sLang[(int)LangIndex.co_doors];
                no_trLink.Text = "TouchReader - " + trC.ToString() + sLang[(int)LangIndex.co_doors];
                no_eleLink.Text = "ELEVATOR - " + eleC.ToString() + sLang[(int)LangIndex.co_doors];
                no_e5Link.Text = "E5000 - " + e5000C.ToString() + sLang[(int)LangIndex.co_doors];
            }
        }

        #region TB 도어 링크버튼 이벤트
        /// <summary>
        /// The label and the picture next to it share one action. With an apartment selected, it
        /// jumps to tab index 1. Otherwise it shows the non_aptS message and stays on the current
        /// tab.
        /// </summary>
        private void no_tbLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 1;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        private void no_tbPic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 1;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion
        #region i-Touch Passca 도어 링크버튼 이벤트
        /// <summary>
        /// This label and picture pair switches to tab index 2 under the same aptID check.
        /// </summary>
        private void no_itLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        private void no_itPic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion
        #region i-Touch exe/it 도어 링크버튼 이벤트
        /// <summary>
        /// This pair switches to tab index 3 when an apartment is selected.
        /// </summary>
        private void no_exeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 3;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        private void no_exePic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 3;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion
        #region i-Touch Madoka / exe 도어 링크버튼 이벤트

        /// <summary>
        /// This pair switches to tab index 4 when an apartment is selected.
        /// </summary>
        private void no_imLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 4;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        private void no_imPic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 4;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion
        #region LOCK IT 도어 링크버튼 이벤트
        /// <summary>
        /// The LOCK IT pair switches to tab index 5.
        /// </summary>
        private void no_lockLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        private void no_lockPic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion
        #region 터치리더 도어 링크버튼 이벤트
        /// <summary>
        /// The touch reader pair switches to tab index 6.
        /// </summary>
        private void no_trLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 6;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        private void no_trPic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 6;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion
        #region 엘레베이터 도어 링크버튼 이벤트
        /// <summary>
        /// The elevator pair switches to tab index 7.
        /// </summary>
        private void no_eleLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 7;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        private void no_elePic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 7;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion
        #region E5000 이트 도어 링크버튼 이벤트
        /// <summary>
        /// The E5000 pair jumps to tab index 10, so none of these links uses indices 8 and 9.
        /// </summary>
        private void no_e5Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 10;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }

        }
        private void no_e5Pic_Click(object sender, EventArgs e)
        {
            if (wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 10;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        #endregion

        #endregion

        #region UsbMonitor
        /// <summary>
        /// The handlers for any device arriving or leaving are empty. Only the specified-device
        /// handlers above change DT_Con.
        /// </summary>
        private void usbPort_OnDeviceArrived(object sender, EventArgs e)
        {
        }

        private void usbPort_OnDeviceRemoved(object sender, EventArgs e)
        {
        }
        #endregion

        #region 종료
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// This reloads the current lock's UserLinkLock rows and binds them to sGrid sorted on
        /// ullTemp2. Each call flips the direction through sdType: when sdType is true it sorts
        /// ascending and sets it false, so the next call sorts descending. ToTable copies the
        /// sorted view into a new DataTable, so the grid receives the rows already in sorted order.
        /// </summary>
        public void setSortGrid(DataGridView sGrid)
        {
            long timeSta = DateTime.Now.Ticks;

            SBDataDataSet.UserLinkLockDataTable usertableSt = mDB.GetUll(wInfo.lockID);

            if (sdType)
            {
                usertableSt.DefaultView.Sort = "ullTemp2 asc";
                sdType = false;
            }
            else
            {
                usertableSt.DefaultView.Sort = "ullTemp2 desc";
                sdType = true;
            }

            DataTable dt = usertableSt.DefaultView.ToTable();

            sGrid.DataSource = dt;

            // Ticks are 100-nanosecond units, so dividing by 10,000,000 gives seconds. For
            // example, 2,500,000 ticks print as 0.25.
            long timeEnd = DateTime.Now.Ticks;
            Console.WriteLine("TB u 바인딩 :{0} sec", ((timeEnd - timeSta) / 10000000.0));
        }
        /// <summary>
        /// Sorting by column 10 or 11 goes through the database. The column's displayed text is
        /// copied into UllTemp2 for the grid's rows, then setSortGrid reloads and sorts on it. A
        /// click on any other column does nothing here.
        /// </summary>
        private void tbu_grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.ColumnIndex == 10)
            {
                SBDataDataSetTableAdapters.UserLinkLockTableAdapter UllTable = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                // The adapter is used only for its connection. The explicit begin and commit wrap
                // all the updates in one SQLite transaction instead of one transaction per
                // statement.
                UllTable.Connection.Open();

                SQLiteCommand myCommand = new SQLiteCommand("begin", UllTable.Connection);
                myCommand.ExecuteNonQuery();

                // UllTemp2 is emptied for every row of the current lock first. That way, rows
                // whose cell is blank get an empty sort key rather than one left from an earlier
                // sort.
                myCommand.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid ==" + wInfo.lockID.ToString();
                myCommand.ExecuteNonQuery();

                int gridrow = tbu_grid.Rows.Count;

                for (int i = 0; i < gridrow; i++)
                {
                    // Only non-empty cells are written, matched to the table by the row's ullid in
                    // column 0. The parameters are cleared before each row so the previous row's
                    // values don't carry over.
                    if (tbu_grid[10, i].FormattedValue.ToString() != "")
                    {
                        myCommand.CommandText = "update UserLinkLock set UllTemp2 = @ullTemp2 where ullid == @ullid";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@ullTemp2", tbu_grid[10, i].FormattedValue.ToString());
                        myCommand.Parameters.AddWithValue("@ullid", tbu_grid[0, i].Value.ToString());
                        myCommand.ExecuteNonQuery();
                    }
                }

                myCommand.Parameters.Clear();
                myCommand.CommandText = "commit";
                myCommand.ExecuteNonQuery();

                // The connection is closed before setSortGrid runs, and setSortGrid loads the rows
                // again through GetUll.
                UllTable.Connection.Close();

                setSortGrid(tbu_grid);

            }
            else if (e.ColumnIndex == 11)
            {
                // Column 11 repeats the same steps with that column's text as the sort key.
                // Consecutive clicks on either column alternate direction through the shared
                // sdType flag. For example, if column 10 just sorted ascending, the next click on
                // column 11 sorts descending.
                SBDataDataSetTableAdapters.UserLinkLockTableAdapter UllTable = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                UllTable.Connection.Open();

                SQLiteCommand myCommand = new SQLiteCommand("begin", UllTable.Connection);
                myCommand.ExecuteNonQuery();

                myCommand.CommandText = "update UserLinkLock set UllTemp2 = \"\" where lid ==" + wInfo.lockID.ToString();
                myCommand.ExecuteNonQuery();

                int gridrow = tbu_grid.Rows.Count;

                for (int i = 0; i < gridrow; i++)
                {
                    if (tbu_grid[11, i].FormattedValue.ToString() != "")
                    {
                        myCommand.CommandText = "update UserLinkLock set UllTemp2 = @ullTemp2 where ullid == @ullid";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@ullTemp2", tbu_grid[11, i].FormattedValue.ToString());
                        myCommand.Parameters.AddWithValue("@ullid", tbu_grid[0, i].Value.ToString());
                        myCommand.ExecuteNonQuery();
                    }
                }

                myCommand.Parameters.Clear();
                myCommand.CommandText = "commit";
                myCommand.ExecuteNonQuery();

                UllTable.Connection.Close();

                setSortGrid(tbu_grid);

            }
        }
    }
}
