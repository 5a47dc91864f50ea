/*
 * Exports the card or event list of one lock to a file in a folder the user picks. The output is
 * either a CSV sheet copied from the main window's grids, or a fixed-slot text listing read from
 * the database. The caller builds the form with the main window and a format switch, and all work
 * starts when the form loads. initWork first copies the selected lock, device table and card/event
 * mode from main.wInfo, and ValidWork then rejects event data for text output. On the CSV path, a
 * per-device builder fills the shared prn_Subject and prn_Contents arrays, which CsvFolderSel and
 * CsvPrintOut write as Shift_JIS. On the text path, TxtFolderSel picks the folder first and
 * txtSelect then hands off to a per-device writer that produces ASCII.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace DataManager
{
	/// <summary>
	/// ManageToFile에 대한 요약 설명입니다.
	/// </summary>
	public class ManageToFile : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owning window and the single source of input: wInfo for the selection, mDB and uinfoDT
		/// for records, the per-device grids for CSV rows, and the sLang/pLang string tables for
		/// every caption and message.
		/// </summary>
		MainApp main;

		/// <summary>
		/// Filled from main.wInfo.workType in initWork and compared against the CommandText table
		/// constants to choose the device-specific builder or writer.
		/// </summary>
		int workLock	= -1;	// I-TOUCH, SAC-LOCK
		/// <summary>
		/// Filled from main.wInfo.lockID; passed to GetLockOne for the serial number and to GetUll
		/// for the cards linked to the lock.
		/// </summary>
		int LockID		= -1;	// 기본키
		/// <summary>
		/// Filled from main.wInfo.workDis; 0 selects the card builders and any other value selects
		/// the event builders, while the value 1 also makes ValidWork refuse text output.
		/// </summary>
		int workType	= -1;	// 카드, 이벤트

		/// <summary>
		/// Minute-resolution stamp: the year, then month, day, hour and minute, each as two digits
		/// with no separators, so a four-digit year gives 12 characters; only the CSV file names
		/// use it.
		/// </summary>
		string nowDate;
		
		/// <summary>
		/// ManageToFile_Load treats any nonzero value as text, while ValidWork tests for exactly 1.
		/// </summary>
		int swCorT = 0;			// csv또는 txt 선택 0:csv, 1:txt
		/// <summary>
		/// Holds only the extension after Load; each builder, or TxtFolderSel, then prepends the
		/// prefix, serial and (for CSV) the stamp. On the text path TxtFolderSel later overwrites
		/// it with the chosen folder, which the text writers then pass to explorer.exe.
		/// </summary>
		string fileName = "";

		/// <summary>
		/// Five heading lines for the CSV; CsvPrintOut appends commas to them in place, so they
		/// hold a finished layout only for one write.
		/// </summary>
		string[] prn_Subject;
		/// <summary>
		/// Flattened row-major table: the first `lines` entries are column captions, followed by
		/// exactly `lines` entries per grid row. CsvPrintOut emits every slot, so the length must
		/// equal (rows + 1) × lines.
		/// </summary>
		string[] prn_Contents;
		/// <summary>
		/// Write cursor into prn_Contents; each builder resets it to 0, and after filling it equals
		/// the array length.
		/// </summary>
		int conCnt = 0;
		/// <summary>
		/// Folder picker shared by the CSV and text paths; the file name is appended to its
		/// SelectedPath.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog findDlg;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer constructor; main stays unset here, and the Load handler reads main, so only
		/// the two-argument constructor prepares the form for use.
		/// </summary>
		public ManageToFile()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		/// <summary>
		/// CorT is the format switch copied to swCorT: 0 writes CSV, and any other value writes
		/// text.
		/// </summary>
		public ManageToFile(MainApp m, int CorT)
		{
			InitializeComponent();
			main = m;
			swCorT = CorT;
		}

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components are disposed only on an explicit Dispose, not from the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Load handler wired in InitializeComponent; initWork must run before ValidWork, because
		/// the check reads workType and swCorT.
		/// </summary>
		private void ManageToFile_Load(object sender, System.EventArgs e)
		{
			// 예외적 상황 처리
			initWork();
			// ValidWork has already closed the form on refusal, so Load returns without opening
			// any folder dialog.
			if(!ValidWork()) return;
			// 파일 확장자 선택 후 이동
			if(swCorT == 0) {	// 0 = csv
				// Only the extension is stored here; the CSV builder later turns ".csv" into, for
				// example, "C" + serial + "_" + stamp + ".csv".
				fileName = ".csv";
				csvSelect();
			} else {
				fileName = ".txt";
				// The text path has no per-mode builder: ValidWork lets only card mode (or a
				// workType other than 1) reach here, and TxtFolderSel always uses the "C" prefix.
				TxtFolderSel();
			}
		}

		// 최초 선정 정보
		private void initWork() {
			// The names are crossed over: the device table comes from wInfo.workType and the
			// card/event mode comes from wInfo.workDis.
			workLock	= main.wInfo.workType;
			workType	= main.wInfo.workDis;

			// Each part after the year uses "d2", so a month of 3 becomes "03" and a minute of 5
			// becomes "05".
			nowDate		= DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + 
						DateTime.Now.Hour.ToString("d2") + DateTime.Now.Minute.ToString("d2");

			// Read once per load; every later database call in this form uses this key.
			this.LockID		= main.wInfo.lockID;
		}

		// 예외적 상황 처리
		private bool ValidWork() {
			// 이벤트 정보로 파일 작성시 오류 처리
			if((swCorT == 1 && workType == 1)) {
				// Text export of event data is refused with a pLang message, and the form is
				// closed from inside the Load handler.
				MessageBox.Show(main.pLang[35]);
				this.Close();
				return false;
			}
			return true;
		}

		#region Csv File Creat PART ===============================================
		// Csv File Write
		private void csvSelect() {
			// 0 selects card data; every other workType value selects event data.
			if(workType == 0) {
				csvCardSelect();
			} else {
				csvEventSelect();
			}
		}

		/// <summary>
		/// Dispatches on the device table to the card builder for that device; an unknown workLock
		/// writes nothing and leaves the form open.
		/// </summary>
		private void csvCardSelect() {
			switch(this.workLock) {
				case CommandText.Tb_Table:	TB_cDataSet(); break;
				case CommandText.IT_Table: IT_cDataSet(); break;
				case CommandText.Exe_Table: EXE_cDataSet(); break;
				case CommandText.Lock_Table: LOCK_cDataSet(); break;
				case CommandText.TR_Table: TR_cDataSet(); break;
				case CommandText.Ele_Table: ELE_cDataSet(); break;
				case CommandText.IM_Table: IM_cDataSet(); break;

				case CommandText.E5_Table: E5_cDataSet(); break;
				default: break;
			}
		}

		/// <summary>
		/// Same dispatch as csvCardSelect, but to the event builders; an unmatched workLock again
		/// writes nothing.
		/// </summary>
		private void csvEventSelect() {
			switch(this.workLock) {
				case CommandText.Tb_Table:	TB_eDataSet(); break;
				case CommandText.IT_Table: IT_eDataSet(); break;
				case CommandText.Exe_Table: EXE_eDataSet(); break;
				case CommandText.Lock_Table: LOCK_eDataSet(); break;
				case CommandText.TR_Table: TR_eDataSet(); break;
				case CommandText.Ele_Table: ELE_eDataSet(); break;
				case CommandText.IM_Table: IM_eDataSet(); break;

				case CommandText.E5_Table: E5_eDataSet(); break;
				default : break;
			}
		}

		/// <summary>
		/// Card CSV for the TB table. Like every builder, it fills prn_Subject and prn_Contents
		/// from the grid now shown in the main window, then passes the column count to
		/// CsvFolderSel.
		/// </summary>
		private void TB_cDataSet() {
			SBDataDataSet.LocksRow aRow	= main.mDB.GetLockOne(LockID);
			// The apartment row supplies only aName, shown on the last heading line.
			SBDataDataSet.AptRow mRow	= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable = main.mDB.GetUll(LockID);

			// "C" marks card output; for example, serial 123 gives "C123_" followed by the
			// 12-digit stamp and ".csv".
			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;
			
			// The row count is taken from the visible grid, not from the database, so the CSV
			// matches what the user sees.
			int dt_cnt = main.tbu_grid.Rows.Count;
			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "i-Touch Slim TB";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			// Heading line built from two sLang pieces around the row count.
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			// 3 columns: with 2 grid rows the array holds 3 caption cells plus 6 data cells, 9 in
			// all, which is 3 full lines.
			int dt_float = dt_cnt * 3;
			prn_Contents = new string[dt_float + 3];
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];
			for(int i = 0; i < dt_cnt; i++) {
				// DataGridView indexing is [column, row]; columns 10 and 11 are written as
				// displayed (FormattedValue).
				prn_Contents[conCnt++] = main.tbu_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tbu_grid[11,i].FormattedValue.ToString();
				// Column 7 is written from its raw Value instead of its displayed text.
				prn_Contents[conCnt++] = main.tbu_grid[7,i].Value.ToString();
			}
			// The argument must equal the number of cells per row written above, or CsvPrintOut
			// breaks lines in the wrong places.
			CsvFolderSel(3);
		}

		/// <summary>
		/// Event CSV for the TB table, with 4 columns taken from tbe_grid.
		/// </summary>
		private void TB_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.tbe_grid.Rows.Count;
			
			// "E" marks event output; the rest of the name matches the card form.
			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "i-Touch Slim TB";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			// 4 columns: captions plus 4 cells per grid row.
			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];

			// contents
			// ""세부분류"", ""UID"", ""일시"", ""메시지""
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				// Grid columns are written in the order 3, 4, 8, 5, so the file's column order
				// differs from the grid's.
				prn_Contents[conCnt++] = main.tbe_grid[3,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tbe_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tbe_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tbe_grid[5,i].FormattedValue.ToString();
			}
			// 4 matches the cells per row written above.
			CsvFolderSel(4);
		}

		/// <summary>
		/// Card CSV for the IT table; same layout as TB_cDataSet, but with itu_grid and a different
		/// model caption.
		/// </summary>
		private void IT_cDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			// Row count of itu_grid sets both the heading count and the array size.
			int dt_cnt = main.itu_grid.Rows.Count;
			
			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "IT LOCK PASSCA";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 3;
			prn_Contents = new string[dt_float + 3];
			// contents
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.itu_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.itu_grid[11,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.itu_grid[7,i].Value.ToString();
			}
			CsvFolderSel(3);
		}

		/// <summary>
		/// Event CSV for the IT table; same 4-column layout and grid columns as TB_eDataSet, read
		/// from ite_grid.
		/// </summary>
		private void IT_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.ite_grid.Rows.Count;
			
			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "IT LOCK PASSCA";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];
			// contents
			// ""세부분류"", ""UID"", ""일시"", ""메시지""
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.ite_grid[3,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.ite_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.ite_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.ite_grid[5,i].FormattedValue.ToString();
			}
			CsvFolderSel(4);
		}

		/// <summary>
		/// Card CSV for the Exe table, with 4 columns; the grid's column 7 comes first, and column
		/// 8 is written raw at the end.
		/// </summary>
		private void EXE_cDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.exeu_grid.Rows.Count;
			
			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "i-Touch Slim MADOKA";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			// 4 columns, so (rows + 1) × 4 cells.
			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];
			// contents
			// ""UID/IC-ID"", ""카드구분"", ""일시"", ""메시지""
			prn_Contents[conCnt++] = main.sLang[49];
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];
			
			for(int i = 0; i < dt_cnt; i++) {
				// The order is grid columns 7, 10, 11, then 8 raw, matching the four captions
				// above.
				prn_Contents[conCnt++] = main.exeu_grid[7,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.exeu_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.exeu_grid[11,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.exeu_grid[8,i].Value.ToString();
			}
			CsvFolderSel(4);
		}

		/// <summary>
		/// Event CSV for the Exe table, with 4 columns read from exee_grid columns 4, 5, 8, 7.
		/// </summary>
		private void EXE_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.exee_grid.Rows.Count;
			
			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "i-Touch Slim MADOKA";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];
			// contents
			// ""세부분류"", ""UID"", ""일시"", ""메시지""
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				// These grid columns differ from the TB/IT event grids (3, 4, 8, 5).
				prn_Contents[conCnt++] = main.exee_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.exee_grid[5,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.exee_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.exee_grid[7,i].FormattedValue.ToString();
			}
			CsvFolderSel(4);
		}

		/// <summary>
		/// Card CSV for the Lock table, with 4 columns; column 6 leads, and column 7 is written
		/// raw.
		/// </summary>
		private void LOCK_cDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.locku_grid.Rows.Count;
			
			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "LOCK IT";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			// 4 columns: captions plus 4 cells per locku_grid row.
			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];
			// contents
			prn_Contents[conCnt++] = main.sLang[46];
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];

			for(int i = 0; i < dt_cnt; i++) {
				// Column order is 6, 10, 11, then 7 raw.
				prn_Contents[conCnt++] = main.locku_grid[6,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.locku_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.locku_grid[11,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.locku_grid[7,i].Value.ToString();
			}
			CsvFolderSel(4);
		}

		/// <summary>
		/// Event CSV for the Lock table; same grid columns as TB_eDataSet, read from locke_grid.
		/// </summary>
		private void LOCK_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.locke_grid.Rows.Count;
			
			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "LOCK IT";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];
			// contents
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.locke_grid[3,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.locke_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.locke_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.locke_grid[5,i].FormattedValue.ToString();
			}
			CsvFolderSel(4);
		}

		/// <summary>
		/// Card CSV for the TR table, with 5 columns; grid columns 5 and 6 are added in front of
		/// the usual three.
		/// </summary>
		private void TR_cDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.tru_grid.Rows.Count;
			
			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "Touch Reader";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			// 5 columns, so with 10 rows the array has 55 cells.
			int dt_float = dt_cnt * 5;
			prn_Contents = new string[dt_float + 5];
			// contents
			prn_Contents[conCnt++] = main.sLang[51];
			prn_Contents[conCnt++] = main.sLang[52];
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.tru_grid[5,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tru_grid[6,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tru_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tru_grid[11,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tru_grid[7,i].Value.ToString();
			}
			CsvFolderSel(5);
		}

		/// <summary>
		/// Event CSV for the TR table, with 6 columns read from tre_grid columns 3, 4, 5, 6, 8, 7.
		/// </summary>
		private void TR_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.tre_grid.Rows.Count;
			
			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "Touch Reader";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;

			conCnt = 0;

			// 6 columns, so the captions take the first six cells.
			int dt_float = dt_cnt * 6;
			prn_Contents = new string[dt_float + 6];
			// contents
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[51];
			prn_Contents[conCnt++] = main.sLang[52];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.tre_grid[3,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tre_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tre_grid[5,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tre_grid[6,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tre_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.tre_grid[7,i].FormattedValue.ToString();
			}
			CsvFolderSel(6);
		}

		/// <summary>
		/// Card CSV for the Ele table, with 5 columns; columns 5 and 6 are written raw, while
		/// columns 10, 11 and 7 are written as displayed.
		/// </summary>
		private void ELE_cDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.eleu_grid.Rows.Count;

			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "Elevator";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 5;
			prn_Contents = new string[dt_float + 5];
			// contents
			prn_Contents[conCnt++] = main.sLang[53];
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				// Column 5 is written raw as the first cell, followed by 10 and 11 as displayed, 6
				// raw and 7 as displayed.
				prn_Contents[conCnt++] = main.eleu_grid[5,i].Value.ToString();
				prn_Contents[conCnt++] = main.eleu_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.eleu_grid[11,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.eleu_grid[6,i].Value.ToString();
				prn_Contents[conCnt++] = main.eleu_grid[7,i].FormattedValue.ToString();
			}
			CsvFolderSel(5);
		}

		/// <summary>
		/// Event CSV for the Ele table, with 5 columns read from elee_grid columns 3, 4, 5, 8, 6.
		/// </summary>
		private void ELE_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.elee_grid.Rows.Count;

			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "Elevator";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 5;
			prn_Contents = new string[dt_float + 5];
			// contents
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[53];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.elee_grid[3,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.elee_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.elee_grid[5,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.elee_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.elee_grid[6,i].FormattedValue.ToString();
			}
			CsvFolderSel(5);
		}


		/// <summary>
		/// Card CSV for the IM table; same column layout as EXE_cDataSet, read from imu_grid.
		/// </summary>
		private void IM_cDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.imu_grid.Rows.Count;
			
			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "IT LOCK MADOCA";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];
			// contents
			// ""UID"", ""카드구분"", ""일시"", ""메시지""
			prn_Contents[conCnt++] = main.sLang[49];
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.imu_grid[7,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.imu_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.imu_grid[11,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.imu_grid[8,i].Value.ToString();
			}
			CsvFolderSel(4);
		}

		/// <summary>
		/// Event CSV for the IM table; same grid columns as EXE_eDataSet, read from ime_grid.
		/// </summary>
		private void IM_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.ime_grid.Rows.Count;
			
			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "IT LOCK MADOCA";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 4;
			prn_Contents = new string[dt_float + 4];
			// contents
			// ""세부분류"", ""UID"", ""일시"", ""메시지""
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.ime_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.ime_grid[5,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.ime_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.ime_grid[7,i].FormattedValue.ToString();
			}
			CsvFolderSel(4);
		}

		/// <summary>
		/// Card CSV for the E5 table, with 5 columns; columns 4, 5 and 7 are written raw, and 10
		/// and 11 as displayed.
		/// </summary>
		private void E5_cDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			fileName = "C" + aRow.lSN + "_" + nowDate + fileName;

			int dt_cnt = main.e5u_grid.Rows.Count;
			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[80];
			prn_Subject[1] = "E5000";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[81] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			int dt_float = dt_cnt * 5;
			prn_Contents = new string[dt_float + 5];
			// ""UID"",""IC-ID"", ""카드구분"", ""일시"", ""메시지""

			prn_Contents[conCnt++] = main.sLang[51];
			prn_Contents[conCnt++] = main.sLang[52];
			prn_Contents[conCnt++] = main.sLang[39];
			prn_Contents[conCnt++] = main.sLang[40];
			prn_Contents[conCnt++] = main.sLang[41];

			for(int i = 0; i < dt_cnt; i++) {
				// The first two cells come straight from the underlying values of grid columns 4
				// and 5.
				prn_Contents[conCnt++] = main.e5u_grid[4,i].Value.ToString();
				prn_Contents[conCnt++] = main.e5u_grid[5,i].Value.ToString();
				prn_Contents[conCnt++] = main.e5u_grid[10,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.e5u_grid[11,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.e5u_grid[7,i].Value.ToString();
			}
			CsvFolderSel(5);
		}

		/// <summary>
		/// Event CSV for the E5 table; same 6-column layout as TR_eDataSet, read from e5e_grid.
		/// </summary>
		private void E5_eDataSet() {
			SBDataDataSet.LocksRow aRow					= main.mDB.GetLockOne(LockID);
			SBDataDataSet.AptRow mRow					= main.mDB.GetApt(Convert.ToInt32(aRow.aID));
			SBDataDataSet.UserLinkLockDataTable ullTable= main.mDB.GetUll(LockID);

			int dt_cnt = main.e5e_grid.Rows.Count;

			fileName = "E" + aRow.lSN + "_" + nowDate + fileName;

			prn_Subject = new string[5];
			prn_Subject[0] = main.sLang[82];
			prn_Subject[1] = "E5000";
			prn_Subject[2] = "(SN:" + aRow.lSN + ")";
			prn_Subject[3] = main.sLang[84] + dt_cnt.ToString() + main.sLang[78];
			prn_Subject[4] = main.sLang[85] + mRow.aName;
			
			conCnt = 0;

			// 6 columns, so (rows + 1) × 6 cells.
			int dt_float = dt_cnt * 6;
			prn_Contents = new string[dt_float + 6];
			prn_Contents[conCnt++] = main.sLang[83];
			prn_Contents[conCnt++] = main.sLang[51];
			prn_Contents[conCnt++] = main.sLang[52];
			prn_Contents[conCnt++] = main.sLang[56];
			prn_Contents[conCnt++] = main.sLang[41];
			prn_Contents[conCnt++] = main.sLang[46];

			for(int i = 0; i < dt_cnt; i++) {
				prn_Contents[conCnt++] = main.e5e_grid[3,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.e5e_grid[4,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.e5e_grid[5,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.e5e_grid[6,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.e5e_grid[8,i].FormattedValue.ToString();
				prn_Contents[conCnt++] = main.e5e_grid[7,i].FormattedValue.ToString();
			}
			CsvFolderSel(6);
		}

		#region ===CSVPrintOut===
		/// <summary>
		/// Asks for the target folder; `lines` is the number of columns per CSV row, passed on
		/// unchanged.
		/// </summary>
		private void CsvFolderSel(int lines) {
			// Cancelling shows a pLang message and closes the form without writing.
			if(findDlg.ShowDialog() == DialogResult.OK) {
				// 대화상자의 선택 경로 파일명 (생성 파일 포함)
				string filePath = findDlg.SelectedPath + "\\" + fileName;
				// The path is the chosen folder plus the name the builder assembled.
				CsvPrintOut(filePath, lines);
			} else {
				// pLang[36] is the message shown each time the user backs out of an export.
				MessageBox.Show(main.pLang[36]);
				this.Close();
			}
		}

		/// <summary>
		/// Writes the heading lines and the flattened table to filePath, after confirming any
		/// overwrite, and then closes the form.
		/// </summary>
		private void CsvPrintOut(string filePath, int lines) {
			//File로 선언합시다.
			System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
			// Cleared whenever the user declines the overwrite or the old file cannot be deleted;
			// only a true value leads to writing.
			bool sucChk = true;

			// 파일의 존재 여부를 체크 해서....
			if(fi.Exists) {
				// 파일이 존재한다면 재작성 확인!!
				if(DialogResult.Yes == MessageBox.Show( main.pLang[37] + fileName + main.pLang[38] + "\r\n" + main.pLang[39],
					main.pLang[5], MessageBoxButtons.YesNo)) {
					// A delete failure shows the exception text and closes the form instead of
					// writing.
					try {
						// 기존 파일 삭제
						fi.Delete();
					} catch(System.Exception e) {
						// Marking the failure keeps the write block below from running against the
						// undeleted file.
						sucChk = false;
						MessageBox.Show(e.Message);
						this.Close();
					}
				} else {
					// Declining the overwrite keeps the existing file untouched.
					sucChk = false;
					MessageBox.Show(main.pLang[36]);
					this.Close();
				}
			}
			// Reached when no file existed, or after the existing one was deleted.
			if(sucChk) {
				// 저장소 생성
				System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
				fs.Flush();

				//subject = |.. | .. | .. | .. | .. |
				for(int i = 1; i < lines; i++) {
					// Each heading line gets lines − 1 commas so it spans the same number of cells
					// as the table; with 4 columns, "x" becomes "x,,,".
					prn_Subject[0]	+= ",";
					prn_Subject[1]	+= ",";
					prn_Subject[2]	+= ",";
					prn_Subject[3]	+= ",";
					prn_Subject[4]	+= ",";
				}
				// The headings are joined with CRLF line ends, ahead of the table.
				StringBuilder sb = new StringBuilder(prn_Subject[0] + "\r\n" +
					prn_Subject[1] + "\r\n" + prn_Subject[2] + "\r\n" + prn_Subject[3] + "\r\n" + prn_Subject[4] + "\r\n");
				//content = |... , ... , ... , ... , ... |
				int i_val = 0;
				// Walks the flat array in order; after every `lines`-th cell a CRLF ends the row,
				// and otherwise a comma separates cells.
				foreach(string val in prn_Contents) {
					sb.Append(val);
					i_val++;
					// With lines = 3, cells 3, 6 and 9 end their rows, and cells 1, 2, 4, 5, 7 and
					// 8 are followed by commas.
					if((i_val % lines) == 0)
						sb.Append("\r\n");
					else
						sb.Append(",");
				}

				String contents = sb.ToString();
				// Trim drops the CRLF after the last row, and any whitespace at either end, before
				// the text is encoded as Shift_JIS.
				byte[] bytes = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(contents.Trim());
				fs.Write(bytes, 0, bytes.Length);
				fs.Close();
				fs.Dispose();
				// The written file's path is handed to explorer.exe.
				System.Diagnostics.Process.Start("explorer.exe", filePath);
			}
			// The form also closes here after the decline and delete-failure branches, which have
			// already called Close.
			this.Close();
		}
		#endregion
		#endregion

		#region Txt File Creat Part =================================================
		/// <summary>
		/// Text-output dispatcher; filePath is the full target path prepared by TxtFolderSel.
		/// </summary>
		private void txtSelect(string filePath) {
			switch(this.workLock) {
				case CommandText.Tb_Table: TB_txtOut(filePath); break;
				// The IT table asks through SelectorASCA which listing to write: "I" for the IT
				// model, "A" for the ASCA model.
				case CommandText.IT_Table:
					SelectorASCA selectA = new SelectorASCA();
					if (selectA.ShowDialog() == DialogResult.Yes) {
						// Any dialog result other than Yes, or a chk value other than "I" or "A",
						// writes nothing, and this path does not close the form.
						if (selectA.chk == "I")
							IT_txtOut(filePath);
						else if (selectA.chk == "A")
							ASIT_txtOut(filePath);
					}
					break;

				// The Exe writer asks its own Yes/No question about the card-ID form before
				// writing.
				case CommandText.Exe_Table: Exe_txtOut(filePath); break;
				case CommandText.Lock_Table: Lock_txtOut(filePath); break;
				case CommandText.TR_Table:	TR_txtOut(filePath); break;
				case CommandText.Ele_Table: Ele_txtOut(filePath); break;
				// The IM table uses the same SelectorASCA choice as the IT table, between the IM
				// and ASIM writers.
				case CommandText.IM_Table:
					SelectorASCA selectA2 = new SelectorASCA();
					if (selectA2.ShowDialog() == DialogResult.Yes) {
						if (selectA2.chk == "I")
							IM_txtOut(filePath);
						else if (selectA2.chk == "A")
							ASIM_txtOut(filePath);
					}
					break;

				case CommandText.E5_Table: E5_txtOut(filePath); break;
				default: break;
			}
		}

		// 텍스트파일 출력물 생성
		private void TB_txtOut(string filePath) {
			// Text listings come from the database (GetUll and uinfoDT), not from the grids used
			// for CSV.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();
			
			// The count in the header is the full number of linked cards, even where it exceeds
			// the slots written below.
			int cardCnt = ullTable.Count;
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "TB" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" + 
				"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d3") + "\n\n");

			// An empty filter returns every linked row in the table's current order.
			DataRow[] ullRows = ullTable.Select("");

			// The file always has exactly 100 numbered slots; linked cards fill the first ones and
			// the rest get a filler line, and cards beyond 100 are not listed.
			for(int i = 0; i < 100; i++) {
				if(i < cardCnt) {
					// Each linked uid is looked up in main.uinfoDT and the first match is used; an
					// empty match would fail when indexed with [0].
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
					// Only the first 14 characters of the user-info column 3 text are written, for
					// example slot 7 as "007. " followed by those characters.
					sb.Append((i+1).ToString("d3") + ". " + uinfoRow[3].ToString().Substring(0,14) + "\n");
				} else {
					sb.Append((i+1).ToString("d3") + ". FF FF FF FF FF\n");
				}
			}
			sb.Append("\n--- IDM DATA END ---\n\n");

			String contents = sb.ToString(); // ToString Override
			// ASCII encoding; characters outside ASCII do not survive, and Trim removes the
			// trailing blank lines after the end marker.
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			// fileName now holds the chosen folder (set in TxtFolderSel), so explorer opens that
			// folder rather than the file.
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void IT_txtOut(string filePath) {
			// IT listing with 500 slots; the full column 3 text is written, and the filler has
			// eight FF groups.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();
			
			int cardCnt = ullTable.Count;
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "IT LOCK PASSCA" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" + 
				"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d3") + "\n\n");

			DataRow[] ullRows = ullTable.Select("");

			// Slots are numbered 001 to 500 with "d3"; cards beyond 500 are not written.
			for(int i = 0; i < 500; i++) {
				if(i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
					// Unlike TB_txtOut, the whole column 3 text is kept.
					sb.Append((i+1).ToString("d3") + ". " + uinfoRow[3].ToString() + "\n");
				} else {
					sb.Append((i+1).ToString("d3") + ". FF FF FF FF FF FF FF FF\n");
				}
			}
			sb.Append("\n------- IDM DATA END ------\n\n");

			String contents = sb.ToString(); // ToString Override
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void ASIT_txtOut(string filePath) {
			// Identical to IT_txtOut except for the MODEL NO line, which is ASCA_PASSCA.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();

			int cardCnt = ullTable.Count;
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "ASCA_PASSCA" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" +
				"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d3") + "\n\n");

			DataRow[] ullRows = ullTable.Select("");

			// 500 slots, numbered with "d3".
			for(int i = 0; i < 500; i++) {
				if(i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
					sb.Append((i + 1).ToString("d3") + ". " + uinfoRow[3].ToString() + "\n");
				} else {
					sb.Append((i + 1).ToString("d3") + ". FF FF FF FF FF FF FF FF\n");
				}
			}
			sb.Append("\n------- IDM DATA END ------\n\n");

			String contents = sb.ToString(); // ToString Override
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void Exe_txtOut(string filePath) {
			// The Yes/No answer selects between two layouts: Yes writes the full column 3 text
			// with an eight-group filler, and No writes its first 14 characters with a five-group
			// filler.
			if (DialogResult.Yes == MessageBox.Show(main.pLang[40] + "\r\n" + 
								main.pLang[41] , main.pLang[5], MessageBoxButtons.YesNo)) {
				SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
				SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);
	
				// 저장소 생성
				FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
				fs.Flush();
	
				int cardCnt = ullTable.Count;
				StringBuilder sb = new StringBuilder(
					"MODEL NO : " + "MADOKA" + "\n" +
					"SERIAL NUMBER : " + aRow.lSN + "\n" + 
					"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d3") + "\n\n");
	
				// Rows are sorted ascending by ullTemp1, so slot order follows that column rather
				// than the link order.
				DataRow[] ullRows = ullTable.Select("", "ullTemp1 asc"); // uumNum의 ASCENDING 정렬
				
				for(int i = 0; i < 500; i++) {
					if(i < cardCnt) {
						DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
						// Column 3 of the link row gives the value after the slash, and column 8
						// gives the line's own number prefix.
						string	strUumNum = ullRows[i][3].ToString();
						string	strNum = ullRows[i][8].ToString();
						while(strUumNum =="") strUumNum = "FFFFF";
						while(strUumNum.Length < 5) strUumNum = "_" + strUumNum;
						// An empty column 3 becomes "FFFFF", and shorter values are left-padded
						// with underscores to 5, so "42" becomes "___42".
						sb.Append(strNum + ". " + uinfoRow[3].ToString() + "/" + strUumNum + "\n");
					} else {	// 500의 한계에서의 null
						// Unused slots are not numbered; each one gets the literal "FFF." prefix.
						sb.Append("FFF. FF FF FF FF FF FF FF FF/FFFFF\n");
					}
				}
				sb.Append("\n---------- IDM DATA END ---------\n");
				
				String contents = sb.ToString(); // ToString Override
				byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
				fs.Write(bytes, 0, bytes.Length);
				fs.Close();
				fs.Dispose();
				System.Diagnostics.Process.Start("explorer.exe", fileName);
				Close();
			} else {
				// The No branch repeats the Yes branch, but with the 14-character form and the
				// shorter filler.
				SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
				SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);
	
				// 저장소 생성
				FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
				fs.Flush();
	
				int cardCnt = ullTable.Count;
				StringBuilder sb = new StringBuilder(
					"MODEL NO : " + "MADOKA" + "\n" +
					"SERIAL NUMBER : " + aRow.lSN + "\n" + 
					"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d3") + "\n\n");
	
				DataRow[] ullRows = ullTable.Select("", "ullTemp1 asc"); // uumNum의 ASCENDING 정렬
				
				for(int i = 0; i < 500; i++) {
					if(i < cardCnt) {
						DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
						string	strUumNum = ullRows[i][3].ToString();
						string	strNum = ullRows[i][8].ToString();
						while(strUumNum =="") strUumNum = "FFFFF";
						while(strUumNum.Length < 5) strUumNum = "_" + strUumNum;
						// The number prefix still comes from column 8 of the sorted link rows.
						sb.Append(strNum + ". " + uinfoRow[3].ToString().Substring(0,14) + "/" + strUumNum + "\n");
					} else {	// 500의 한계에서의 null
						sb.Append("FFF. FF FF FF FF FF/FFFFF\n");
					}
				}
				sb.Append("\n---------- IDM DATA END ---------\n");
				
				String contents = sb.ToString(); // ToString Override
				byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
				fs.Write(bytes, 0, bytes.Length);
				fs.Close();
				fs.Dispose();
				System.Diagnostics.Process.Start("explorer.exe", fileName);
				Close();
			}
		}

		// 텍스트파일 출력물 생성
		private void Lock_txtOut(string filePath) {
			// LOCKIT listing with separate sections for master cards (ullType '0') and user cards
			// (ullType '1').
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();
			
			// Each count comes from filtering the link table on ullType; rows of any other type
			// are in neither section.
			int mCardCnt = ullTable.Select("ullType = '0'").Count();
			int cardCnt = ullTable.Select("ullType = '1'").Count();
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "LOCKIT" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" + 
				"MASTER CARD QUANTITY : " + mCardCnt.ToString("d2") + "\n" +
				"USER CARD QUANTITY : " + cardCnt.ToString("d3") + "\n\n");
			
			// The master section always has 5 slots numbered "01)" to "05)", and the user section
			// has 100 slots numbered "001)" to "100)".
			sb.Append("1. MASTER CARD\n\n"); 

			// MASTER CARD
			DataRow[] ullUserRows = ullTable.Select("ullType = '1'");
			DataRow[] ullMasterRows = ullTable.Select("ullType = '0'");
			// Master slots beyond mCardCnt get the filler; masters beyond 5 are not written.
			for(int i = 0; i < 5; i++) {
				if(i < mCardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullMasterRows[i][1].ToString() + "'")[0];
					sb.Append((i+1).ToString("d2") + ") " + uinfoRow[3].ToString() + "\n");
				} else {
					sb.Append((i+1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
				}
			}
			// USER CARD
			sb.Append("\n2. USER CARD\n\n");
			// User cards beyond 100 are not written, although the header counts them.
			for(int i = 0; i < 100; i++) {
				if(i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullUserRows[i][1].ToString() + "'")[0];
					sb.Append((i+1).ToString("d3") + ") " + uinfoRow[3].ToString() + "\n");
				} else {
					sb.Append((i+1).ToString("d3") + ") FF FF FF FF FF FF FF FF\n");
				}
			}
			sb.Append("\n\n--- IDM DATA END ---\n");
			
			String contents = sb.ToString(); // ToString Override
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void IM_txtOut(string filePath) {
			// IM listing; same 500-slot, ullTemp1-sorted layout as the Yes branch of Exe_txtOut,
			// under the IT LOCK MADOKA model name.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();
			
			int cardCnt = ullTable.Count;
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "IT LOCK MADOKA" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" + 
				"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d3") + "\n\n");

			// Sorting by ullTemp1 decides which cards fall inside the 500 slots.
			DataRow[] ullRows = ullTable.Select("", "ullTemp1 asc"); // uumNum의 ASCENDING 정렬
			
			for(int i = 0; i < 500; i++) {
				if(i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
					string	strUumNum = ullRows[i][3].ToString();
					string	strNum = ullRows[i][8].ToString();
					while(strUumNum =="") strUumNum = "FFFFF";
					while(strUumNum.Length < 5) strUumNum = "_" + strUumNum;
					// The line number prefix comes from column 8, and the value after the slash
					// comes from column 3 padded with underscores.
					sb.Append(strNum + ". " + uinfoRow[3].ToString() + "/" + strUumNum + "\n");
				} else {	// 500의 한계에서의 null
					sb.Append("FFF. FF FF FF FF FF FF FF FF/FFFFF\n");
				}
			}
			sb.Append("\n---------- IDM DATA END ---------\n");
			
			String contents = sb.ToString(); // ToString Override
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void ASIM_txtOut(string filePath) {
			// Identical to IM_txtOut except for the MODEL NO line, which is ASCA_MADOKA.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();

			int cardCnt = ullTable.Count;
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "ASCA_MADOKA" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" +
				"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d3") + "\n\n");

			DataRow[] ullRows = ullTable.Select("", "ullTemp1 asc"); // uumNum의 ASCENDING 정렬

			for (int i = 0; i < 500; i++) {
				if (i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
					string strUumNum = ullRows[i][3].ToString();
					string strNum = ullRows[i][8].ToString();
					while (strUumNum == "") strUumNum = "FFFFF";
					while (strUumNum.Length < 5) strUumNum = "_" + strUumNum;
					sb.Append(strNum + ". " + uinfoRow[3].ToString() + "/" + strUumNum + "\n");
				} else {	// 500의 한계에서의 null
					sb.Append("FFF. FF FF FF FF FF FF FF FF/FFFFF\n");
				}
			}
			sb.Append("\n---------- IDM DATA END ---------\n");

			String contents = sb.ToString(); // ToString Override
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void TR_txtOut(string filePath) {
			// TR listing with 2000 slots numbered with "d4"; each card line also carries the link
			// columns 4 and 5.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();
			
			int cardCnt = ullTable.Count;
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "NT" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" + 
				"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d4") + "\n\n");

			DataRow[] ullRows = ullTable.Select("");

			// 2000 slots numbered 0001 to 2000; cards beyond 2000 are not written.
			for(int i = 0; i < 2000; i++) {
				if(i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
					// Column 4 is padded with F to 2 characters and column 5 with F to 5; for
					// example "3" becomes "F3" and "123" becomes "FF123", while an empty value
					// becomes all F.
					string	strT1		= ullRows[i][4].ToString();
					string	strT2		= ullRows[i][5].ToString();
					while(strT1 == "") strT1 = "FF";
					while(strT1.Length < 2) strT1 = "F" + strT1;
					while(strT2 == "") strT2 = "FFFFF";
					while(strT2.Length < 5) strT2 = "F" + strT2;
					// Only the first 14 characters of the user-info text are used, followed by the
					// two padded link values.
					sb.Append((i+1).ToString("d4") + ". " + uinfoRow[3].ToString().Substring(0,14) + "/" + strT1 + "/" + strT2 + "\n");
				} else {
					// Filler lines keep the same three-part shape: five FF groups, then
					// "/FF/FFFFF".
					sb.Append((i+1).ToString("d4") + ". FF FF FF FF FF/FF/FFFFF\n");
				}
			}
			sb.Append("\n------- IDM DATA END -------\n");
			
			String contents = sb.ToString(); // ToString Override
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void Ele_txtOut(string filePath) {
			// Elevator listing with a 5-slot master section and a 4000-slot user section; user
			// lines are prefixed with a card ID.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);

			// 저장소 생성
			FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
			fs.Flush();
			
			// As in Lock_txtOut, ullType '0' counts master cards and '1' counts user cards.
			int mCardCnt		= ullTable.Select("ullType = '0'").Count(); // MASTER CARD
			int cardCnt			= ullTable.Select("ullType = '1'").Count(); // USER CARD
			StringBuilder sb	= new StringBuilder(
				"MODEL NO : " + "Elevator" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" + 
				"MASTER CARD QUANTITY : " + mCardCnt.ToString("d2") + "\n" +
				"USER CARD QUANTITY : " + cardCnt.ToString("d4") + "\n\n");
			DataRow[] ullUserRows	= ullTable.Select("ullType = '1'");
			DataRow[] ullMasterRows = ullTable.Select("ullType = '0'");
			
			// MASTER CARD
			sb.Append("1. MASTER CARD\n\n"); 
			// The master section matches Lock_txtOut: 5 slots numbered with "d2".
			for(int i = 0; i < 5; i++) {
				if(i < mCardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullMasterRows[i][1].ToString() + "'")[0];
					sb.Append((i+1).ToString("d2") + ") " + uinfoRow[3].ToString() + "\n");
				} else {
					sb.Append((i+1).ToString("d2") + ") FF FF FF FF FF FF FF FF\n");
				}
			}

			// USER CARD
			sb.Append("\n2. USER CARD\n\n");
			// 4000 user slots numbered with "d4"; users beyond 4000 are not written.
			for(int i = 0; i < 4000; i++) {
				if(i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullUserRows[i][1].ToString() + "'")[0];
					// The card ID is column 4 of the user link row; empty becomes "FFFF", and
					// shorter values are left-padded with zeros to 4, so "7" becomes "0007".
					string	strCardId	= ullUserRows[i][4].ToString();
					while(strCardId == "") strCardId = "FFFF";
					while(strCardId.Length < 4) strCardId = "0" + strCardId;
					// The card ID comes before the user-info text, which is the reverse of the TR
					// layout.
					sb.Append((i+1).ToString("d4") + ") " + strCardId + "/" + uinfoRow[3].ToString() + "\n");
				} else {
					sb.Append((i+1).ToString("d4") + ") FFFF/FF FF FF FF FF FF FF FF\n");
				}
			}
			sb.Append("\n\n---------- IDM DATA END ----------");
			
			String contents = sb.ToString(); // ToString Override
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}

		// 텍스트파일 출력물 생성
		private void E5_txtOut(string filePath) {
			// E5000 listing with 5000 slots numbered with "d4", written from the full column 3
			// text.
			SBDataDataSet.LocksRow aRow							= main.mDB.GetLockOne(LockID);
			SBDataDataSet.UserLinkLockDataTable ullTable	= main.mDB.GetUll(LockID);
			
			// 저장소 생성
			System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			fs.Flush();
			
			int cardCnt = ullTable.Count;
			StringBuilder sb = new StringBuilder(
				"MODEL NO : " + "E5000" + "\n" +
				"SERIAL NUMBER : " + aRow.lSN + "\n" + 
				"CARD VALIDITY QUANTITY : " + cardCnt.ToString("d4") + "\n\n");

			DataRow[] ullRows = ullTable.Select("");

			// Slots run from 0001 to 5000; cards beyond 5000 are not written.
			for(int i = 0; i < 5000; i++) {
				if(i < cardCnt) {
					DataRow uinfoRow = main.uinfoDT.Select("uid = '" + ullRows[i][1].ToString() + "'")[0];
					sb.Append((i+1).ToString("d4") + ". " + uinfoRow[3].ToString() + "\n");
				} else {
					sb.Append((i+1).ToString("d4") + ". FF FF FF FF FF FF FF FF\n");
				}
			}
			sb.Append("\n--- IDM DATA END ---\n\n");
			String contents = sb.ToString(); // ToString Override
			
			// 저장
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(contents.Trim());
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();
			fs.Dispose();
			System.Diagnostics.Process.Start("explorer.exe", fileName);
			Close();
		}
		
		#region ===TxtPrintOut===
		private void TxtFolderSel() {
			// The text name is "C" + serial + ".txt" with no time stamp, so repeated exports to
			// the same folder reach the overwrite prompt.
			SBDataDataSet.LocksRow aRow = main.mDB.GetLockOne(LockID);
			fileName = "C" + aRow.lSN + fileName;
			bool sucChk = true;

			// Cancelling the folder dialog shows pLang[36] and closes the form.
			if(findDlg.ShowDialog() == DialogResult.OK) {
				// 대화상자의 선택 경로 파일명 (생성 파일 포함)
				string filePath = findDlg.SelectedPath + "\\" + fileName;
				//File로 선언합니다.
				System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
				// 파일의 존재 여부를 체크 해서....
				if(fi.Exists) {
					// 파일이 존재한다면 재작성 확인!!
					if(DialogResult.Yes == MessageBox.Show(main.pLang[37] + fileName + main.pLang[38] + "\r\n" + main.pLang[39], 
						main.pLang[5], MessageBoxButtons.YesNo)) {
						// The existing file is removed before txtSelect; each writer then opens
						// the path with FileMode.Create.
						try {
							// 기존 파일 삭제
							fi.Delete();
						} catch(System.Exception e) {
							// A failed delete is reported, nothing is written and the form is closed.
							MessageBox.Show(e.Message);
							sucChk = false;
							this.Close();
						}
					} else {
						sucChk = false;
						MessageBox.Show(main.pLang[36]);
						this.Close();
					}
				}
				// Reached when no file existed or the old one was deleted.
				if(sucChk) {
					// fileName is repurposed to hold the folder only after filePath is built, so
					// the writers can open that folder in explorer.
					fileName = findDlg.SelectedPath;
					txtSelect(filePath);
				}
			} else {
				// Same cancel message as the CSV path.
				MessageBox.Show(main.pLang[36]);
				this.Close();
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Designer setup: creates the folder dialog and attaches ManageToFile_Load, which is where
		/// the whole export starts.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageToFile));
			this.findDlg = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// ManageToFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ManageToFile";
			this.Load += new System.EventHandler(this.ManageToFile_Load);
			this.ResumeLayout(false);
		}
	}
}
