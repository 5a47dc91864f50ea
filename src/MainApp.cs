/*
 * Drives the main window: it fills every menu, label, button and grid header from a
 * one-entry-per-line language file, asks for a login, then lets the user pick a complex from a
 * combo box and lists the registered devices of eight categories (TB, IM, IT, Exe, LockIT, TR,
 * Ele, E5000) on tabbed pages. Imported C and E text files go to a parser chosen by file-name
 * letter, and the pages are then rebuilt from the database. wInfo.aptID holds the chosen complex,
 * with 0 meaning none, and every device menu checks it. Start-up must run in this order:
 * translation, connection strings, login, wInfo, combo, user form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using UsbLibrary;

namespace DataManager
{
    public partial class MainApp : Form
    {
        #region//初期化

        /// <summary>
        /// The one database helper for this form: complexes, per-category device rows and users are
        /// all looked up through it, and it is public so code holding a MainApp reference can reach
        /// it.
        /// </summary>
        public ManageDB mDB = new ManageDB();
        

        private String serchText = "";

        /// <summary>
        /// Builds the designer controls first and then starts USB insert/remove detection, so
        /// detection is running before Load and before the login dialog appears.
        /// </summary>
        public MainApp()
        {
            InitializeComponent();
            //USB挿入・排出検知
            initUSB();
        }

        /// <summary>
        /// Order matters here: sLang must be loaded before anything that reads it (the combo
        /// placeholder, the messages), and wInfo must exist before initComboMenu writes aptID into
        /// it.
        /// </summary>
        private void MainApp_Load(object sender, EventArgs e)
        {
            //言語ファイルの読込み。
            initTranslateS();
            // pLang is read even when the sLang file could not be opened, and the null check below
            // then stops the rest of start-up in either case.
            initTranslateP();
            // A language file that could not be read has already called Application.Exit.
            if (sLang == null || pLang == null) return;
            //ダイアログの初期化
            initDlg();
            //ログイン画面の呼出し
            Login log = new Login(this);
            // Only a result of exactly Yes continues; OK, Cancel, No or closing the login window
            // all end the application.
            if (log.ShowDialog() != DialogResult.Yes)
            {
                // Application.Exit returns control to this method, so the return is what keeps the
                // workspace, the combo and the user form from being built.
                Application.Exit();
                return;
            }

            //ワークスペースの変数初期化。
            wInfo = new WorkInfo();

            //コンボボックスの生成
            initComboMenu();

            //ユーザー管理用フォームの生成
            mUser = new ManageUser(this);
            // Shown modeless so it stays open beside the main form; the Client menu item and
            // UserAdd both use this same instance.
            mUser.Show();
        }
        //日本語版：言語ファイル読込み処理
        void initTranslateS()
        {
            // Reads sLang.lng from the executable's folder into an array, one entry per line, then
            // assigns entries to controls by fixed index. An index means the same thing on every
            // device tab: 29/30 are the list headers, 31-38 the registration fields and buttons,
            // 39-44 the user fields and buttons, and 45-48 and 54-56 the edit fields.
            string LanObj = Application.StartupPath;

            StreamReader stReader = null;
            try
            {
                // Encoding.Unicode is UTF-16 little-endian. Only opening the file is guarded; if
                // it cannot be opened, the application is told to exit and sLang is left
                // unassigned.
                stReader = new StreamReader(LanObj + "\\sLang.lng", Encoding.Unicode);
            }
            catch
            {
                Application.Exit();
                return;
            }
            // Fixed at 100 slots: slots past the file's last line stay null, and the assignments
            // below read indices no higher than 91.
            sLang = new string[100];
            int sCounter = 0;
            // Reads to the end of the stream, so line n of the file lands in slot n.
            while (!stReader.EndOfStream)
            {
                sLang[sCounter] = stReader.ReadLine();
                // Keeps only the text after the first colon, so "key:Text" becomes "Text" and
                // "a:b:c" becomes "b:c"; a line with no colon, or whose first colon is at position
                // 0, is kept whole.
                if (sLang[sCounter].IndexOf(":") > 0)
                {
                    sLang[sCounter] = sLang[sCounter].Substring(sLang[sCounter].IndexOf(":") + 1);
                }
                sCounter++;
            }
            stReader.Close();

            //メニュー
            this.Text = sLang[0];
            // Indices 1-23 follow the menu order; the window title above took index 0.
            fileToolStripMenuItem.Text = sLang[1];
            openToolStripMenuItem.Text = sLang[2];
            saveToolStripMenuItem.Text = sLang[3];
            saveCsvToolStripMenuItem.Text = sLang[4];
            saveTxtToolStripMenuItem.Text = sLang[5];
            dataToolStripMenuItem.Text = sLang[6];
            dataBackupToolStripMenuItem.Text = sLang[7];
            dataRestoreToolStripMenuItem.Text = sLang[8];
            exitToolStripMenuItem.Text = sLang[9];
            manageToolStripMenuItem.Text = sLang[10];
            aPTToolStripMenuItem.Text = sLang[11];
            ClientToolStripMenuItem.Text = sLang[12];
            tBToolStripMenuItem.Text = sLang[13];
            ExeToolStripMenuItem.Text = sLang[14];
            itToolStripMenuItem.Text = sLang[15];
            mADOCAToolStripMenuItem.Text = sLang[16];
            pASSCAToolStripMenuItem.Text = sLang[17];
            lOCKITToolStripMenuItem.Text = sLang[18];
            tOUCHREADER1ToolStripMenuItem.Text = sLang[19];
            eLEVATORToolStripMenuItem.Text = sLang[20];
            // The E5000 caption is fixed text and not taken from the language file, so indices
            // 21-23 go on with the items after it.
            e5000ToolStripMenuItem.Text = "E5000";
            printToolStripMenuItem.Text = sLang[21];
            settingToolStripMenuItem.Text = sLang[22];
            helpToolStripMenuItem.Text = sLang[23];


            //設定画面
            set_label_Set.Text = sLang[22];
            // The settings title above reuses index 22, the Setting menu caption; indices 24-28
            // cover the password-change group.
            set_group_Pass.Text = sLang[24];
            set_label_pass.Text = sLang[25];
            set_label_newpass.Text = sLang[26];
            set_label_repass.Text = sLang[27];
            set_btn_acceptPw.Text = sLang[28];

            //トランセバー
            header_tbSN.Text = sLang[29];
            header_tbSt.Text = sLang[30];
            //登録
            tb_lbl_eq.Text = sLang[34];
            // Label indices do not follow line order: eq takes 34, cq 32, location 35 and sn 31,
            // and every device tab repeats this mapping.
            tb_lbl_cq.Text = sLang[32];
            tb_lbl_location.Text = sLang[35];
            tb_lbl_sn.Text = sLang[31];

            // The registration buttons New, Save and Del are 36, 37 and 38 on every tab.
            tb_btn_New.Text = sLang[36];
            tb_btn_Save.Text = sLang[37];
            tb_btn_Del.Text = sLang[38];

            //ユーザー情報
            tbu_btn_change.Text = sLang[54];
            // The user-panel buttons take 42 (New), 43 (Save), 44 (Del) and 54 (Change); the edit
            // panel's Change button uses its own entry, 55.
            tbu_btn_Del.Text = sLang[44];
            tbu_btn_New.Text = sLang[42];
            tbu_btn_Save.Text = sLang[43];
            tbu_lbl_IDM.Text = sLang[39];
            tbu_lbl_Location.Text = sLang[41];
            tbu_lbl_Name.Text = sLang[40];
            //編集
            tbe_btn_Change.Text = sLang[55];
            tbe_btn_Serch.Text = sLang[47];
            tbe_chk_serch.Text = sLang[48];
            tbe_lbl_IDM.Text = sLang[39];
            tbe_lbl_Location.Text = sLang[41];
            tbe_lbl_Name.Text = sLang[40];
            tbe_lbl_Time.Text = sLang[45];
            // The edit grids caption their IDM column with entry 56 while the user grids use 39,
            // so the two grids can show different IDM captions.
            gHeader_tbeIDM.HeaderText = sLang[56];
            gHeader_tbeLoc.HeaderText = sLang[41];
            gHeader_tbeTime.HeaderText = sLang[45];
            gHeader_tbeType.HeaderText = sLang[46];
            gHeader_tbuIDM.HeaderText = sLang[39];
            gHeader_tbuLoc.HeaderText = sLang[41];
            gHeader_tbuName.HeaderText = sLang[40];
            //i-touch
            header_itSN.Text = sLang[29];
            header_itSt.Text = sLang[30];
            //登録
            it_lbl_cq.Text = sLang[32];
            it_lbl_eq.Text = sLang[34];
            it_lbl_Location.Text = sLang[35];
            it_lbl_sn.Text = sLang[31];
            it_btn_Del.Text = sLang[38];
            it_btn_New.Text = sLang[36];
            it_btn_Save.Text = sLang[37];
            //ユーザー情報
            itu_btn_Change.Text = sLang[54];
            itu_btn_Del.Text = sLang[44];
            itu_btn_New.Text = sLang[42];
            itu_btn_Save.Text = sLang[43];
            itu_lbl_IDM.Text = sLang[39];
            itu_lbl_location.Text = sLang[41];
            itu_lbl_Name.Text = sLang[40];
            //編集
            ite_btn_Change.Text = sLang[55];
            ite_btn_Serch.Text = sLang[47];
            ite_chk_serch.Text = sLang[48];
            ite_lbl_IDM.Text = sLang[39];
            ite_lbl_location.Text = sLang[41];
            ite_lbl_name.Text = sLang[40];
            ite_lbl_time.Text = sLang[45];
            gHeader_iteIDM.HeaderText = sLang[56];
            gHeader_iteLoc.HeaderText = sLang[41];
            gHeader_iteTime.HeaderText = sLang[45];
            gHeader_iteType.HeaderText = sLang[46];
            gHeader_ituIDM.HeaderText = sLang[39];
            gHeader_ituLoc.HeaderText = sLang[41];
            gHeader_ituName.HeaderText = sLang[40];


            //エグゼクティブ
            header_exeSN.Text = sLang[29];
            header_exeSt.Text = sLang[30];
            //登録
            exe_lbl_cq.Text = sLang[32];
            exe_lbl_eq.Text = sLang[34];
            exe_lbl_location.Text = sLang[35];
            exe_lbl_sn.Text = sLang[31];
            exe_btn_Del.Text = sLang[38];
            exe_btn_New.Text = sLang[36];
            exe_btn_Save.Text = sLang[37];
            //ユーザー情報
            exeu_btn_Change.Text = sLang[54];
            exeu_btn_Del.Text = sLang[44];
            exeu_btn_New.Text = sLang[42];
            exeu_btn_Save.Text = sLang[43];
            exeu_lbl_IDM.Text = sLang[39];
            exeu_lbl_location.Text = sLang[41];
            exeu_lbl_name.Text = sLang[40];
            // Only the Exe and IM tabs have a number field and column, both captioned from entry
            // 49.
            exeu_lbl_no.Text = sLang[49];
            //編集
            exee_btn_Change.Text = sLang[55];
            exee_btn_Serch.Text = sLang[47];
            exee_chk_serch.Text = sLang[48];
            exee_lbl_idm.Text = sLang[39];
            exee_lbl_location.Text = sLang[41];
            exee_lbl_name.Text = sLang[40];
            exee_lbl_time.Text = sLang[45];
            gHeader_exeuNo.HeaderText = sLang[49];
            gHeader_exeeIDM.HeaderText = sLang[56];
            gHeader_exeeLoc.HeaderText = sLang[41];
            gHeader_exeeTime.HeaderText = sLang[45];
            gHeader_exeeType.HeaderText = sLang[46];
            gHeader_exeuIDM.HeaderText = sLang[39];
            gHeader_exeuLoc.HeaderText = sLang[41];
            gHeader_exeuName.HeaderText = sLang[40];

            //マドカ
            header_imSN.Text = sLang[29];
            header_imStorage.Text = sLang[30];
            //登録
            im_lbl_cq.Text = sLang[32];
            im_lbl_eq.Text = sLang[34];
            im_lbl_Location.Text = sLang[35];
            im_lbl_sn.Text = sLang[31];
            im_btn_Del.Text = sLang[38];
            im_btn_New.Text = sLang[36];
            im_btn_Save.Text = sLang[37];
            //ユーザー情報
            imu_btn_Change.Text = sLang[54];
            imu_btn_Del.Text = sLang[44];
            imu_btn_New.Text = sLang[42];
            imu_btn_Save.Text = sLang[43];
            imu_lbl_IDM.Text = sLang[39];
            imu_lbl_location.Text = sLang[41];
            imu_lbl_Name.Text = sLang[40];
            imu_lbl_no.Text = sLang[49];
            //編集
            ime_btn_Change.Text = sLang[55];
            ime_btn_Serch.Text = sLang[47];
            ime_chk_serch.Text = sLang[48];
            ime_lbl_IDM.Text = sLang[39];
            ime_lbl_location.Text = sLang[41];
            ime_lbl_name.Text = sLang[40];
            ime_lbl_time.Text = sLang[45];
            gHeader_imuNo.HeaderText = sLang[49];
            gHeader_imeIDM.HeaderText = sLang[56];
            gHeader_imeLoc.HeaderText = sLang[41];
            gHeader_imeTime.HeaderText = sLang[45];
            gHeader_imeType.HeaderText = sLang[46];
            gHeader_imuIDM.HeaderText = sLang[39];
            gHeader_imuLoc.HeaderText = sLang[41];
            gHeader_imuName.HeaderText = sLang[40];


            //ロック＆i-touch
            header_trSN.Text = sLang[29];
            header_trSt.Text = sLang[30];
            //登録
            tr_lbl_cq.Text = sLang[32];
            tr_lbl_eq.Text = sLang[34];
            tr_lbl_location.Text = sLang[35];
            tr_lbl_sn.Text = sLang[31];
            tr_btn_Del.Text = sLang[38];
            tr_btn_New.Text = sLang[36];
            tr_btn_Save.Text = sLang[37];
            //ユーザー情報
            tru_btn_Change.Text = sLang[54];
            tru_btn_Del.Text = sLang[44];
            tru_btn_New.Text = sLang[42];
            tru_btn_Save.Text = sLang[43];
            tru_lbl_IDM.Text = sLang[39];
            tru_lbl_Location.Text = sLang[41];
            tru_lbl_name.Text = sLang[40];
            // The dong/ho label joins entries 51 and 52 with a slash, while the grid columns below
            // show them as separate headers.
            tru_lbl_dongho.Text = sLang[51] + "/" + sLang[52];
            //編集
            tre_btn_Change.Text = sLang[55];
            tre_btn_Serch.Text = sLang[47];
            tre_chk_serch.Text = sLang[48];
            tre_lbl_IDM.Text = sLang[39];
            tre_lbl_Location.Text = sLang[41];
            tre_lbl_name.Text = sLang[40];
            tre_lbl_time.Text = sLang[45];
            tre_lbl_dongho.Text = sLang[51] + "/" + sLang[52];
            gHeader_treIDM.HeaderText = sLang[56];
            gHeader_treLoc.HeaderText = sLang[41];
            gHeader_treTime.HeaderText = sLang[45];
            gHeader_treType.HeaderText = sLang[46];
            gHeader_treDong.HeaderText = sLang[51];
            gHeader_treRoom.HeaderText = sLang[52];
            gHeader_truIDM.HeaderText = sLang[39];
            gHeader_truLoc.HeaderText = sLang[41];
            gHeader_truName.HeaderText = sLang[40];
            gHeader_truDong.HeaderText = sLang[51];
            gHeader_truRoom.HeaderText = sLang[52];


            //エレベーター
            header_eleSN.Text = sLang[29];
            header_eleSt.Text = sLang[30];
            //登録
            ele_btn_Del.Text = sLang[38];
            ele_btn_New.Text = sLang[36];
            ele_btn_Save.Text = sLang[37];
            ele_lbl_cq.Text = sLang[32];
            ele_lbl_eq.Text = sLang[34];
            ele_lbl_Location.Text = sLang[35];
            // Index 33 (mq) appears only on the elevator and lock tabs, which are also the only
            // tabs whose mq box initPage clears.
            ele_lbl_mq.Text = sLang[33];
            ele_lbl_sn.Text = sLang[31];
            //ユーザー情報
            eleu_btn_Change.Text = sLang[54];
            eleu_btn_Del.Text = sLang[44];
            eleu_btn_New.Text = sLang[42];
            eleu_btn_Save.Text = sLang[43];
            // Master checkbox text 50 appears only on the elevator and lock user panels.
            eleu_chk_master.Text = sLang[50];
            eleu_lbl_IDM.Text = sLang[39];
            eleu_lbl_Location.Text = sLang[41];
            eleu_lbl_name.Text = sLang[40];
            // The elevator tab uses 53 for its floor field and also for the grid columns named
            // Dong.
            eleu_lbl_ploor.Text = sLang[53];
            //編集
            elee_btn_Change.Text = sLang[55];
            elee_btn_Serch.Text = sLang[47];
            elee_chk_serch.Text = sLang[48];
            elee_lbl_IDM.Text = sLang[39];
            elee_lbl_Location.Text = sLang[41];
            elee_lbl_name.Text = sLang[40];
            elee_lbl_ploor.Text = sLang[53];
            elee_lbl_time.Text = sLang[45];
            gHeader_eleeDong.HeaderText = sLang[53];
            gHeader_eleeIDM.HeaderText = sLang[56];
            gHeader_eleeLoc.HeaderText = sLang[41];
            gHeader_eleeTime.HeaderText = sLang[45];
            gHeader_eleeType.HeaderText = sLang[46];
            gHeader_eleuDong.HeaderText = sLang[53];
            gHeader_eleuIDM.HeaderText = sLang[39];
            gHeader_eleuLoc.HeaderText = sLang[41];
            gHeader_eleuName.HeaderText = sLang[40];
            gHeader_eleuType.HeaderText = sLang[46];


            //ロック
            header_lockSN.Text = sLang[29];
            header_lockSt.Text = sLang[30];
            //登録
            lock_btn_Del.Text = sLang[38];
            lock_btn_New.Text = sLang[36];
            lock_btn_Save.Text = sLang[37];
            lock_lbl_cq.Text = sLang[32];
            lock_lbl_eq.Text = sLang[34];
            lock_lbl_location.Text = sLang[35];
            lock_lbl_mq.Text = sLang[33];
            lock_lbl_sn.Text = sLang[31];
            //ユーザー情報
            locku_btn_Change.Text = sLang[54];
            locku_btn_Del.Text = sLang[44];
            locku_btn_New.Text = sLang[42];
            locku_btn_Save.Text = sLang[43];
            locku_chk_master.Text = sLang[50];
            locku_lbl_IDM.Text = sLang[39];
            locku_lbl_Location.Text = sLang[41];
            locku_lbl_name.Text = sLang[40];
            //編集
            locke_btn_Change.Text = sLang[55];
            locke_btn_Serch.Text = sLang[47];
            locke_chk_serch.Text = sLang[48];
            locke_lbl_IDM.Text = sLang[39];
            locke_lbl_Location.Text = sLang[41];
            locke_lbl_name.Text = sLang[40];
            locke_lbl_time.Text = sLang[45];
            gHeader_lockeIDM.HeaderText = sLang[56];
            gHeader_lockeLoc.HeaderText = sLang[41];
            gHeader_lockeTime.HeaderText = sLang[45];
            gHeader_lockeType.HeaderText = sLang[46];
            gHeader_lockuIDM.HeaderText = sLang[39];
            gHeader_lockuLoc.HeaderText = sLang[41];
            gHeader_lockuName.HeaderText = sLang[40];
            gHeader_lockuType.HeaderText = sLang[46];



            //E5
            header_e5Sn.Text = sLang[29];
            header_e5St.Text = sLang[30];
            //登録
            e5_btn_Del.Text = sLang[38];
            e5_btn_New.Text = sLang[36];
            e5_btn_Save.Text = sLang[37];
            e5_lbl_cq.Text = sLang[32];
            e5_lbl_eq.Text = sLang[34];
            e5_lbl_location.Text = sLang[35];
            e5_lbl_sn.Text = sLang[31];
            //ユーザー情報
            e5u_lbl_dongho.Text = sLang[51] + "/" + sLang[52];
            e5u_btn_change.Text = sLang[54];
            e5u_btn_Del.Text = sLang[44];
            e5u_btn_New.Text = sLang[42];
            e5u_btn_Save.Text = sLang[43];
            e5u_lbl_IDM.Text = sLang[39];
            e5u_lbl_Location.Text = sLang[41];
            e5u_lbl_Name.Text = sLang[40];
            //編集
            e5e_lbl_dongho.Text = sLang[51] + "/" + sLang[52];
            e5e_btn_Change.Text = sLang[55];
            e5e_btn_Serch.Text = sLang[47];
            e5e_chk_serch.Text = sLang[48];
            e5e_lbl_IDM.Text = sLang[39];
            e5e_lbl_Location.Text = sLang[41];
            e5e_lbl_Name.Text = sLang[40];
            e5e_lbl_Time.Text = sLang[45];
            gHeader_e5eDong.HeaderText = sLang[51];
            gHeader_e5eHo.HeaderText = sLang[52];
            gHeader_e5eIDM.HeaderText = sLang[56];
            gHeader_e5eLoc.HeaderText = sLang[41];
            gHeader_e5eTime.HeaderText = sLang[45];
            gHeader_e5eType.HeaderText = sLang[46];
            gHeader_e5uDong.HeaderText = sLang[51];
            gHeader_e5uHo.HeaderText = sLang[52];
            gHeader_e5uIDM.HeaderText = sLang[39];
            gHeader_e5uName.HeaderText = sLang[40];

            //情報欄
            notice_label.Text = sLang[88];
            // The notice is built from entries 89-91, numbered 1. to 3. and joined with CRLF so
            // the label shows three lines.
            notice_lbl_contents.Text = "1. " + sLang[89] + "\r\n" +
                                        "2. " + sLang[90] + "\r\n" +
                                        "3. " + sLang[91];

            // This link caption is fixed text and not taken from the language file.
            no_imLink.Text = "i-TouchSlim MaDoKa/ exe";
        }

        //日本語版：言語ファイル読込み処理
        void initTranslateP()
        {
            // Same line format and colon rule as initTranslateS, but into a 50-slot pLang array,
            // and no control is updated here; slots past the file's last line stay null.
            string LanObj = Application.StartupPath;

            StreamReader stReader = null;
            try
            {
                stReader = new StreamReader(LanObj + "\\pLang.lng", Encoding.Unicode);
            }
            catch
            {
                Application.Exit();
                return;
            }
            pLang = new string[50];
            int sCounter = 0;
            while (!stReader.EndOfStream)
            {
                pLang[sCounter] = stReader.ReadLine();
                if (pLang[sCounter].IndexOf(":") > 0)
                {
                    pLang[sCounter] = pLang[sCounter].Substring(pLang[sCounter].IndexOf(":") + 1);
                }
                sCounter++;
            }
            stReader.Close();
        }

        /// <summary>
        /// Rebuilds the complex selector from the database: index 0 is a placeholder from
        /// sLang[57], followed by every Apt name in the order GetApt returns them, so combo index n
        /// &gt; 0 maps to the (n-1)th row.
        /// </summary>
        void initComboMenu()
        {
            menu_Combo.Items.Clear();
            SBDataDataSet.AptDataTable data = mDB.GetApt();
            menu_Combo.Items.Add(sLang[57]);
            foreach (SBDataDataSet.AptRow apt in data)
            {
                menu_Combo.Items.Add(apt.aName);
            }
            // Setting the index raises SelectedIndexChanged, which switches to tab 9 but loads no
            // complex while index 0 is selected, so no complex stays chosen either.
            menu_Combo.SelectedIndex = 0;
            // With aptID at 0, every device menu item shows the no-complex message instead of
            // switching tabs.
            wInfo.aptID = 0;

            // Clears the device pages and collapses every split panel, so lists from an earlier
            // complex do not remain after the combo is rebuilt.
            initPage();
            initSplit();
        }

        /// <summary>
        /// Only builds the two SQLite connection strings, pointing at SBData.db and AData.db in the
        /// DataBase folder under the executable's directory; no connection is opened here.
        /// </summary>
        void initDlg()
        {
            sbCon = "Data Source = " + Application.StartupPath + "\\DataBase\\SBData.db";
            adbCon = "Data Source = " + Application.StartupPath + "\\DataBase\\AData.db";
        }
        #endregion

        #region//メニューバー管理

        /// <summary>
        /// Opens the complex editor modally and rebuilds the combo once it closes. This also resets
        /// the selection to the placeholder and aptID to 0, so the user must pick a complex again.
        /// </summary>
        private void aPTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManageApt aptWin = new ManageApt(this);
            aptWin.ShowDialog();
            initComboMenu();
        }

        /// <summary>
        /// Brings back the user form created at start-up rather than making a new one: Show in case
        /// it was hidden, Focus, restore it from minimized, then Select.
        /// </summary>
        private void ClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mUser.Show();
            mUser.Focus();
            mUser.WindowState = FormWindowState.Normal;
            mUser.Select();
        }

        /// <summary>
        /// Every device menu item works this way: with a complex chosen (aptID not 0) it switches
        /// to its own fixed tab, otherwise it shows the sLang message at LangIndex.non_aptS. TB
        /// goes to tab 1.
        /// </summary>
        private void tBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 1;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }

        /// <summary>
        /// MADOCA goes to tab 3.
        /// </summary>
        private void mADOCAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 3;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }

        /// <summary>
        /// PASSCA goes to tab 2.
        /// </summary>
        private void pASSCAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }

        /// <summary>
        /// Exe goes to tab 4.
        /// </summary>
        private void ExeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 4;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }

        /// <summary>
        /// LOCKIT goes to tab 5.
        /// </summary>
        private void lOCKITToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }

        /// <summary>
        /// TOUCHREADER1 goes to tab 6.
        /// </summary>
        private void tOUCHREADER1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 6;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }

        }

        /// <summary>
        /// ELEVATOR goes to tab 7.
        /// </summary>
        private void eLEVATORToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 7;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }

        /// <summary>
        /// E5000 goes to tab 10; tab 9 is the page the combo box switches to.
        /// </summary>
        private void e5000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.wInfo.aptID != 0)
            {
                tabControl1.SelectedIndex = 10;
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
            }
        }
        /// <summary>
        /// The settings tab 0 does not depend on a complex, so there is no aptID check.
        /// </summary>
        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// Any change, including one to the placeholder, switches to tab 9; only a real complex
        /// (index &gt; 0) then loads data. Choosing the placeholder leaves aptID and the device
        /// lists as they were.
        /// </summary>
        private void menu_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 9;
            if (menu_Combo.SelectedIndex > 0)
            {
                // Finds the Apt row by its displayed name, because the combo holds only names, not
                // IDs.
                SBDataDataSet.AptRow apt = mDB.GetApt(menu_Combo.SelectedItem.ToString());
                wInfo.aptID = (int)apt.aID;
                // initPage must run first, because SelectApt only appends items and would
                // otherwise add to the previous complex's lists.
                initPage();
                SelectApt();
            }
        }
        /// <summary>
        /// Fills the eight serial-number lists for the current aptID with one query per category.
        /// Nothing is cleared here, so callers clear the lists with initPage first, as the combo
        /// handler and fileDivision do.
        /// </summary>
        void SelectApt()
        {
            SBDataDataSet.LocksDataTable TB = mDB.GetLocks_TB(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow tb in TB)
            {
                // Each item is keyed by the lock's lID, shows its lSN and uses image 0; for
                // example, lID 12 with serial X gets key "12" and text X, so the item can later be
                // found by that key.
                tb_lst_Sn.Items.Add(tb.lID.ToString(), tb.lSN, 0);
            }
            SBDataDataSet.LocksDataTable IM = mDB.GetLocks_IM(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow im in IM)
            {
                im_lst_sn.Items.Add(im.lID.ToString(), im.lSN, 0);
            }
            SBDataDataSet.LocksDataTable IT = mDB.GetLocks_IT(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow it in IT)
            {
                it_lst_sn.Items.Add(it.lID.ToString(), it.lSN, 0);
            }
            SBDataDataSet.LocksDataTable EXE = mDB.GetLocks_Exe(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow exe in EXE)
            {
                exe_lst_sn.Items.Add(exe.lID.ToString(), exe.lSN, 0);
            }
            // The LockIT query fills the lock tab's list.
            SBDataDataSet.LocksDataTable LITIT = mDB.GetLocks_LockIT(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow litit in LITIT)
            {
                lock_lst_sn.Items.Add(litit.lID.ToString(), litit.lSN, 0);
            }
            SBDataDataSet.LocksDataTable TR = mDB.GetLocks_TR(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow tr in TR)
            {
                tr_lst_sn.Items.Add(tr.lID.ToString(), tr.lSN, 0);
            }
            SBDataDataSet.LocksDataTable ELE = mDB.GetLocks_Ele(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow ele in ELE)
            {
                ele_lst_sn.Items.Add(ele.lID.ToString(), ele.lSN, 0);
            }
            SBDataDataSet.LocksDataTable E5 = mDB.GetLocks_E5000(wInfo.aptID);
            foreach (SBDataDataSet.LocksRow e5 in E5)
            {
                e5_lst_Sn.Items.Add(e5.lID.ToString(), e5.lSN, 0);
            }
            // Runs only after all eight lists are filled.
            initLockList();
            
        }

        /// <summary>
        /// Empties only the serial-number list and the registration text boxes of each device tab;
        /// storage lists, grids and split layout are not touched here.
        /// </summary>
        void initPage()
        {
            //トランセバー
            tb_lst_Sn.Items.Clear();
            tb_text_cq.Text = "";
            tb_text_eq.Text = "";
            tb_text_location.Text = "";
            tb_text_sn.Text = "";
            //i-touch
            it_lst_sn.Items.Clear();
            it_text_cq.Text = "";
            it_text_eq.Text = "";
            it_text_location.Text = "";
            it_text_sn.Text = "";
            //i-touch3
            im_lst_sn.Items.Clear();
            im_text_cq.Text = "";
            im_text_eq.Text = "";
            im_text_location.Text = "";
            im_text_sn.Text = "";
            //exe
            exe_lst_sn.Items.Clear();
            exe_text_cq.Text = "";
            exe_text_eq.Text = "";
            exe_text_location.Text = "";
            exe_text_sn.Text = "";
            //lock
            lock_lst_sn.Items.Clear();
            lock_text_cq.Text = "";
            lock_text_eq.Text = "";
            lock_text_location.Text = "";
            lock_text_mq.Text = "";
            lock_text_sn.Text = "";
            //touch
            tr_lst_sn.Items.Clear();
            tr_text_cq.Text = "";
            tr_text_eq.Text = "";
            tr_text_location.Text = "";
            tr_text_sn.Text = "";
            //elevator
            ele_lst_sn.Items.Clear();
            ele_text_cq.Text = "";
            ele_text_eq.Text = "";
            ele_text_Location.Text = "";
            ele_text_mq.Text = "";
            ele_text_sn.Text = "";
            //e5
            e5_lst_Sn.Items.Clear();
            e5_txt_cq.Text = "";
            e5_txt_eq.Text = "";
            e5_txt_location.Text = "";
            e5_txt_sn.Text = "";


        }


        /// <summary>
        /// Puts all eight pages into the collapsed layout with the storage list hidden, then sizes
        /// the list headers.
        /// </summary>
        void initSplit()
        {
            TB_panCon(false);
            IT_panCon(false);
            IM_panCon(false);
            Exe_panCon(false);
            TR_panCon(false);
            Lock_panCon(false);
            Ele_panCon(false);
            E5_panCon(false);
            headerSize();
        }

        /// <summary>
        /// Keeps each header label 4 pixels narrower than the list under it; a 200-pixel list gets
        /// a 196-pixel header. Only widths change.
        /// </summary>
        void headerSize()
        {
            header_tbSN.Width = tb_lst_Sn.Width - 4;
            header_tbSt.Width = tb_lst_storage.Width - 4;
            header_imSN.Width = im_lst_sn.Width - 4;
            header_imStorage.Width = im_lst_storage.Width - 4;
            header_itSN.Width = it_lst_sn.Width - 4;
            header_itSt.Width = it_lst_storage.Width - 4;
            header_exeSN.Width = exe_lst_sn.Width - 4;
            header_exeSt.Width = exe_lst_storage.Width - 4;
            
            header_lockSN.Width = lock_lst_sn.Width - 4;
            header_lockSt.Width = lock_lst_storage.Width - 4;
            header_trSN.Width = tr_lst_sn.Width - 4;
            header_trSt.Width = tr_lst_storage.Width - 4;
            header_eleSN.Width = ele_lst_sn.Width - 4;
            header_eleSt.Width = ele_lst_storage.Width - 4;
            header_e5Sn.Width = e5_lst_Sn.Width - 4;
            header_e5St.Width = e5_lst_storage.Width - 4;
        }


        /// <summary>
        /// Switches the TB page between two layouts. true moves the splitter to 0, giving the
        /// second panel all the room and showing the storage list; false puts the splitter at the
        /// container's full width, giving the first panel the room and hiding the storage list.
        /// Each branch also hides one ID column (the edit grid's when true, the user grid's when
        /// false), and neither branch makes an ID column visible.
        /// </summary>
        private void TB_panCon(bool sw)
        {
            if (sw)
            {
                tb_split.SplitterDistance = 0;
                tb_lst_storage.Visible = true;
                gHeader_tbeID.Visible = false;
            }
            else
            {
                tb_split.SplitterDistance = (tb_split.Width);
                tb_lst_storage.Visible = false;
                gHeader_tbuID.Visible = false;
            }
        }

        /// <summary>
        /// The same two layouts as TB_panCon, applied to the IT page and its ID columns.
        /// </summary>
        private void IT_panCon(bool sw)
        {
            if (sw)
            {
                it_split.SplitterDistance = 0;
                it_lst_storage.Visible = true;
                gHeader_iteID.Visible = false;
            }
            else
            {
                it_split.SplitterDistance = (it_split.Width);
                it_lst_storage.Visible = false;
                gHeader_ituID.Visible = false;
            }

        }

        /// <summary>
        /// The same two layouts, applied to the IM page.
        /// </summary>
        private void IM_panCon(bool sw)
        {
            if (sw)
            {
                im_split.SplitterDistance = 0;
                im_lst_storage.Visible = true;
                gHeader_imeID.Visible = false;
            }
            else
            {
                im_split.SplitterDistance = (im_split.Width);
                im_lst_storage.Visible = false;
                gHeader_imuID.Visible = false;
            }

        }

        /// <summary>
        /// The same two layouts, applied to the Exe page.
        /// </summary>
        private void Exe_panCon(bool sw)
        {
            if (sw)
            {
                exe_split.SplitterDistance = 0;
                exe_lst_storage.Visible = true;
                gHeader_exeeID.Visible = false;
            }
            else
            {
                exe_split.SplitterDistance = (exe_split.Width);
                exe_lst_storage.Visible = false;
                gHeader_exeuID.Visible = false;

            }

        }

        /// <summary>
        /// The same two layouts, applied to the lock page.
        /// </summary>
        private void Lock_panCon(bool sw)
        {
            if (sw)
            {
                lock_split.SplitterDistance = 0;
                lock_lst_storage.Visible = true;
                gHeader_lockeID.Visible = false;
            }
            else
            {
                lock_split.SplitterDistance = (lock_split.Width);
                lock_lst_storage.Visible = false;
                gHeader_lockuID.Visible = false;
            }

        }

        /// <summary>
        /// The same two layouts, applied to the TR page.
        /// </summary>
        private void TR_panCon(bool sw)
        {
            if (sw)
            {
                tr_split.SplitterDistance = 0;
                tr_lst_storage.Visible = true;
                gHeader_treID.Visible = false;
            }
            else
            {
                tr_split.SplitterDistance = (tr_split.Width);
                tr_lst_storage.Visible = false;
                gHeader_truID.Visible = false;
            }

        }

        /// <summary>
        /// The same two layouts, applied to the elevator page.
        /// </summary>
        private void Ele_panCon(bool sw)
        {
            if (sw)
            {
                ele_split.SplitterDistance = 0;
                ele_lst_storage.Visible = true;
                gHeader_eleeID.Visible = false;
            }
            else
            {
                ele_split.SplitterDistance = (ele_split.Width);
                ele_lst_storage.Visible = false;
                gHeader_eleuID.Visible = false;
            }

        }

        /// <summary>
        /// The same two layouts, applied to the E5 page.
        /// </summary>
        private void E5_panCon(bool sw)
        {
            if (sw)
            {
                e5_split.SplitterDistance = 0;
                e5_lst_storage.Visible = true;
                gHeader_e5eID.Visible = false;
            }
            else
            {
                e5_split.SplitterDistance = (e5_split.Width);
                e5_lst_storage.Visible = false;
                gHeader_e5uID.Visible = false;
            }

        }









        /// <summary>
        /// Import needs a chosen complex; otherwise it shows the no-complex message and moves focus
        /// to the combo so the user can pick one.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (menu_Combo.SelectedIndex > 0)
            {
                // Three filter entries: both kinds together (c*.txt;e*.txt), then C files only,
                // then E files only, with captions from sLang 59-61.
                string filter = sLang[59] + "|c*.txt;e*.txt|" +
                                sLang[60] + "(Cxxxxxxx.txt)|c*.txt|" +
                                sLang[61] + "(Exxxxxxx.txt)|e*.txt";
                openFileDialog1.Filter = filter;

                // Only an OK result starts processing; fileDivision reads the chosen files from
                // openFileDialog1 itself.
                if (DialogResult.OK == openFileDialog1.ShowDialog())
                {
                    fileDivision();
                }
            }
            else
            {
                MessageBox.Show(sLang[(int)LangIndex.non_aptS]);
                menu_Combo.Focus();
            }
        }

        #region//ファイル読み込み処理
        /// <summary>
        /// 出力されたテキストのポインタ取得～判定処理
        /// </summary>
        void fileDivision()
        {
            // FileNames gives full paths and SafeFileNames gives bare names in the same order, so
            // fileCount indexes both arrays in step.
            string[] path = openFileDialog1.FileNames;
            string[] file = openFileDialog1.SafeFileNames;
            int fileCount = 0;

            try
            {
                String FileType;
                foreach (string fd in file)
                {
                    // The upper-cased first letter picks the parser: "c123.txt" and "C123.txt"
                    // both give "C", and every other letter, not just E, goes to eFileDivide.
                    FileType = (fd.Substring(0, 1)).ToUpper();
                    if (FileType == "C")
                    {
                        // Only when the parser returns true are the pages cleared, refilled for
                        // the current complex and followed by SelectSn.
                        if (cFileDivide(path[fileCount]))
                        {
                            initPage();
                            SelectApt();
                            SelectSn();
                        }
                    }
                    else
                    {
                        if (eFileDivide(path[fileCount]))
                        {
                            initPage();
                            SelectApt();
                            SelectSn();
                        }
                    }
                    fileCount++;
                }
            }
            catch
            {
                // Any exception from any file ends the loop here, including an empty name reaching
                // Substring. Files handled before it keep their effects, the remaining files are
                // skipped, and a single format-error message is shown.
                MessageBox.Show("ファイル形式が違います。");
            }
        }

        /// <summary>
        /// Cファイルの1行目よりモデル番号判別処理
        /// </summary>
        /// <param name="zeroLine"></param>
        /// <returns></returns>


        private string ModelType(string zeroLine)
        {
            // Returns the line from character 11 to its end: a 15-character line gives its last 4
            // characters, an 11-character line gives an empty string, and a shorter line throws
            // ArgumentOutOfRangeException.
            return zeroLine.Substring(11); 
        }
        /// <summary>
        /// データベースにユーザー無ければ作成する処理
        /// </summary>
        /// <param name="idm">テキスト内のIDM配列</param>
        void UserAdd(string[] idm)
        {
            // Adds a Users row for each IDM that GetUser does not find, using the
            // UsersTableAdapter's own connection. Each IDM runs in its own begin/commit pair, and
            // the user form's list is reloaded after the connection closes so the new IDMs appear.
            SBDataDataSetTableAdapters.UsersTableAdapter InsertUser = new DataManager.SBDataDataSetTableAdapters.UsersTableAdapter();
            InsertUser.Connection.Open();
            SQLiteCommand sqlCmd;
            string IDM;
            foreach (string idms in idm)
            {
                // A new command per IDM starts the transaction; its text is then replaced for the
                // insert and the commit.
                sqlCmd = new SQLiteCommand("begin", InsertUser.Connection);
                sqlCmd.ExecuteNonQuery();

                //データベースにユーザー情報が無ければ 新規登録
                IDM = idms;
                // An IDM for which GetUser returns a row gets no insert; only the null case is
                // inserted.
                if (mDB.GetUser(IDM) == null)
                {
                    // Positional insert into nine columns: only the fourth is set, to the IDM, and
                    // all others are null, so this depends on the Users column order.
                    sqlCmd.CommandText = "insert into Users values(null,null,null,@idm,null,null,null,null,null)";
                    sqlCmd.Parameters.AddWithValue("@idm", idms);
                    sqlCmd.ExecuteNonQuery();
                    // Empties the parameter list before the same command runs the commit.
                    sqlCmd.Parameters.Clear();
                }


                // Because each IDM commits on its own, rows inserted for earlier IDMs stay stored
                // even if a later one fails.
                sqlCmd.CommandText = "commit";
                sqlCmd.ExecuteNonQuery();
            }
            InsertUser.Connection.Close();
            //ユーザーリストを更新
            mUser.UserListInit();
        }
        /// <summary>
        /// ファイルのイベント登録時間を一致させるために、記号を省く処理
        /// </summary>
        /// <param name="fd"></param>
        /// <returns></returns>
        private string EventTimeToDb(string fileTime)
        {
            // Strips every '.', '/' and ':' and keeps everything else, spaces included; for
            // example "ab/cd ef:gh.i" becomes "abcd efghi".
            string time = fileTime.Replace(".", "");
            time = time.Replace("/", "");
            time = time.Replace(":", "");
            return time;
        }

        #endregion



    }
}
