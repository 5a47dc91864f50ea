namespace DataManager
{
    partial class MainApp
    {
        /// <summary>
        /// 必要なデザイナー変数です。Dispose は MainApp.ColumnSort.cs にあります。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.header_tbSN = new System.Windows.Forms.ColumnHeader();
            this.header_tbSt = new System.Windows.Forms.ColumnHeader();
            this.tb_lst_Sn = new System.Windows.Forms.ListView();
            this.tb_lst_storage = new System.Windows.Forms.ListView();
            this.tb_lbl_sn = new System.Windows.Forms.Label();
            this.tb_text_sn = new System.Windows.Forms.TextBox();
            this.tb_lbl_location = new System.Windows.Forms.Label();
            this.tb_text_location = new System.Windows.Forms.TextBox();
            this.tb_lbl_cq = new System.Windows.Forms.Label();
            this.tb_text_cq = new System.Windows.Forms.TextBox();
            this.tb_lbl_eq = new System.Windows.Forms.Label();
            this.tb_text_eq = new System.Windows.Forms.TextBox();
            this.tb_btn_New = new System.Windows.Forms.Button();
            this.tb_btn_Save = new System.Windows.Forms.Button();
            this.tb_btn_Del = new System.Windows.Forms.Button();
            this.tb_split = new System.Windows.Forms.SplitContainer();

            this.tbu_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_tbuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_tbuLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_tbuIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_tbuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbu_lbl_Location = new System.Windows.Forms.Label();
            this.tbu_text_Location = new System.Windows.Forms.TextBox();
            this.tbu_lbl_IDM = new System.Windows.Forms.Label();
            this.tbu_text_IDM = new System.Windows.Forms.TextBox();
            this.tbu_lbl_Name = new System.Windows.Forms.Label();
            this.tbu_text_Name = new System.Windows.Forms.TextBox();
            this.tbu_pic = new System.Windows.Forms.PictureBox();
            this.tbu_btn_New = new System.Windows.Forms.Button();
            this.tbu_btn_Save = new System.Windows.Forms.Button();
            this.tbu_btn_Del = new System.Windows.Forms.Button();
            this.tbu_btn_change = new System.Windows.Forms.Button();
            this.tbe_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_tbeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbe_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbe_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_tbeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_tbeIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_tbeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbe_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbe_grid_c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_tbeLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbe_lbl_Location = new System.Windows.Forms.Label();
            this.tbe_text_Location = new System.Windows.Forms.TextBox();
            this.tbe_lbl_Time = new System.Windows.Forms.Label();
            this.tbe_text_Time = new System.Windows.Forms.TextBox();
            this.tbe_lbl_IDM = new System.Windows.Forms.Label();
            this.tbe_text_IDM = new System.Windows.Forms.TextBox();
            this.tbe_lbl_Name = new System.Windows.Forms.Label();
            this.tbe_text_Name = new System.Windows.Forms.TextBox();
            this.tbe_pic = new System.Windows.Forms.PictureBox();
            this.tbe_text_Serch = new System.Windows.Forms.TextBox();
            this.tbe_btn_Serch = new System.Windows.Forms.Button();
            this.tbe_chk_serch = new System.Windows.Forms.CheckBox();
            this.tbe_btn_Change = new System.Windows.Forms.Button();
            this.header_itSN = new System.Windows.Forms.ColumnHeader();
            this.header_itSt = new System.Windows.Forms.ColumnHeader();
            this.it_lst_sn = new System.Windows.Forms.ListView();
            this.it_lst_storage = new System.Windows.Forms.ListView();
            this.it_lbl_sn = new System.Windows.Forms.Label();
            this.it_text_sn = new System.Windows.Forms.TextBox();
            this.it_lbl_Location = new System.Windows.Forms.Label();
            this.it_text_location = new System.Windows.Forms.TextBox();
            this.it_lbl_cq = new System.Windows.Forms.Label();
            this.it_text_cq = new System.Windows.Forms.TextBox();
            this.it_lbl_eq = new System.Windows.Forms.Label();
            this.it_text_eq = new System.Windows.Forms.TextBox();
            this.it_btn_New = new System.Windows.Forms.Button();
            this.it_btn_Save = new System.Windows.Forms.Button();
            this.it_btn_Del = new System.Windows.Forms.Button();
            this.it_split = new System.Windows.Forms.SplitContainer();

            this.itu_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_ituID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_ituLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_ituIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_ituName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itu_lbl_location = new System.Windows.Forms.Label();
            this.itu_text_location = new System.Windows.Forms.TextBox();
            this.itu_lbl_IDM = new System.Windows.Forms.Label();
            this.itu_text_IDM = new System.Windows.Forms.TextBox();
            this.itu_lbl_Name = new System.Windows.Forms.Label();
            this.itu_text_Name = new System.Windows.Forms.TextBox();
            this.itu_pic = new System.Windows.Forms.PictureBox();
            this.itu_btn_New = new System.Windows.Forms.Button();
            this.itu_btn_Save = new System.Windows.Forms.Button();
            this.itu_btn_Del = new System.Windows.Forms.Button();
            this.itu_btn_Change = new System.Windows.Forms.Button();
            this.ite_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_iteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ite_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ite_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_iteTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_iteIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_iteType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ite_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ite_grid_c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_iteLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ite_lbl_location = new System.Windows.Forms.Label();
            this.ite_text_location = new System.Windows.Forms.TextBox();
            this.ite_lbl_time = new System.Windows.Forms.Label();
            this.ite_text_time = new System.Windows.Forms.TextBox();
            this.ite_lbl_IDM = new System.Windows.Forms.Label();
            this.ite_text_IDM = new System.Windows.Forms.TextBox();
            this.ite_lbl_name = new System.Windows.Forms.Label();
            this.ite_text_name = new System.Windows.Forms.TextBox();
            this.ite_pic = new System.Windows.Forms.PictureBox();
            this.ite_text_Serch = new System.Windows.Forms.TextBox();
            this.ite_btn_Serch = new System.Windows.Forms.Button();
            this.ite_chk_serch = new System.Windows.Forms.CheckBox();
            this.ite_btn_Change = new System.Windows.Forms.Button();
            this.header_imSN = new System.Windows.Forms.ColumnHeader();
            this.header_imStorage = new System.Windows.Forms.ColumnHeader();
            this.im_lst_sn = new System.Windows.Forms.ListView();
            this.im_lst_storage = new System.Windows.Forms.ListView();
            this.im_lbl_sn = new System.Windows.Forms.Label();
            this.im_text_sn = new System.Windows.Forms.TextBox();
            this.im_lbl_Location = new System.Windows.Forms.Label();
            this.im_text_location = new System.Windows.Forms.TextBox();
            this.im_lbl_cq = new System.Windows.Forms.Label();
            this.im_text_cq = new System.Windows.Forms.TextBox();
            this.im_lbl_eq = new System.Windows.Forms.Label();
            this.im_text_eq = new System.Windows.Forms.TextBox();
            this.im_btn_New = new System.Windows.Forms.Button();
            this.im_btn_Save = new System.Windows.Forms.Button();
            this.im_btn_Del = new System.Windows.Forms.Button();
            this.im_split = new System.Windows.Forms.SplitContainer();

            this.imu_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_imuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_grid_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_grid_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imuNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imuLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imuIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imu_lbl_location = new System.Windows.Forms.Label();
            this.imu_text_location = new System.Windows.Forms.TextBox();
            this.imu_lbl_IDM = new System.Windows.Forms.Label();
            this.imu_text_IDM = new System.Windows.Forms.TextBox();
            this.imu_lbl_Name = new System.Windows.Forms.Label();
            this.imu_text_Name = new System.Windows.Forms.TextBox();
            this.imu_lbl_no = new System.Windows.Forms.Label();
            this.imu_text_no = new System.Windows.Forms.TextBox();
            this.imu_lbl_pw = new System.Windows.Forms.Label();
            this.imu_text_pw = new System.Windows.Forms.TextBox();
            this.imu_pic = new System.Windows.Forms.PictureBox();
            this.imu_btn_New = new System.Windows.Forms.Button();
            this.imu_btn_Save = new System.Windows.Forms.Button();
            this.imu_btn_Del = new System.Windows.Forms.Button();
            this.imu_btn_Change = new System.Windows.Forms.Button();
            this.ime_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_imeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ime_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ime_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ime_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imeIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ime_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_imeLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ime_lbl_location = new System.Windows.Forms.Label();
            this.ime_text_location = new System.Windows.Forms.TextBox();
            this.ime_lbl_time = new System.Windows.Forms.Label();
            this.ime_text_time = new System.Windows.Forms.TextBox();
            this.ime_lbl_IDM = new System.Windows.Forms.Label();
            this.ime_text_IDM = new System.Windows.Forms.TextBox();
            this.ime_lbl_name = new System.Windows.Forms.Label();
            this.ime_text_name = new System.Windows.Forms.TextBox();
            this.ime_lbl_no = new System.Windows.Forms.Label();
            this.ime_text_no = new System.Windows.Forms.TextBox();
            this.ime_pic = new System.Windows.Forms.PictureBox();
            this.ime_text_Serch = new System.Windows.Forms.TextBox();
            this.ime_btn_Serch = new System.Windows.Forms.Button();
            this.ime_chk_serch = new System.Windows.Forms.CheckBox();
            this.ime_btn_Change = new System.Windows.Forms.Button();
            this.header_exeSN = new System.Windows.Forms.ColumnHeader();
            this.header_exeSt = new System.Windows.Forms.ColumnHeader();
            this.exe_lst_sn = new System.Windows.Forms.ListView();
            this.exe_lst_storage = new System.Windows.Forms.ListView();
            this.exe_lbl_sn = new System.Windows.Forms.Label();
            this.exe_text_sn = new System.Windows.Forms.TextBox();
            this.exe_lbl_location = new System.Windows.Forms.Label();
            this.exe_text_location = new System.Windows.Forms.TextBox();
            this.exe_lbl_cq = new System.Windows.Forms.Label();
            this.exe_text_cq = new System.Windows.Forms.TextBox();
            this.exe_lbl_eq = new System.Windows.Forms.Label();
            this.exe_text_eq = new System.Windows.Forms.TextBox();
            this.exe_btn_New = new System.Windows.Forms.Button();
            this.exe_btn_Save = new System.Windows.Forms.Button();
            this.exe_btn_Del = new System.Windows.Forms.Button();
            this.exe_split = new System.Windows.Forms.SplitContainer();

            this.exeu_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_exeuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_grid_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_grid_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeuNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeuLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeuIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exeu_lbl_location = new System.Windows.Forms.Label();
            this.exeu_text_location = new System.Windows.Forms.TextBox();
            this.exeu_lbl_IDM = new System.Windows.Forms.Label();
            this.exeu_text_IDM = new System.Windows.Forms.TextBox();
            this.exeu_lbl_name = new System.Windows.Forms.Label();
            this.exeu_text_name = new System.Windows.Forms.TextBox();
            this.exeu_lbl_no = new System.Windows.Forms.Label();
            this.exeu_text_no = new System.Windows.Forms.TextBox();
            this.exeu_lbl_pw = new System.Windows.Forms.Label();
            this.exeu_text_pw = new System.Windows.Forms.TextBox();
            this.exeu_pic = new System.Windows.Forms.PictureBox();
            this.exeu_btn_New = new System.Windows.Forms.Button();
            this.exeu_btn_Save = new System.Windows.Forms.Button();
            this.exeu_btn_Del = new System.Windows.Forms.Button();
            this.exeu_btn_Change = new System.Windows.Forms.Button();
            this.exee_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_exeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exee_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exee_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exee_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeeIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exee_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_exeeLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exee_lbl_location = new System.Windows.Forms.Label();
            this.exee_text_location = new System.Windows.Forms.TextBox();
            this.exee_lbl_time = new System.Windows.Forms.Label();
            this.exee_text_time = new System.Windows.Forms.TextBox();
            this.exee_lbl_idm = new System.Windows.Forms.Label();
            this.exee_text_idm = new System.Windows.Forms.TextBox();
            this.exee_lbl_name = new System.Windows.Forms.Label();
            this.exee_text_name = new System.Windows.Forms.TextBox();
            this.exee_lbl_no = new System.Windows.Forms.Label();
            this.exee_text_no = new System.Windows.Forms.TextBox();
            this.exee_pic = new System.Windows.Forms.PictureBox();
            this.exee_text_Serch = new System.Windows.Forms.TextBox();
            this.exee_btn_Serch = new System.Windows.Forms.Button();
            this.exee_chk_serch = new System.Windows.Forms.CheckBox();
            this.exee_btn_Change = new System.Windows.Forms.Button();
            this.header_lockSN = new System.Windows.Forms.ColumnHeader();
            this.header_lockSt = new System.Windows.Forms.ColumnHeader();
            this.lock_lst_sn = new System.Windows.Forms.ListView();
            this.lock_lst_storage = new System.Windows.Forms.ListView();
            this.lock_lbl_sn = new System.Windows.Forms.Label();
            this.lock_text_sn = new System.Windows.Forms.TextBox();
            this.lock_lbl_location = new System.Windows.Forms.Label();
            this.lock_text_location = new System.Windows.Forms.TextBox();
            this.lock_lbl_cq = new System.Windows.Forms.Label();
            this.lock_text_cq = new System.Windows.Forms.TextBox();
            this.lock_lbl_mq = new System.Windows.Forms.Label();
            this.lock_text_mq = new System.Windows.Forms.TextBox();
            this.lock_lbl_eq = new System.Windows.Forms.Label();
            this.lock_text_eq = new System.Windows.Forms.TextBox();
            this.lock_btn_New = new System.Windows.Forms.Button();
            this.lock_btn_Save = new System.Windows.Forms.Button();
            this.lock_btn_Del = new System.Windows.Forms.Button();
            this.lock_split = new System.Windows.Forms.SplitContainer();

            this.locku_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_lockuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_grid_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_grid_c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockuType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockuLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_grid_c8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockuIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locku_lbl_Location = new System.Windows.Forms.Label();
            this.locku_text_Location = new System.Windows.Forms.TextBox();
            this.locku_lbl_IDM = new System.Windows.Forms.Label();
            this.locku_text_IDM = new System.Windows.Forms.TextBox();
            this.locku_lbl_name = new System.Windows.Forms.Label();
            this.locku_text_name = new System.Windows.Forms.TextBox();
            this.locku_chk_master = new System.Windows.Forms.CheckBox();
            this.locku_pic = new System.Windows.Forms.PictureBox();
            this.locku_btn_New = new System.Windows.Forms.Button();
            this.locku_btn_Save = new System.Windows.Forms.Button();
            this.locku_btn_Del = new System.Windows.Forms.Button();
            this.locku_btn_Change = new System.Windows.Forms.Button();
            this.locke_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_lockeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locke_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locke_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockeIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locke_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locke_grid_c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_lockeLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locke_lbl_Location = new System.Windows.Forms.Label();
            this.locke_text_Location = new System.Windows.Forms.TextBox();
            this.locke_lbl_time = new System.Windows.Forms.Label();
            this.locke_text_time = new System.Windows.Forms.TextBox();
            this.locke_lbl_IDM = new System.Windows.Forms.Label();
            this.locke_text_IDM = new System.Windows.Forms.TextBox();
            this.locke_lbl_name = new System.Windows.Forms.Label();
            this.locke_text_name = new System.Windows.Forms.TextBox();
            this.locke_pic = new System.Windows.Forms.PictureBox();
            this.locke_text_Serch = new System.Windows.Forms.TextBox();
            this.locke_btn_Serch = new System.Windows.Forms.Button();
            this.locke_chk_serch = new System.Windows.Forms.CheckBox();
            this.locke_btn_Change = new System.Windows.Forms.Button();
            this.header_trSN = new System.Windows.Forms.ColumnHeader();
            this.header_trSt = new System.Windows.Forms.ColumnHeader();
            this.tr_lst_sn = new System.Windows.Forms.ListView();
            this.tr_lst_storage = new System.Windows.Forms.ListView();
            this.tr_lbl_sn = new System.Windows.Forms.Label();
            this.tr_text_sn = new System.Windows.Forms.TextBox();
            this.tr_lbl_location = new System.Windows.Forms.Label();
            this.tr_text_location = new System.Windows.Forms.TextBox();
            this.tr_lbl_cq = new System.Windows.Forms.Label();
            this.tr_text_cq = new System.Windows.Forms.TextBox();
            this.tr_lbl_eq = new System.Windows.Forms.Label();
            this.tr_text_eq = new System.Windows.Forms.TextBox();
            this.tr_btn_New = new System.Windows.Forms.Button();
            this.tr_btn_Save = new System.Windows.Forms.Button();
            this.tr_btn_Del = new System.Windows.Forms.Button();
            this.tr_split = new System.Windows.Forms.SplitContainer();

            this.tru_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_truID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tru_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tru_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tru_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tru_grid_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_truDong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_truRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_truLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tru_grid_c8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tru_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_truIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_truName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tru_lbl_Location = new System.Windows.Forms.Label();
            this.tru_text_Location = new System.Windows.Forms.TextBox();
            this.tru_lbl_IDM = new System.Windows.Forms.Label();
            this.tru_text_IDM = new System.Windows.Forms.TextBox();
            this.tru_lbl_name = new System.Windows.Forms.Label();
            this.tru_text_name = new System.Windows.Forms.TextBox();
            this.tru_lbl_dongho = new System.Windows.Forms.Label();
            this.tru_text_Dong = new System.Windows.Forms.TextBox();
            this.tru_text_Ho = new System.Windows.Forms.TextBox();
            this.tru_pic = new System.Windows.Forms.PictureBox();
            this.tru_btn_New = new System.Windows.Forms.Button();
            this.tru_btn_Save = new System.Windows.Forms.Button();
            this.tru_btn_Del = new System.Windows.Forms.Button();
            this.tru_btn_Change = new System.Windows.Forms.Button();
            this.tre_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_treID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tre_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tre_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_treTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_treDong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_treRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_treIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_treType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_treLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tre_lbl_Location = new System.Windows.Forms.Label();
            this.tre_text_Location = new System.Windows.Forms.TextBox();
            this.tre_lbl_time = new System.Windows.Forms.Label();
            this.tre_text_time = new System.Windows.Forms.TextBox();
            this.tre_lbl_IDM = new System.Windows.Forms.Label();
            this.tre_text_IDM = new System.Windows.Forms.TextBox();
            this.tre_lbl_name = new System.Windows.Forms.Label();
            this.tre_text_name = new System.Windows.Forms.TextBox();
            this.tre_lbl_dongho = new System.Windows.Forms.Label();
            this.tre_text_dong = new System.Windows.Forms.TextBox();
            this.tre_text_ho = new System.Windows.Forms.TextBox();
            this.tre_pic = new System.Windows.Forms.PictureBox();
            this.tre_text_Serch = new System.Windows.Forms.TextBox();
            this.tre_btn_Serch = new System.Windows.Forms.Button();
            this.tre_chk_serch = new System.Windows.Forms.CheckBox();
            this.tre_btn_Change = new System.Windows.Forms.Button();
            this.header_eleSN = new System.Windows.Forms.ColumnHeader();
            this.header_eleSt = new System.Windows.Forms.ColumnHeader();
            this.ele_lst_sn = new System.Windows.Forms.ListView();
            this.ele_lst_storage = new System.Windows.Forms.ListView();
            this.ele_lbl_sn = new System.Windows.Forms.Label();
            this.ele_text_sn = new System.Windows.Forms.TextBox();
            this.ele_lbl_Location = new System.Windows.Forms.Label();
            this.ele_text_Location = new System.Windows.Forms.TextBox();
            this.ele_lbl_cq = new System.Windows.Forms.Label();
            this.ele_text_cq = new System.Windows.Forms.TextBox();
            this.ele_lbl_mq = new System.Windows.Forms.Label();
            this.ele_text_mq = new System.Windows.Forms.TextBox();
            this.ele_lbl_eq = new System.Windows.Forms.Label();
            this.ele_text_eq = new System.Windows.Forms.TextBox();
            this.ele_btn_New = new System.Windows.Forms.Button();
            this.ele_btn_Save = new System.Windows.Forms.Button();
            this.ele_btn_Del = new System.Windows.Forms.Button();
            this.ele_split = new System.Windows.Forms.SplitContainer();

            this.eleu_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_eleuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eleu_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eleu_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eleu_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eleu_grid_c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleuDong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleuLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleuType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eleu_grid_c8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eleu_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleuIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eleu_lbl_Location = new System.Windows.Forms.Label();
            this.eleu_text_Location = new System.Windows.Forms.TextBox();
            this.eleu_lbl_IDM = new System.Windows.Forms.Label();
            this.eleu_text_IDM = new System.Windows.Forms.TextBox();
            this.eleu_lbl_name = new System.Windows.Forms.Label();
            this.eleu_text_name = new System.Windows.Forms.TextBox();
            this.eleu_lbl_ploor = new System.Windows.Forms.Label();
            this.eleu_text_ploor = new System.Windows.Forms.TextBox();
            this.eleu_chk_master = new System.Windows.Forms.CheckBox();
            this.eleu_pic = new System.Windows.Forms.PictureBox();
            this.eleu_btn_New = new System.Windows.Forms.Button();
            this.eleu_btn_Save = new System.Windows.Forms.Button();
            this.eleu_btn_Del = new System.Windows.Forms.Button();
            this.eleu_btn_Change = new System.Windows.Forms.Button();
            this.elee_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_eleeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elee_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elee_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleeDong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleeIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elee_grid_c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_eleeLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elee_lbl_Location = new System.Windows.Forms.Label();
            this.elee_text_Location = new System.Windows.Forms.TextBox();
            this.elee_lbl_time = new System.Windows.Forms.Label();
            this.elee_text_time = new System.Windows.Forms.TextBox();
            this.elee_lbl_IDM = new System.Windows.Forms.Label();
            this.elee_text_Idm = new System.Windows.Forms.TextBox();
            this.elee_lbl_name = new System.Windows.Forms.Label();
            this.elee_text_name = new System.Windows.Forms.TextBox();
            this.elee_lbl_ploor = new System.Windows.Forms.Label();
            this.elee_text_ploor = new System.Windows.Forms.TextBox();
            this.elee_pic = new System.Windows.Forms.PictureBox();
            this.elee_text_Serch = new System.Windows.Forms.TextBox();
            this.elee_btn_Serch = new System.Windows.Forms.Button();
            this.elee_chk_serch = new System.Windows.Forms.CheckBox();
            this.elee_btn_Change = new System.Windows.Forms.Button();
            this.header_e5Sn = new System.Windows.Forms.ColumnHeader();
            this.header_e5St = new System.Windows.Forms.ColumnHeader();
            this.e5_lst_Sn = new System.Windows.Forms.ListView();
            this.e5_lst_storage = new System.Windows.Forms.ListView();
            this.e5_lbl_sn = new System.Windows.Forms.Label();
            this.e5_txt_sn = new System.Windows.Forms.TextBox();
            this.e5_lbl_location = new System.Windows.Forms.Label();
            this.e5_txt_location = new System.Windows.Forms.TextBox();
            this.e5_lbl_cq = new System.Windows.Forms.Label();
            this.e5_txt_cq = new System.Windows.Forms.TextBox();
            this.e5_lbl_eq = new System.Windows.Forms.Label();
            this.e5_txt_eq = new System.Windows.Forms.TextBox();
            this.e5_btn_New = new System.Windows.Forms.Button();
            this.e5_btn_Save = new System.Windows.Forms.Button();
            this.e5_btn_Del = new System.Windows.Forms.Button();
            this.e5_split = new System.Windows.Forms.SplitContainer();

            this.e5u_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_e5uID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_grid_c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5uDong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5uHo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_grid_c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_grid_c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_grid_c8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_grid_c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5uIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5uName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5u_lbl_Location = new System.Windows.Forms.Label();
            this.e5u_txt_Location = new System.Windows.Forms.TextBox();
            this.e5u_lbl_IDM = new System.Windows.Forms.Label();
            this.e5u_txt_IDM = new System.Windows.Forms.TextBox();
            this.e5u_lbl_Name = new System.Windows.Forms.Label();
            this.e5u_txt_Name = new System.Windows.Forms.TextBox();
            this.e5u_lbl_dongho = new System.Windows.Forms.Label();
            this.e5u_txt_dong = new System.Windows.Forms.TextBox();
            this.e5u_txt_ho = new System.Windows.Forms.TextBox();
            this.e5u_pic = new System.Windows.Forms.PictureBox();
            this.e5u_btn_New = new System.Windows.Forms.Button();
            this.e5u_btn_Save = new System.Windows.Forms.Button();
            this.e5u_btn_Del = new System.Windows.Forms.Button();
            this.e5u_btn_change = new System.Windows.Forms.Button();
            this.e5e_grid = new System.Windows.Forms.DataGridView();
            this.gHeader_e5eID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5e_grid_c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5e_grid_c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5eTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5eDong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5eHo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5eIDM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5eType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gHeader_e5eLoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e5e_lbl_Location = new System.Windows.Forms.Label();
            this.e5e_txt_Location = new System.Windows.Forms.TextBox();
            this.e5e_lbl_Time = new System.Windows.Forms.Label();
            this.e5e_txt_Time = new System.Windows.Forms.TextBox();
            this.e5e_lbl_IDM = new System.Windows.Forms.Label();
            this.e5e_txt_IDM = new System.Windows.Forms.TextBox();
            this.e5e_lbl_Name = new System.Windows.Forms.Label();
            this.e5e_txt_Name = new System.Windows.Forms.TextBox();
            this.e5e_lbl_dongho = new System.Windows.Forms.Label();
            this.e5e_txt_dong = new System.Windows.Forms.TextBox();
            this.e5e_txt_ho = new System.Windows.Forms.TextBox();
            this.e5e_pic = new System.Windows.Forms.PictureBox();
            this.e5e_txt_Serch = new System.Windows.Forms.TextBox();
            this.e5e_btn_Serch = new System.Windows.Forms.Button();
            this.e5e_chk_serch = new System.Windows.Forms.CheckBox();
            this.e5e_btn_Change = new System.Windows.Forms.Button();
            this.set_label_Set = new System.Windows.Forms.Label();
            this.set_group_Pass = new System.Windows.Forms.GroupBox();
            this.set_label_pass = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.TextBox();
            this.set_label_newpass = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.TextBox();
            this.set_label_repass = new System.Windows.Forms.Label();
            this.t3 = new System.Windows.Forms.TextBox();
            this.set_btn_acceptPw = new System.Windows.Forms.Button();
            this.notice_label = new System.Windows.Forms.Label();
            this.notice_lbl_contents = new System.Windows.Forms.Label();
            this.no_tbPic = new System.Windows.Forms.PictureBox();
            this.no_tbLink = new System.Windows.Forms.LinkLabel();
            this.no_itPic = new System.Windows.Forms.PictureBox();
            this.no_itLink = new System.Windows.Forms.LinkLabel();
            this.no_imPic = new System.Windows.Forms.PictureBox();
            this.no_imLink = new System.Windows.Forms.LinkLabel();
            this.no_exePic = new System.Windows.Forms.PictureBox();
            this.no_exeLink = new System.Windows.Forms.LinkLabel();
            this.no_lockPic = new System.Windows.Forms.PictureBox();
            this.no_lockLink = new System.Windows.Forms.LinkLabel();
            this.no_trPic = new System.Windows.Forms.PictureBox();
            this.no_trLink = new System.Windows.Forms.LinkLabel();
            this.no_elePic = new System.Windows.Forms.PictureBox();
            this.no_eleLink = new System.Windows.Forms.LinkLabel();
            this.no_e5Pic = new System.Windows.Forms.PictureBox();
            this.no_e5Link = new System.Windows.Forms.LinkLabel();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataRestoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mADOCAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pASSCAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lOCKITToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tOUCHREADER1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eLEVATORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.e5000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Combo = new System.Windows.Forms.ToolStripComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.OpenDBdlg = new System.Windows.Forms.OpenFileDialog();
            this.usbPort = new UsbLibrary.UsbHidPort(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.menuStrip1.SuspendLayout();
            this.conMenu.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // header_tbSN
            // 
            this.header_tbSN.Width = 160;
            // 
            // tb_lst_Sn
            // 
            this.tb_lst_Sn.Location = new System.Drawing.Point(6, 6);
            this.tb_lst_Sn.Name = "tb_lst_Sn";
            this.tb_lst_Sn.Size = new System.Drawing.Size(170, 300);
            this.tb_lst_Sn.TabIndex = 0;
            this.tb_lst_Sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_tbSN });
            this.tb_lst_Sn.FullRowSelect = true;
            this.tb_lst_Sn.HideSelection = false;
            this.tb_lst_Sn.MultiSelect = false;
            this.tb_lst_Sn.SmallImageList = this.imageList1;
            this.tb_lst_Sn.View = System.Windows.Forms.View.Details;
            this.tabPage2.Controls.Add(this.tb_lst_Sn);
            // 
            // header_tbSt
            // 
            this.header_tbSt.Width = 160;
            // 
            // tb_lst_storage
            // 
            this.tb_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.tb_lst_storage.Name = "tb_lst_storage";
            this.tb_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.tb_lst_storage.TabIndex = 1;
            this.tb_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_tbSt });
            this.tb_lst_storage.FullRowSelect = true;
            this.tb_lst_storage.HideSelection = false;
            this.tb_lst_storage.MultiSelect = false;
            this.tb_lst_storage.SmallImageList = this.imageList1;
            this.tb_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage2.Controls.Add(this.tb_lst_storage);
            // 
            // tb_lbl_sn
            // 
            this.tb_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.tb_lbl_sn.Name = "tb_lbl_sn";
            this.tb_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.tb_lbl_sn.TabIndex = 2;
            this.tabPage2.Controls.Add(this.tb_lbl_sn);
            // 
            // tb_text_sn
            // 
            this.tb_text_sn.Location = new System.Drawing.Point(265, 8);
            this.tb_text_sn.Name = "tb_text_sn";
            this.tb_text_sn.Size = new System.Drawing.Size(145, 21);
            this.tb_text_sn.TabIndex = 3;
            this.tabPage2.Controls.Add(this.tb_text_sn);
            // 
            // tb_lbl_location
            // 
            this.tb_lbl_location.Location = new System.Drawing.Point(420, 11);
            this.tb_lbl_location.Name = "tb_lbl_location";
            this.tb_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.tb_lbl_location.TabIndex = 4;
            this.tabPage2.Controls.Add(this.tb_lbl_location);
            // 
            // tb_text_location
            // 
            this.tb_text_location.Location = new System.Drawing.Point(500, 8);
            this.tb_text_location.Name = "tb_text_location";
            this.tb_text_location.Size = new System.Drawing.Size(145, 21);
            this.tb_text_location.TabIndex = 5;
            this.tabPage2.Controls.Add(this.tb_text_location);
            // 
            // tb_lbl_cq
            // 
            this.tb_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.tb_lbl_cq.Name = "tb_lbl_cq";
            this.tb_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.tb_lbl_cq.TabIndex = 6;
            this.tabPage2.Controls.Add(this.tb_lbl_cq);
            // 
            // tb_text_cq
            // 
            this.tb_text_cq.Location = new System.Drawing.Point(735, 8);
            this.tb_text_cq.Name = "tb_text_cq";
            this.tb_text_cq.Size = new System.Drawing.Size(145, 21);
            this.tb_text_cq.TabIndex = 7;
            this.tabPage2.Controls.Add(this.tb_text_cq);
            // 
            // tb_lbl_eq
            // 
            this.tb_lbl_eq.Location = new System.Drawing.Point(185, 37);
            this.tb_lbl_eq.Name = "tb_lbl_eq";
            this.tb_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.tb_lbl_eq.TabIndex = 8;
            this.tabPage2.Controls.Add(this.tb_lbl_eq);
            // 
            // tb_text_eq
            // 
            this.tb_text_eq.Location = new System.Drawing.Point(265, 34);
            this.tb_text_eq.Name = "tb_text_eq";
            this.tb_text_eq.Size = new System.Drawing.Size(145, 21);
            this.tb_text_eq.TabIndex = 9;
            this.tabPage2.Controls.Add(this.tb_text_eq);
            // 
            // tb_btn_New
            // 
            this.tb_btn_New.Location = new System.Drawing.Point(895, 8);
            this.tb_btn_New.Name = "tb_btn_New";
            this.tb_btn_New.Size = new System.Drawing.Size(90, 26);
            this.tb_btn_New.TabIndex = 10;
            this.tb_btn_New.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.tb_btn_New);
            // 
            // tb_btn_Save
            // 
            this.tb_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.tb_btn_Save.Name = "tb_btn_Save";
            this.tb_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.tb_btn_Save.TabIndex = 11;
            this.tb_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.tb_btn_Save);
            // 
            // tb_btn_Del
            // 
            this.tb_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.tb_btn_Del.Name = "tb_btn_Del";
            this.tb_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.tb_btn_Del.TabIndex = 12;
            this.tb_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.tb_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.tb_split)).BeginInit();
            this.tb_split.Panel1.SuspendLayout();
            this.tb_split.Panel2.SuspendLayout();
            // 
            // gHeader_tbuID
            // 
            this.gHeader_tbuID.DataPropertyName = "ullID";
            this.gHeader_tbuID.Name = "gHeader_tbuID";
            this.gHeader_tbuID.HeaderText = "ullID";
            this.gHeader_tbuID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbu_grid_c1
            // 
            this.tbu_grid_c1.DataPropertyName = "uID";
            this.tbu_grid_c1.Name = "tbu_grid_c1";
            this.tbu_grid_c1.HeaderText = "uID";
            this.tbu_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c1.Visible = false;
            // 
            // tbu_grid_c2
            // 
            this.tbu_grid_c2.DataPropertyName = "lID";
            this.tbu_grid_c2.Name = "tbu_grid_c2";
            this.tbu_grid_c2.HeaderText = "lID";
            this.tbu_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c2.Visible = false;
            // 
            // tbu_grid_c3
            // 
            this.tbu_grid_c3.DataPropertyName = "ullPW";
            this.tbu_grid_c3.Name = "tbu_grid_c3";
            this.tbu_grid_c3.HeaderText = "ullPW";
            this.tbu_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c3.Visible = false;
            // 
            // tbu_grid_c4
            // 
            this.tbu_grid_c4.DataPropertyName = "ullDong";
            this.tbu_grid_c4.Name = "tbu_grid_c4";
            this.tbu_grid_c4.HeaderText = "ullDong";
            this.tbu_grid_c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c4.Visible = false;
            // 
            // tbu_grid_c5
            // 
            this.tbu_grid_c5.DataPropertyName = "ullRoom";
            this.tbu_grid_c5.Name = "tbu_grid_c5";
            this.tbu_grid_c5.HeaderText = "ullRoom";
            this.tbu_grid_c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c5.Visible = false;
            // 
            // tbu_grid_c6
            // 
            this.tbu_grid_c6.DataPropertyName = "ullType";
            this.tbu_grid_c6.Name = "tbu_grid_c6";
            this.tbu_grid_c6.HeaderText = "ullType";
            this.tbu_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c6.Visible = false;
            // 
            // gHeader_tbuLoc
            // 
            this.gHeader_tbuLoc.DataPropertyName = "ullLocation";
            this.gHeader_tbuLoc.Name = "gHeader_tbuLoc";
            this.gHeader_tbuLoc.HeaderText = "ullLocation";
            this.gHeader_tbuLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbu_grid_c8
            // 
            this.tbu_grid_c8.DataPropertyName = "ullTemp1";
            this.tbu_grid_c8.Name = "tbu_grid_c8";
            this.tbu_grid_c8.HeaderText = "ullTemp1";
            this.tbu_grid_c8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c8.Visible = false;
            // 
            // tbu_grid_c9
            // 
            this.tbu_grid_c9.DataPropertyName = "ullTemp2";
            this.tbu_grid_c9.Name = "tbu_grid_c9";
            this.tbu_grid_c9.HeaderText = "ullTemp2";
            this.tbu_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbu_grid_c9.Visible = false;
            // 
            // gHeader_tbuIDM
            // 
            this.gHeader_tbuIDM.Name = "gHeader_tbuIDM";
            this.gHeader_tbuIDM.HeaderText = "";
            this.gHeader_tbuIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_tbuIDM.Width = 170;
            // 
            // gHeader_tbuName
            // 
            this.gHeader_tbuName.Name = "gHeader_tbuName";
            this.gHeader_tbuName.HeaderText = "";
            this.gHeader_tbuName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbu_grid
            // 
            this.tbu_grid.AllowUserToAddRows = false;
            this.tbu_grid.AllowUserToDeleteRows = false;
            this.tbu_grid.AutoGenerateColumns = false;
            this.tbu_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tbu_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_tbuID, this.tbu_grid_c1, this.tbu_grid_c2, this.tbu_grid_c3, this.tbu_grid_c4, this.tbu_grid_c5, this.tbu_grid_c6, this.gHeader_tbuLoc, this.tbu_grid_c8, this.tbu_grid_c9, this.gHeader_tbuIDM, this.gHeader_tbuName });
            this.tbu_grid.Location = new System.Drawing.Point(3, 3);
            this.tbu_grid.MultiSelect = false;
            this.tbu_grid.Name = "tbu_grid";
            this.tbu_grid.ReadOnly = true;
            this.tbu_grid.RowHeadersVisible = false;
            this.tbu_grid.RowTemplate.Height = 21;
            this.tbu_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tbu_grid.Size = new System.Drawing.Size(975, 380);
            this.tb_split.Panel1.Controls.Add(this.tbu_grid);
            // 
            // tbu_lbl_Location
            // 
            this.tbu_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.tbu_lbl_Location.Name = "tbu_lbl_Location";
            this.tbu_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.tbu_lbl_Location.TabIndex = 13;
            this.tb_split.Panel1.Controls.Add(this.tbu_lbl_Location);
            // 
            // tbu_text_Location
            // 
            this.tbu_text_Location.Location = new System.Drawing.Point(83, 392);
            this.tbu_text_Location.Name = "tbu_text_Location";
            this.tbu_text_Location.Size = new System.Drawing.Size(165, 21);
            this.tbu_text_Location.TabIndex = 14;
            this.tb_split.Panel1.Controls.Add(this.tbu_text_Location);
            // 
            // tbu_lbl_IDM
            // 
            this.tbu_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.tbu_lbl_IDM.Name = "tbu_lbl_IDM";
            this.tbu_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.tbu_lbl_IDM.TabIndex = 15;
            this.tb_split.Panel1.Controls.Add(this.tbu_lbl_IDM);
            // 
            // tbu_text_IDM
            // 
            this.tbu_text_IDM.Location = new System.Drawing.Point(338, 392);
            this.tbu_text_IDM.Name = "tbu_text_IDM";
            this.tbu_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.tbu_text_IDM.TabIndex = 16;
            this.tb_split.Panel1.Controls.Add(this.tbu_text_IDM);
            // 
            // tbu_lbl_Name
            // 
            this.tbu_lbl_Name.Location = new System.Drawing.Point(513, 395);
            this.tbu_lbl_Name.Name = "tbu_lbl_Name";
            this.tbu_lbl_Name.Size = new System.Drawing.Size(76, 18);
            this.tbu_lbl_Name.TabIndex = 17;
            this.tb_split.Panel1.Controls.Add(this.tbu_lbl_Name);
            // 
            // tbu_text_Name
            // 
            this.tbu_text_Name.Location = new System.Drawing.Point(593, 392);
            this.tbu_text_Name.Name = "tbu_text_Name";
            this.tbu_text_Name.Size = new System.Drawing.Size(165, 21);
            this.tbu_text_Name.TabIndex = 18;
            this.tb_split.Panel1.Controls.Add(this.tbu_text_Name);
            // 
            // tbu_pic
            // 
            this.tbu_pic.Location = new System.Drawing.Point(790, 392);
            this.tbu_pic.Name = "tbu_pic";
            this.tbu_pic.Size = new System.Drawing.Size(120, 150);
            this.tbu_pic.TabIndex = 19;
            this.tbu_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbu_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tbu_pic.TabStop = false;
            this.tb_split.Panel1.Controls.Add(this.tbu_pic);
            // 
            // tbu_btn_New
            // 
            this.tbu_btn_New.Location = new System.Drawing.Point(3, 426);
            this.tbu_btn_New.Name = "tbu_btn_New";
            this.tbu_btn_New.Size = new System.Drawing.Size(90, 26);
            this.tbu_btn_New.TabIndex = 20;
            this.tbu_btn_New.UseVisualStyleBackColor = true;
            this.tb_split.Panel1.Controls.Add(this.tbu_btn_New);
            // 
            // tbu_btn_Save
            // 
            this.tbu_btn_Save.Location = new System.Drawing.Point(98, 426);
            this.tbu_btn_Save.Name = "tbu_btn_Save";
            this.tbu_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.tbu_btn_Save.TabIndex = 21;
            this.tbu_btn_Save.UseVisualStyleBackColor = true;
            this.tb_split.Panel1.Controls.Add(this.tbu_btn_Save);
            // 
            // tbu_btn_Del
            // 
            this.tbu_btn_Del.Location = new System.Drawing.Point(193, 426);
            this.tbu_btn_Del.Name = "tbu_btn_Del";
            this.tbu_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.tbu_btn_Del.TabIndex = 22;
            this.tbu_btn_Del.UseVisualStyleBackColor = true;
            this.tb_split.Panel1.Controls.Add(this.tbu_btn_Del);
            // 
            // tbu_btn_change
            // 
            this.tbu_btn_change.Location = new System.Drawing.Point(288, 426);
            this.tbu_btn_change.Name = "tbu_btn_change";
            this.tbu_btn_change.Size = new System.Drawing.Size(90, 26);
            this.tbu_btn_change.TabIndex = 23;
            this.tbu_btn_change.UseVisualStyleBackColor = true;
            this.tb_split.Panel1.Controls.Add(this.tbu_btn_change);
            // 
            // gHeader_tbeID
            // 
            this.gHeader_tbeID.DataPropertyName = "eID";
            this.gHeader_tbeID.Name = "gHeader_tbeID";
            this.gHeader_tbeID.HeaderText = "eID";
            this.gHeader_tbeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbe_grid_c1
            // 
            this.tbe_grid_c1.DataPropertyName = "lID";
            this.tbe_grid_c1.Name = "tbe_grid_c1";
            this.tbe_grid_c1.HeaderText = "lID";
            this.tbe_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbe_grid_c1.Visible = false;
            // 
            // tbe_grid_c2
            // 
            this.tbe_grid_c2.DataPropertyName = "stID";
            this.tbe_grid_c2.Name = "tbe_grid_c2";
            this.tbe_grid_c2.HeaderText = "stID";
            this.tbe_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbe_grid_c2.Visible = false;
            // 
            // gHeader_tbeTime
            // 
            this.gHeader_tbeTime.DataPropertyName = "eTime";
            this.gHeader_tbeTime.Name = "gHeader_tbeTime";
            this.gHeader_tbeTime.HeaderText = "eTime";
            this.gHeader_tbeTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_tbeIDM
            // 
            this.gHeader_tbeIDM.DataPropertyName = "eIDM";
            this.gHeader_tbeIDM.Name = "gHeader_tbeIDM";
            this.gHeader_tbeIDM.HeaderText = "eIDM";
            this.gHeader_tbeIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_tbeIDM.Width = 170;
            // 
            // gHeader_tbeType
            // 
            this.gHeader_tbeType.DataPropertyName = "eType";
            this.gHeader_tbeType.Name = "gHeader_tbeType";
            this.gHeader_tbeType.HeaderText = "eType";
            this.gHeader_tbeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbe_grid_c6
            // 
            this.tbe_grid_c6.DataPropertyName = "eTemp1";
            this.tbe_grid_c6.Name = "tbe_grid_c6";
            this.tbe_grid_c6.HeaderText = "eTemp1";
            this.tbe_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbe_grid_c6.Visible = false;
            // 
            // tbe_grid_c7
            // 
            this.tbe_grid_c7.DataPropertyName = "eTemp2";
            this.tbe_grid_c7.Name = "tbe_grid_c7";
            this.tbe_grid_c7.HeaderText = "eTemp2";
            this.tbe_grid_c7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tbe_grid_c7.Visible = false;
            // 
            // gHeader_tbeLoc
            // 
            this.gHeader_tbeLoc.Name = "gHeader_tbeLoc";
            this.gHeader_tbeLoc.HeaderText = "";
            this.gHeader_tbeLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbe_grid
            // 
            this.tbe_grid.AllowUserToAddRows = false;
            this.tbe_grid.AllowUserToDeleteRows = false;
            this.tbe_grid.AutoGenerateColumns = false;
            this.tbe_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tbe_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_tbeID, this.tbe_grid_c1, this.tbe_grid_c2, this.gHeader_tbeTime, this.gHeader_tbeIDM, this.gHeader_tbeType, this.tbe_grid_c6, this.tbe_grid_c7, this.gHeader_tbeLoc });
            this.tbe_grid.Location = new System.Drawing.Point(3, 3);
            this.tbe_grid.MultiSelect = false;
            this.tbe_grid.Name = "tbe_grid";
            this.tbe_grid.ReadOnly = true;
            this.tbe_grid.RowHeadersVisible = false;
            this.tbe_grid.RowTemplate.Height = 21;
            this.tbe_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tbe_grid.Size = new System.Drawing.Size(975, 380);
            this.tb_split.Panel2.Controls.Add(this.tbe_grid);
            // 
            // tbe_lbl_Location
            // 
            this.tbe_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.tbe_lbl_Location.Name = "tbe_lbl_Location";
            this.tbe_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.tbe_lbl_Location.TabIndex = 24;
            this.tb_split.Panel2.Controls.Add(this.tbe_lbl_Location);
            // 
            // tbe_text_Location
            // 
            this.tbe_text_Location.Location = new System.Drawing.Point(83, 392);
            this.tbe_text_Location.Name = "tbe_text_Location";
            this.tbe_text_Location.Size = new System.Drawing.Size(165, 21);
            this.tbe_text_Location.TabIndex = 25;
            this.tb_split.Panel2.Controls.Add(this.tbe_text_Location);
            // 
            // tbe_lbl_Time
            // 
            this.tbe_lbl_Time.Location = new System.Drawing.Point(258, 395);
            this.tbe_lbl_Time.Name = "tbe_lbl_Time";
            this.tbe_lbl_Time.Size = new System.Drawing.Size(76, 18);
            this.tbe_lbl_Time.TabIndex = 26;
            this.tb_split.Panel2.Controls.Add(this.tbe_lbl_Time);
            // 
            // tbe_text_Time
            // 
            this.tbe_text_Time.Location = new System.Drawing.Point(338, 392);
            this.tbe_text_Time.Name = "tbe_text_Time";
            this.tbe_text_Time.Size = new System.Drawing.Size(165, 21);
            this.tbe_text_Time.TabIndex = 27;
            this.tb_split.Panel2.Controls.Add(this.tbe_text_Time);
            // 
            // tbe_lbl_IDM
            // 
            this.tbe_lbl_IDM.Location = new System.Drawing.Point(513, 395);
            this.tbe_lbl_IDM.Name = "tbe_lbl_IDM";
            this.tbe_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.tbe_lbl_IDM.TabIndex = 28;
            this.tb_split.Panel2.Controls.Add(this.tbe_lbl_IDM);
            // 
            // tbe_text_IDM
            // 
            this.tbe_text_IDM.Location = new System.Drawing.Point(593, 392);
            this.tbe_text_IDM.Name = "tbe_text_IDM";
            this.tbe_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.tbe_text_IDM.TabIndex = 29;
            this.tb_split.Panel2.Controls.Add(this.tbe_text_IDM);
            // 
            // tbe_lbl_Name
            // 
            this.tbe_lbl_Name.Location = new System.Drawing.Point(3, 421);
            this.tbe_lbl_Name.Name = "tbe_lbl_Name";
            this.tbe_lbl_Name.Size = new System.Drawing.Size(76, 18);
            this.tbe_lbl_Name.TabIndex = 30;
            this.tb_split.Panel2.Controls.Add(this.tbe_lbl_Name);
            // 
            // tbe_text_Name
            // 
            this.tbe_text_Name.Location = new System.Drawing.Point(83, 418);
            this.tbe_text_Name.Name = "tbe_text_Name";
            this.tbe_text_Name.Size = new System.Drawing.Size(165, 21);
            this.tbe_text_Name.TabIndex = 31;
            this.tb_split.Panel2.Controls.Add(this.tbe_text_Name);
            // 
            // tbe_pic
            // 
            this.tbe_pic.Location = new System.Drawing.Point(790, 392);
            this.tbe_pic.Name = "tbe_pic";
            this.tbe_pic.Size = new System.Drawing.Size(120, 150);
            this.tbe_pic.TabIndex = 32;
            this.tbe_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbe_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tbe_pic.TabStop = false;
            this.tb_split.Panel2.Controls.Add(this.tbe_pic);
            // 
            // tbe_text_Serch
            // 
            this.tbe_text_Serch.Location = new System.Drawing.Point(3, 450);
            this.tbe_text_Serch.Name = "tbe_text_Serch";
            this.tbe_text_Serch.Size = new System.Drawing.Size(250, 21);
            this.tbe_text_Serch.TabIndex = 33;
            this.tb_split.Panel2.Controls.Add(this.tbe_text_Serch);
            // 
            // tbe_btn_Serch
            // 
            this.tbe_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.tbe_btn_Serch.Name = "tbe_btn_Serch";
            this.tbe_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.tbe_btn_Serch.TabIndex = 34;
            this.tbe_btn_Serch.UseVisualStyleBackColor = true;
            this.tb_split.Panel2.Controls.Add(this.tbe_btn_Serch);
            // 
            // tbe_chk_serch
            // 
            this.tbe_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.tbe_chk_serch.Name = "tbe_chk_serch";
            this.tbe_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.tbe_chk_serch.TabIndex = 35;
            this.tb_split.Panel2.Controls.Add(this.tbe_chk_serch);
            // 
            // tbe_btn_Change
            // 
            this.tbe_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.tbe_btn_Change.Name = "tbe_btn_Change";
            this.tbe_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.tbe_btn_Change.TabIndex = 36;
            this.tbe_btn_Change.UseVisualStyleBackColor = true;
            this.tb_split.Panel2.Controls.Add(this.tbe_btn_Change);
            // 
            // tb_split
            // 
            this.tb_split.Location = new System.Drawing.Point(185, 66);
            this.tb_split.Name = "tb_split";
            this.tb_split.Panel1MinSize = 0;
            this.tb_split.Panel2MinSize = 0;
            this.tb_split.Size = new System.Drawing.Size(985, 626);
            this.tb_split.SplitterDistance = 985;
            this.tb_split.TabIndex = 37;
            this.tabPage2.Controls.Add(this.tb_split);
            this.tb_split.Panel1.ResumeLayout(false);
            this.tb_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tb_split)).EndInit();
            // 
            // header_itSN
            // 
            this.header_itSN.Width = 160;
            // 
            // it_lst_sn
            // 
            this.it_lst_sn.Location = new System.Drawing.Point(6, 6);
            this.it_lst_sn.Name = "it_lst_sn";
            this.it_lst_sn.Size = new System.Drawing.Size(170, 300);
            this.it_lst_sn.TabIndex = 38;
            this.it_lst_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_itSN });
            this.it_lst_sn.FullRowSelect = true;
            this.it_lst_sn.HideSelection = false;
            this.it_lst_sn.MultiSelect = false;
            this.it_lst_sn.SmallImageList = this.imageList1;
            this.it_lst_sn.View = System.Windows.Forms.View.Details;
            this.tabPage3.Controls.Add(this.it_lst_sn);
            // 
            // header_itSt
            // 
            this.header_itSt.Width = 160;
            // 
            // it_lst_storage
            // 
            this.it_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.it_lst_storage.Name = "it_lst_storage";
            this.it_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.it_lst_storage.TabIndex = 39;
            this.it_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_itSt });
            this.it_lst_storage.FullRowSelect = true;
            this.it_lst_storage.HideSelection = false;
            this.it_lst_storage.MultiSelect = false;
            this.it_lst_storage.SmallImageList = this.imageList1;
            this.it_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage3.Controls.Add(this.it_lst_storage);
            // 
            // it_lbl_sn
            // 
            this.it_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.it_lbl_sn.Name = "it_lbl_sn";
            this.it_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.it_lbl_sn.TabIndex = 40;
            this.tabPage3.Controls.Add(this.it_lbl_sn);
            // 
            // it_text_sn
            // 
            this.it_text_sn.Location = new System.Drawing.Point(265, 8);
            this.it_text_sn.Name = "it_text_sn";
            this.it_text_sn.Size = new System.Drawing.Size(145, 21);
            this.it_text_sn.TabIndex = 41;
            this.tabPage3.Controls.Add(this.it_text_sn);
            // 
            // it_lbl_Location
            // 
            this.it_lbl_Location.Location = new System.Drawing.Point(420, 11);
            this.it_lbl_Location.Name = "it_lbl_Location";
            this.it_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.it_lbl_Location.TabIndex = 42;
            this.tabPage3.Controls.Add(this.it_lbl_Location);
            // 
            // it_text_location
            // 
            this.it_text_location.Location = new System.Drawing.Point(500, 8);
            this.it_text_location.Name = "it_text_location";
            this.it_text_location.Size = new System.Drawing.Size(145, 21);
            this.it_text_location.TabIndex = 43;
            this.tabPage3.Controls.Add(this.it_text_location);
            // 
            // it_lbl_cq
            // 
            this.it_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.it_lbl_cq.Name = "it_lbl_cq";
            this.it_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.it_lbl_cq.TabIndex = 44;
            this.tabPage3.Controls.Add(this.it_lbl_cq);
            // 
            // it_text_cq
            // 
            this.it_text_cq.Location = new System.Drawing.Point(735, 8);
            this.it_text_cq.Name = "it_text_cq";
            this.it_text_cq.Size = new System.Drawing.Size(145, 21);
            this.it_text_cq.TabIndex = 45;
            this.tabPage3.Controls.Add(this.it_text_cq);
            // 
            // it_lbl_eq
            // 
            this.it_lbl_eq.Location = new System.Drawing.Point(185, 37);
            this.it_lbl_eq.Name = "it_lbl_eq";
            this.it_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.it_lbl_eq.TabIndex = 46;
            this.tabPage3.Controls.Add(this.it_lbl_eq);
            // 
            // it_text_eq
            // 
            this.it_text_eq.Location = new System.Drawing.Point(265, 34);
            this.it_text_eq.Name = "it_text_eq";
            this.it_text_eq.Size = new System.Drawing.Size(145, 21);
            this.it_text_eq.TabIndex = 47;
            this.tabPage3.Controls.Add(this.it_text_eq);
            // 
            // it_btn_New
            // 
            this.it_btn_New.Location = new System.Drawing.Point(895, 8);
            this.it_btn_New.Name = "it_btn_New";
            this.it_btn_New.Size = new System.Drawing.Size(90, 26);
            this.it_btn_New.TabIndex = 48;
            this.it_btn_New.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.it_btn_New);
            // 
            // it_btn_Save
            // 
            this.it_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.it_btn_Save.Name = "it_btn_Save";
            this.it_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.it_btn_Save.TabIndex = 49;
            this.it_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.it_btn_Save);
            // 
            // it_btn_Del
            // 
            this.it_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.it_btn_Del.Name = "it_btn_Del";
            this.it_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.it_btn_Del.TabIndex = 50;
            this.it_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.it_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.it_split)).BeginInit();
            this.it_split.Panel1.SuspendLayout();
            this.it_split.Panel2.SuspendLayout();
            // 
            // gHeader_ituID
            // 
            this.gHeader_ituID.DataPropertyName = "ullID";
            this.gHeader_ituID.Name = "gHeader_ituID";
            this.gHeader_ituID.HeaderText = "ullID";
            this.gHeader_ituID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // itu_grid_c1
            // 
            this.itu_grid_c1.DataPropertyName = "uID";
            this.itu_grid_c1.Name = "itu_grid_c1";
            this.itu_grid_c1.HeaderText = "uID";
            this.itu_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c1.Visible = false;
            // 
            // itu_grid_c2
            // 
            this.itu_grid_c2.DataPropertyName = "lID";
            this.itu_grid_c2.Name = "itu_grid_c2";
            this.itu_grid_c2.HeaderText = "lID";
            this.itu_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c2.Visible = false;
            // 
            // itu_grid_c3
            // 
            this.itu_grid_c3.DataPropertyName = "ullPW";
            this.itu_grid_c3.Name = "itu_grid_c3";
            this.itu_grid_c3.HeaderText = "ullPW";
            this.itu_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c3.Visible = false;
            // 
            // itu_grid_c4
            // 
            this.itu_grid_c4.DataPropertyName = "ullDong";
            this.itu_grid_c4.Name = "itu_grid_c4";
            this.itu_grid_c4.HeaderText = "ullDong";
            this.itu_grid_c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c4.Visible = false;
            // 
            // itu_grid_c5
            // 
            this.itu_grid_c5.DataPropertyName = "ullRoom";
            this.itu_grid_c5.Name = "itu_grid_c5";
            this.itu_grid_c5.HeaderText = "ullRoom";
            this.itu_grid_c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c5.Visible = false;
            // 
            // itu_grid_c6
            // 
            this.itu_grid_c6.DataPropertyName = "ullType";
            this.itu_grid_c6.Name = "itu_grid_c6";
            this.itu_grid_c6.HeaderText = "ullType";
            this.itu_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c6.Visible = false;
            // 
            // gHeader_ituLoc
            // 
            this.gHeader_ituLoc.DataPropertyName = "ullLocation";
            this.gHeader_ituLoc.Name = "gHeader_ituLoc";
            this.gHeader_ituLoc.HeaderText = "ullLocation";
            this.gHeader_ituLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // itu_grid_c8
            // 
            this.itu_grid_c8.DataPropertyName = "ullTemp1";
            this.itu_grid_c8.Name = "itu_grid_c8";
            this.itu_grid_c8.HeaderText = "ullTemp1";
            this.itu_grid_c8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c8.Visible = false;
            // 
            // itu_grid_c9
            // 
            this.itu_grid_c9.DataPropertyName = "ullTemp2";
            this.itu_grid_c9.Name = "itu_grid_c9";
            this.itu_grid_c9.HeaderText = "ullTemp2";
            this.itu_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.itu_grid_c9.Visible = false;
            // 
            // gHeader_ituIDM
            // 
            this.gHeader_ituIDM.Name = "gHeader_ituIDM";
            this.gHeader_ituIDM.HeaderText = "";
            this.gHeader_ituIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_ituIDM.Width = 170;
            // 
            // gHeader_ituName
            // 
            this.gHeader_ituName.Name = "gHeader_ituName";
            this.gHeader_ituName.HeaderText = "";
            this.gHeader_ituName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // itu_grid
            // 
            this.itu_grid.AllowUserToAddRows = false;
            this.itu_grid.AllowUserToDeleteRows = false;
            this.itu_grid.AutoGenerateColumns = false;
            this.itu_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itu_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_ituID, this.itu_grid_c1, this.itu_grid_c2, this.itu_grid_c3, this.itu_grid_c4, this.itu_grid_c5, this.itu_grid_c6, this.gHeader_ituLoc, this.itu_grid_c8, this.itu_grid_c9, this.gHeader_ituIDM, this.gHeader_ituName });
            this.itu_grid.Location = new System.Drawing.Point(3, 3);
            this.itu_grid.MultiSelect = false;
            this.itu_grid.Name = "itu_grid";
            this.itu_grid.ReadOnly = true;
            this.itu_grid.RowHeadersVisible = false;
            this.itu_grid.RowTemplate.Height = 21;
            this.itu_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itu_grid.Size = new System.Drawing.Size(975, 380);
            this.it_split.Panel1.Controls.Add(this.itu_grid);
            // 
            // itu_lbl_location
            // 
            this.itu_lbl_location.Location = new System.Drawing.Point(3, 395);
            this.itu_lbl_location.Name = "itu_lbl_location";
            this.itu_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.itu_lbl_location.TabIndex = 51;
            this.it_split.Panel1.Controls.Add(this.itu_lbl_location);
            // 
            // itu_text_location
            // 
            this.itu_text_location.Location = new System.Drawing.Point(83, 392);
            this.itu_text_location.Name = "itu_text_location";
            this.itu_text_location.Size = new System.Drawing.Size(165, 21);
            this.itu_text_location.TabIndex = 52;
            this.it_split.Panel1.Controls.Add(this.itu_text_location);
            // 
            // itu_lbl_IDM
            // 
            this.itu_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.itu_lbl_IDM.Name = "itu_lbl_IDM";
            this.itu_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.itu_lbl_IDM.TabIndex = 53;
            this.it_split.Panel1.Controls.Add(this.itu_lbl_IDM);
            // 
            // itu_text_IDM
            // 
            this.itu_text_IDM.Location = new System.Drawing.Point(338, 392);
            this.itu_text_IDM.Name = "itu_text_IDM";
            this.itu_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.itu_text_IDM.TabIndex = 54;
            this.it_split.Panel1.Controls.Add(this.itu_text_IDM);
            // 
            // itu_lbl_Name
            // 
            this.itu_lbl_Name.Location = new System.Drawing.Point(513, 395);
            this.itu_lbl_Name.Name = "itu_lbl_Name";
            this.itu_lbl_Name.Size = new System.Drawing.Size(76, 18);
            this.itu_lbl_Name.TabIndex = 55;
            this.it_split.Panel1.Controls.Add(this.itu_lbl_Name);
            // 
            // itu_text_Name
            // 
            this.itu_text_Name.Location = new System.Drawing.Point(593, 392);
            this.itu_text_Name.Name = "itu_text_Name";
            this.itu_text_Name.Size = new System.Drawing.Size(165, 21);
            this.itu_text_Name.TabIndex = 56;
            this.it_split.Panel1.Controls.Add(this.itu_text_Name);
            // 
            // itu_pic
            // 
            this.itu_pic.Location = new System.Drawing.Point(790, 392);
            this.itu_pic.Name = "itu_pic";
            this.itu_pic.Size = new System.Drawing.Size(120, 150);
            this.itu_pic.TabIndex = 57;
            this.itu_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itu_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.itu_pic.TabStop = false;
            this.it_split.Panel1.Controls.Add(this.itu_pic);
            // 
            // itu_btn_New
            // 
            this.itu_btn_New.Location = new System.Drawing.Point(3, 426);
            this.itu_btn_New.Name = "itu_btn_New";
            this.itu_btn_New.Size = new System.Drawing.Size(90, 26);
            this.itu_btn_New.TabIndex = 58;
            this.itu_btn_New.UseVisualStyleBackColor = true;
            this.it_split.Panel1.Controls.Add(this.itu_btn_New);
            // 
            // itu_btn_Save
            // 
            this.itu_btn_Save.Location = new System.Drawing.Point(98, 426);
            this.itu_btn_Save.Name = "itu_btn_Save";
            this.itu_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.itu_btn_Save.TabIndex = 59;
            this.itu_btn_Save.UseVisualStyleBackColor = true;
            this.it_split.Panel1.Controls.Add(this.itu_btn_Save);
            // 
            // itu_btn_Del
            // 
            this.itu_btn_Del.Location = new System.Drawing.Point(193, 426);
            this.itu_btn_Del.Name = "itu_btn_Del";
            this.itu_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.itu_btn_Del.TabIndex = 60;
            this.itu_btn_Del.UseVisualStyleBackColor = true;
            this.it_split.Panel1.Controls.Add(this.itu_btn_Del);
            // 
            // itu_btn_Change
            // 
            this.itu_btn_Change.Location = new System.Drawing.Point(288, 426);
            this.itu_btn_Change.Name = "itu_btn_Change";
            this.itu_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.itu_btn_Change.TabIndex = 61;
            this.itu_btn_Change.UseVisualStyleBackColor = true;
            this.it_split.Panel1.Controls.Add(this.itu_btn_Change);
            // 
            // gHeader_iteID
            // 
            this.gHeader_iteID.DataPropertyName = "eID";
            this.gHeader_iteID.Name = "gHeader_iteID";
            this.gHeader_iteID.HeaderText = "eID";
            this.gHeader_iteID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ite_grid_c1
            // 
            this.ite_grid_c1.DataPropertyName = "lID";
            this.ite_grid_c1.Name = "ite_grid_c1";
            this.ite_grid_c1.HeaderText = "lID";
            this.ite_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ite_grid_c1.Visible = false;
            // 
            // ite_grid_c2
            // 
            this.ite_grid_c2.DataPropertyName = "stID";
            this.ite_grid_c2.Name = "ite_grid_c2";
            this.ite_grid_c2.HeaderText = "stID";
            this.ite_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ite_grid_c2.Visible = false;
            // 
            // gHeader_iteTime
            // 
            this.gHeader_iteTime.DataPropertyName = "eTime";
            this.gHeader_iteTime.Name = "gHeader_iteTime";
            this.gHeader_iteTime.HeaderText = "eTime";
            this.gHeader_iteTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_iteIDM
            // 
            this.gHeader_iteIDM.DataPropertyName = "eIDM";
            this.gHeader_iteIDM.Name = "gHeader_iteIDM";
            this.gHeader_iteIDM.HeaderText = "eIDM";
            this.gHeader_iteIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_iteIDM.Width = 170;
            // 
            // gHeader_iteType
            // 
            this.gHeader_iteType.DataPropertyName = "eType";
            this.gHeader_iteType.Name = "gHeader_iteType";
            this.gHeader_iteType.HeaderText = "eType";
            this.gHeader_iteType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ite_grid_c6
            // 
            this.ite_grid_c6.DataPropertyName = "eTemp1";
            this.ite_grid_c6.Name = "ite_grid_c6";
            this.ite_grid_c6.HeaderText = "eTemp1";
            this.ite_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ite_grid_c6.Visible = false;
            // 
            // ite_grid_c7
            // 
            this.ite_grid_c7.DataPropertyName = "eTemp2";
            this.ite_grid_c7.Name = "ite_grid_c7";
            this.ite_grid_c7.HeaderText = "eTemp2";
            this.ite_grid_c7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ite_grid_c7.Visible = false;
            // 
            // gHeader_iteLoc
            // 
            this.gHeader_iteLoc.Name = "gHeader_iteLoc";
            this.gHeader_iteLoc.HeaderText = "";
            this.gHeader_iteLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ite_grid
            // 
            this.ite_grid.AllowUserToAddRows = false;
            this.ite_grid.AllowUserToDeleteRows = false;
            this.ite_grid.AutoGenerateColumns = false;
            this.ite_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ite_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_iteID, this.ite_grid_c1, this.ite_grid_c2, this.gHeader_iteTime, this.gHeader_iteIDM, this.gHeader_iteType, this.ite_grid_c6, this.ite_grid_c7, this.gHeader_iteLoc });
            this.ite_grid.Location = new System.Drawing.Point(3, 3);
            this.ite_grid.MultiSelect = false;
            this.ite_grid.Name = "ite_grid";
            this.ite_grid.ReadOnly = true;
            this.ite_grid.RowHeadersVisible = false;
            this.ite_grid.RowTemplate.Height = 21;
            this.ite_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ite_grid.Size = new System.Drawing.Size(975, 380);
            this.it_split.Panel2.Controls.Add(this.ite_grid);
            // 
            // ite_lbl_location
            // 
            this.ite_lbl_location.Location = new System.Drawing.Point(3, 395);
            this.ite_lbl_location.Name = "ite_lbl_location";
            this.ite_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.ite_lbl_location.TabIndex = 62;
            this.it_split.Panel2.Controls.Add(this.ite_lbl_location);
            // 
            // ite_text_location
            // 
            this.ite_text_location.Location = new System.Drawing.Point(83, 392);
            this.ite_text_location.Name = "ite_text_location";
            this.ite_text_location.Size = new System.Drawing.Size(165, 21);
            this.ite_text_location.TabIndex = 63;
            this.it_split.Panel2.Controls.Add(this.ite_text_location);
            // 
            // ite_lbl_time
            // 
            this.ite_lbl_time.Location = new System.Drawing.Point(258, 395);
            this.ite_lbl_time.Name = "ite_lbl_time";
            this.ite_lbl_time.Size = new System.Drawing.Size(76, 18);
            this.ite_lbl_time.TabIndex = 64;
            this.it_split.Panel2.Controls.Add(this.ite_lbl_time);
            // 
            // ite_text_time
            // 
            this.ite_text_time.Location = new System.Drawing.Point(338, 392);
            this.ite_text_time.Name = "ite_text_time";
            this.ite_text_time.Size = new System.Drawing.Size(165, 21);
            this.ite_text_time.TabIndex = 65;
            this.it_split.Panel2.Controls.Add(this.ite_text_time);
            // 
            // ite_lbl_IDM
            // 
            this.ite_lbl_IDM.Location = new System.Drawing.Point(513, 395);
            this.ite_lbl_IDM.Name = "ite_lbl_IDM";
            this.ite_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.ite_lbl_IDM.TabIndex = 66;
            this.it_split.Panel2.Controls.Add(this.ite_lbl_IDM);
            // 
            // ite_text_IDM
            // 
            this.ite_text_IDM.Location = new System.Drawing.Point(593, 392);
            this.ite_text_IDM.Name = "ite_text_IDM";
            this.ite_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.ite_text_IDM.TabIndex = 67;
            this.it_split.Panel2.Controls.Add(this.ite_text_IDM);
            // 
            // ite_lbl_name
            // 
            this.ite_lbl_name.Location = new System.Drawing.Point(3, 421);
            this.ite_lbl_name.Name = "ite_lbl_name";
            this.ite_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.ite_lbl_name.TabIndex = 68;
            this.it_split.Panel2.Controls.Add(this.ite_lbl_name);
            // 
            // ite_text_name
            // 
            this.ite_text_name.Location = new System.Drawing.Point(83, 418);
            this.ite_text_name.Name = "ite_text_name";
            this.ite_text_name.Size = new System.Drawing.Size(165, 21);
            this.ite_text_name.TabIndex = 69;
            this.it_split.Panel2.Controls.Add(this.ite_text_name);
            // 
            // ite_pic
            // 
            this.ite_pic.Location = new System.Drawing.Point(790, 392);
            this.ite_pic.Name = "ite_pic";
            this.ite_pic.Size = new System.Drawing.Size(120, 150);
            this.ite_pic.TabIndex = 70;
            this.ite_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ite_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ite_pic.TabStop = false;
            this.it_split.Panel2.Controls.Add(this.ite_pic);
            // 
            // ite_text_Serch
            // 
            this.ite_text_Serch.Location = new System.Drawing.Point(3, 450);
            this.ite_text_Serch.Name = "ite_text_Serch";
            this.ite_text_Serch.Size = new System.Drawing.Size(250, 21);
            this.ite_text_Serch.TabIndex = 71;
            this.it_split.Panel2.Controls.Add(this.ite_text_Serch);
            // 
            // ite_btn_Serch
            // 
            this.ite_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.ite_btn_Serch.Name = "ite_btn_Serch";
            this.ite_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.ite_btn_Serch.TabIndex = 72;
            this.ite_btn_Serch.UseVisualStyleBackColor = true;
            this.it_split.Panel2.Controls.Add(this.ite_btn_Serch);
            // 
            // ite_chk_serch
            // 
            this.ite_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.ite_chk_serch.Name = "ite_chk_serch";
            this.ite_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.ite_chk_serch.TabIndex = 73;
            this.it_split.Panel2.Controls.Add(this.ite_chk_serch);
            // 
            // ite_btn_Change
            // 
            this.ite_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.ite_btn_Change.Name = "ite_btn_Change";
            this.ite_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.ite_btn_Change.TabIndex = 74;
            this.ite_btn_Change.UseVisualStyleBackColor = true;
            this.it_split.Panel2.Controls.Add(this.ite_btn_Change);
            // 
            // it_split
            // 
            this.it_split.Location = new System.Drawing.Point(185, 66);
            this.it_split.Name = "it_split";
            this.it_split.Panel1MinSize = 0;
            this.it_split.Panel2MinSize = 0;
            this.it_split.Size = new System.Drawing.Size(985, 626);
            this.it_split.SplitterDistance = 985;
            this.it_split.TabIndex = 75;
            this.tabPage3.Controls.Add(this.it_split);
            this.it_split.Panel1.ResumeLayout(false);
            this.it_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.it_split)).EndInit();
            // 
            // header_imSN
            // 
            this.header_imSN.Width = 160;
            // 
            // im_lst_sn
            // 
            this.im_lst_sn.Location = new System.Drawing.Point(6, 6);
            this.im_lst_sn.Name = "im_lst_sn";
            this.im_lst_sn.Size = new System.Drawing.Size(170, 300);
            this.im_lst_sn.TabIndex = 76;
            this.im_lst_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_imSN });
            this.im_lst_sn.FullRowSelect = true;
            this.im_lst_sn.HideSelection = false;
            this.im_lst_sn.MultiSelect = false;
            this.im_lst_sn.SmallImageList = this.imageList1;
            this.im_lst_sn.View = System.Windows.Forms.View.Details;
            this.tabPage4.Controls.Add(this.im_lst_sn);
            // 
            // header_imStorage
            // 
            this.header_imStorage.Width = 160;
            // 
            // im_lst_storage
            // 
            this.im_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.im_lst_storage.Name = "im_lst_storage";
            this.im_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.im_lst_storage.TabIndex = 77;
            this.im_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_imStorage });
            this.im_lst_storage.FullRowSelect = true;
            this.im_lst_storage.HideSelection = false;
            this.im_lst_storage.MultiSelect = false;
            this.im_lst_storage.SmallImageList = this.imageList1;
            this.im_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage4.Controls.Add(this.im_lst_storage);
            // 
            // im_lbl_sn
            // 
            this.im_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.im_lbl_sn.Name = "im_lbl_sn";
            this.im_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.im_lbl_sn.TabIndex = 78;
            this.tabPage4.Controls.Add(this.im_lbl_sn);
            // 
            // im_text_sn
            // 
            this.im_text_sn.Location = new System.Drawing.Point(265, 8);
            this.im_text_sn.Name = "im_text_sn";
            this.im_text_sn.Size = new System.Drawing.Size(145, 21);
            this.im_text_sn.TabIndex = 79;
            this.tabPage4.Controls.Add(this.im_text_sn);
            // 
            // im_lbl_Location
            // 
            this.im_lbl_Location.Location = new System.Drawing.Point(420, 11);
            this.im_lbl_Location.Name = "im_lbl_Location";
            this.im_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.im_lbl_Location.TabIndex = 80;
            this.tabPage4.Controls.Add(this.im_lbl_Location);
            // 
            // im_text_location
            // 
            this.im_text_location.Location = new System.Drawing.Point(500, 8);
            this.im_text_location.Name = "im_text_location";
            this.im_text_location.Size = new System.Drawing.Size(145, 21);
            this.im_text_location.TabIndex = 81;
            this.tabPage4.Controls.Add(this.im_text_location);
            // 
            // im_lbl_cq
            // 
            this.im_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.im_lbl_cq.Name = "im_lbl_cq";
            this.im_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.im_lbl_cq.TabIndex = 82;
            this.tabPage4.Controls.Add(this.im_lbl_cq);
            // 
            // im_text_cq
            // 
            this.im_text_cq.Location = new System.Drawing.Point(735, 8);
            this.im_text_cq.Name = "im_text_cq";
            this.im_text_cq.Size = new System.Drawing.Size(145, 21);
            this.im_text_cq.TabIndex = 83;
            this.tabPage4.Controls.Add(this.im_text_cq);
            // 
            // im_lbl_eq
            // 
            this.im_lbl_eq.Location = new System.Drawing.Point(185, 37);
            this.im_lbl_eq.Name = "im_lbl_eq";
            this.im_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.im_lbl_eq.TabIndex = 84;
            this.tabPage4.Controls.Add(this.im_lbl_eq);
            // 
            // im_text_eq
            // 
            this.im_text_eq.Location = new System.Drawing.Point(265, 34);
            this.im_text_eq.Name = "im_text_eq";
            this.im_text_eq.Size = new System.Drawing.Size(145, 21);
            this.im_text_eq.TabIndex = 85;
            this.tabPage4.Controls.Add(this.im_text_eq);
            // 
            // im_btn_New
            // 
            this.im_btn_New.Location = new System.Drawing.Point(895, 8);
            this.im_btn_New.Name = "im_btn_New";
            this.im_btn_New.Size = new System.Drawing.Size(90, 26);
            this.im_btn_New.TabIndex = 86;
            this.im_btn_New.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.im_btn_New);
            // 
            // im_btn_Save
            // 
            this.im_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.im_btn_Save.Name = "im_btn_Save";
            this.im_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.im_btn_Save.TabIndex = 87;
            this.im_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.im_btn_Save);
            // 
            // im_btn_Del
            // 
            this.im_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.im_btn_Del.Name = "im_btn_Del";
            this.im_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.im_btn_Del.TabIndex = 88;
            this.im_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.im_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.im_split)).BeginInit();
            this.im_split.Panel1.SuspendLayout();
            this.im_split.Panel2.SuspendLayout();
            // 
            // gHeader_imuID
            // 
            this.gHeader_imuID.DataPropertyName = "ullID";
            this.gHeader_imuID.Name = "gHeader_imuID";
            this.gHeader_imuID.HeaderText = "ullID";
            this.gHeader_imuID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // imu_grid_c1
            // 
            this.imu_grid_c1.DataPropertyName = "uID";
            this.imu_grid_c1.Name = "imu_grid_c1";
            this.imu_grid_c1.HeaderText = "uID";
            this.imu_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.imu_grid_c1.Visible = false;
            // 
            // imu_grid_c2
            // 
            this.imu_grid_c2.DataPropertyName = "lID";
            this.imu_grid_c2.Name = "imu_grid_c2";
            this.imu_grid_c2.HeaderText = "lID";
            this.imu_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.imu_grid_c2.Visible = false;
            // 
            // imu_grid_c3
            // 
            this.imu_grid_c3.DataPropertyName = "ullPW";
            this.imu_grid_c3.Name = "imu_grid_c3";
            this.imu_grid_c3.HeaderText = "ullPW";
            this.imu_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.imu_grid_c3.Visible = false;
            // 
            // imu_grid_c4
            // 
            this.imu_grid_c4.DataPropertyName = "ullDong";
            this.imu_grid_c4.Name = "imu_grid_c4";
            this.imu_grid_c4.HeaderText = "ullDong";
            this.imu_grid_c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.imu_grid_c4.Visible = false;
            // 
            // imu_grid_c5
            // 
            this.imu_grid_c5.DataPropertyName = "ullRoom";
            this.imu_grid_c5.Name = "imu_grid_c5";
            this.imu_grid_c5.HeaderText = "ullRoom";
            this.imu_grid_c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.imu_grid_c5.Visible = false;
            // 
            // imu_grid_c6
            // 
            this.imu_grid_c6.DataPropertyName = "ullType";
            this.imu_grid_c6.Name = "imu_grid_c6";
            this.imu_grid_c6.HeaderText = "ullType";
            this.imu_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.imu_grid_c6.Visible = false;
            // 
            // gHeader_imuNo
            // 
            this.gHeader_imuNo.DataPropertyName = "ullTemp1";
            this.gHeader_imuNo.Name = "gHeader_imuNo";
            this.gHeader_imuNo.HeaderText = "ullTemp1";
            this.gHeader_imuNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_imuLoc
            // 
            this.gHeader_imuLoc.DataPropertyName = "ullLocation";
            this.gHeader_imuLoc.Name = "gHeader_imuLoc";
            this.gHeader_imuLoc.HeaderText = "ullLocation";
            this.gHeader_imuLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // imu_grid_c9
            // 
            this.imu_grid_c9.DataPropertyName = "ullTemp2";
            this.imu_grid_c9.Name = "imu_grid_c9";
            this.imu_grid_c9.HeaderText = "ullTemp2";
            this.imu_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.imu_grid_c9.Visible = false;
            // 
            // gHeader_imuIDM
            // 
            this.gHeader_imuIDM.Name = "gHeader_imuIDM";
            this.gHeader_imuIDM.HeaderText = "";
            this.gHeader_imuIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_imuIDM.Width = 170;
            // 
            // gHeader_imuName
            // 
            this.gHeader_imuName.Name = "gHeader_imuName";
            this.gHeader_imuName.HeaderText = "";
            this.gHeader_imuName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // imu_grid
            // 
            this.imu_grid.AllowUserToAddRows = false;
            this.imu_grid.AllowUserToDeleteRows = false;
            this.imu_grid.AutoGenerateColumns = false;
            this.imu_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.imu_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_imuID, this.imu_grid_c1, this.imu_grid_c2, this.imu_grid_c3, this.imu_grid_c4, this.imu_grid_c5, this.imu_grid_c6, this.gHeader_imuNo, this.gHeader_imuLoc, this.imu_grid_c9, this.gHeader_imuIDM, this.gHeader_imuName });
            this.imu_grid.Location = new System.Drawing.Point(3, 3);
            this.imu_grid.MultiSelect = false;
            this.imu_grid.Name = "imu_grid";
            this.imu_grid.ReadOnly = true;
            this.imu_grid.RowHeadersVisible = false;
            this.imu_grid.RowTemplate.Height = 21;
            this.imu_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.imu_grid.Size = new System.Drawing.Size(975, 380);
            this.im_split.Panel1.Controls.Add(this.imu_grid);
            // 
            // imu_lbl_location
            // 
            this.imu_lbl_location.Location = new System.Drawing.Point(3, 395);
            this.imu_lbl_location.Name = "imu_lbl_location";
            this.imu_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.imu_lbl_location.TabIndex = 89;
            this.im_split.Panel1.Controls.Add(this.imu_lbl_location);
            // 
            // imu_text_location
            // 
            this.imu_text_location.Location = new System.Drawing.Point(83, 392);
            this.imu_text_location.Name = "imu_text_location";
            this.imu_text_location.Size = new System.Drawing.Size(165, 21);
            this.imu_text_location.TabIndex = 90;
            this.im_split.Panel1.Controls.Add(this.imu_text_location);
            // 
            // imu_lbl_IDM
            // 
            this.imu_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.imu_lbl_IDM.Name = "imu_lbl_IDM";
            this.imu_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.imu_lbl_IDM.TabIndex = 91;
            this.im_split.Panel1.Controls.Add(this.imu_lbl_IDM);
            // 
            // imu_text_IDM
            // 
            this.imu_text_IDM.Location = new System.Drawing.Point(338, 392);
            this.imu_text_IDM.Name = "imu_text_IDM";
            this.imu_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.imu_text_IDM.TabIndex = 92;
            this.im_split.Panel1.Controls.Add(this.imu_text_IDM);
            // 
            // imu_lbl_Name
            // 
            this.imu_lbl_Name.Location = new System.Drawing.Point(513, 395);
            this.imu_lbl_Name.Name = "imu_lbl_Name";
            this.imu_lbl_Name.Size = new System.Drawing.Size(76, 18);
            this.imu_lbl_Name.TabIndex = 93;
            this.im_split.Panel1.Controls.Add(this.imu_lbl_Name);
            // 
            // imu_text_Name
            // 
            this.imu_text_Name.Location = new System.Drawing.Point(593, 392);
            this.imu_text_Name.Name = "imu_text_Name";
            this.imu_text_Name.Size = new System.Drawing.Size(165, 21);
            this.imu_text_Name.TabIndex = 94;
            this.im_split.Panel1.Controls.Add(this.imu_text_Name);
            // 
            // imu_lbl_no
            // 
            this.imu_lbl_no.Location = new System.Drawing.Point(3, 421);
            this.imu_lbl_no.Name = "imu_lbl_no";
            this.imu_lbl_no.Size = new System.Drawing.Size(76, 18);
            this.imu_lbl_no.TabIndex = 95;
            this.im_split.Panel1.Controls.Add(this.imu_lbl_no);
            // 
            // imu_text_no
            // 
            this.imu_text_no.Location = new System.Drawing.Point(83, 418);
            this.imu_text_no.Name = "imu_text_no";
            this.imu_text_no.Size = new System.Drawing.Size(165, 21);
            this.imu_text_no.TabIndex = 96;
            this.im_split.Panel1.Controls.Add(this.imu_text_no);
            // 
            // imu_lbl_pw
            // 
            this.imu_lbl_pw.Location = new System.Drawing.Point(258, 421);
            this.imu_lbl_pw.Name = "imu_lbl_pw";
            this.imu_lbl_pw.Size = new System.Drawing.Size(76, 18);
            this.imu_lbl_pw.TabIndex = 97;
            this.imu_lbl_pw.Text = "Password";
            this.im_split.Panel1.Controls.Add(this.imu_lbl_pw);
            // 
            // imu_text_pw
            // 
            this.imu_text_pw.Location = new System.Drawing.Point(338, 418);
            this.imu_text_pw.Name = "imu_text_pw";
            this.imu_text_pw.Size = new System.Drawing.Size(165, 21);
            this.imu_text_pw.TabIndex = 98;
            this.im_split.Panel1.Controls.Add(this.imu_text_pw);
            // 
            // imu_pic
            // 
            this.imu_pic.Location = new System.Drawing.Point(790, 392);
            this.imu_pic.Name = "imu_pic";
            this.imu_pic.Size = new System.Drawing.Size(120, 150);
            this.imu_pic.TabIndex = 99;
            this.imu_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imu_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imu_pic.TabStop = false;
            this.im_split.Panel1.Controls.Add(this.imu_pic);
            // 
            // imu_btn_New
            // 
            this.imu_btn_New.Location = new System.Drawing.Point(3, 452);
            this.imu_btn_New.Name = "imu_btn_New";
            this.imu_btn_New.Size = new System.Drawing.Size(90, 26);
            this.imu_btn_New.TabIndex = 100;
            this.imu_btn_New.UseVisualStyleBackColor = true;
            this.im_split.Panel1.Controls.Add(this.imu_btn_New);
            // 
            // imu_btn_Save
            // 
            this.imu_btn_Save.Location = new System.Drawing.Point(98, 452);
            this.imu_btn_Save.Name = "imu_btn_Save";
            this.imu_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.imu_btn_Save.TabIndex = 101;
            this.imu_btn_Save.UseVisualStyleBackColor = true;
            this.im_split.Panel1.Controls.Add(this.imu_btn_Save);
            // 
            // imu_btn_Del
            // 
            this.imu_btn_Del.Location = new System.Drawing.Point(193, 452);
            this.imu_btn_Del.Name = "imu_btn_Del";
            this.imu_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.imu_btn_Del.TabIndex = 102;
            this.imu_btn_Del.UseVisualStyleBackColor = true;
            this.im_split.Panel1.Controls.Add(this.imu_btn_Del);
            // 
            // imu_btn_Change
            // 
            this.imu_btn_Change.Location = new System.Drawing.Point(288, 452);
            this.imu_btn_Change.Name = "imu_btn_Change";
            this.imu_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.imu_btn_Change.TabIndex = 103;
            this.imu_btn_Change.UseVisualStyleBackColor = true;
            this.im_split.Panel1.Controls.Add(this.imu_btn_Change);
            // 
            // gHeader_imeID
            // 
            this.gHeader_imeID.DataPropertyName = "eID";
            this.gHeader_imeID.Name = "gHeader_imeID";
            this.gHeader_imeID.HeaderText = "eID";
            this.gHeader_imeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ime_grid_c1
            // 
            this.ime_grid_c1.DataPropertyName = "lID";
            this.ime_grid_c1.Name = "ime_grid_c1";
            this.ime_grid_c1.HeaderText = "lID";
            this.ime_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ime_grid_c1.Visible = false;
            // 
            // ime_grid_c2
            // 
            this.ime_grid_c2.DataPropertyName = "stID";
            this.ime_grid_c2.Name = "ime_grid_c2";
            this.ime_grid_c2.HeaderText = "stID";
            this.ime_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ime_grid_c2.Visible = false;
            // 
            // ime_grid_c3
            // 
            this.ime_grid_c3.DataPropertyName = "eTemp1";
            this.ime_grid_c3.Name = "ime_grid_c3";
            this.ime_grid_c3.HeaderText = "No.";
            this.ime_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_imeTime
            // 
            this.gHeader_imeTime.DataPropertyName = "eTime";
            this.gHeader_imeTime.Name = "gHeader_imeTime";
            this.gHeader_imeTime.HeaderText = "eTime";
            this.gHeader_imeTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_imeIDM
            // 
            this.gHeader_imeIDM.DataPropertyName = "eIDM";
            this.gHeader_imeIDM.Name = "gHeader_imeIDM";
            this.gHeader_imeIDM.HeaderText = "eIDM";
            this.gHeader_imeIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_imeIDM.Width = 170;
            // 
            // ime_grid_c6
            // 
            this.ime_grid_c6.DataPropertyName = "eTemp2";
            this.ime_grid_c6.Name = "ime_grid_c6";
            this.ime_grid_c6.HeaderText = "eTemp2";
            this.ime_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ime_grid_c6.Visible = false;
            // 
            // gHeader_imeType
            // 
            this.gHeader_imeType.DataPropertyName = "eType";
            this.gHeader_imeType.Name = "gHeader_imeType";
            this.gHeader_imeType.HeaderText = "eType";
            this.gHeader_imeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_imeLoc
            // 
            this.gHeader_imeLoc.Name = "gHeader_imeLoc";
            this.gHeader_imeLoc.HeaderText = "";
            this.gHeader_imeLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ime_grid
            // 
            this.ime_grid.AllowUserToAddRows = false;
            this.ime_grid.AllowUserToDeleteRows = false;
            this.ime_grid.AutoGenerateColumns = false;
            this.ime_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ime_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_imeID, this.ime_grid_c1, this.ime_grid_c2, this.ime_grid_c3, this.gHeader_imeTime, this.gHeader_imeIDM, this.ime_grid_c6, this.gHeader_imeType, this.gHeader_imeLoc });
            this.ime_grid.Location = new System.Drawing.Point(3, 3);
            this.ime_grid.MultiSelect = false;
            this.ime_grid.Name = "ime_grid";
            this.ime_grid.ReadOnly = true;
            this.ime_grid.RowHeadersVisible = false;
            this.ime_grid.RowTemplate.Height = 21;
            this.ime_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ime_grid.Size = new System.Drawing.Size(975, 380);
            this.im_split.Panel2.Controls.Add(this.ime_grid);
            // 
            // ime_lbl_location
            // 
            this.ime_lbl_location.Location = new System.Drawing.Point(3, 395);
            this.ime_lbl_location.Name = "ime_lbl_location";
            this.ime_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.ime_lbl_location.TabIndex = 104;
            this.im_split.Panel2.Controls.Add(this.ime_lbl_location);
            // 
            // ime_text_location
            // 
            this.ime_text_location.Location = new System.Drawing.Point(83, 392);
            this.ime_text_location.Name = "ime_text_location";
            this.ime_text_location.Size = new System.Drawing.Size(165, 21);
            this.ime_text_location.TabIndex = 105;
            this.im_split.Panel2.Controls.Add(this.ime_text_location);
            // 
            // ime_lbl_time
            // 
            this.ime_lbl_time.Location = new System.Drawing.Point(258, 395);
            this.ime_lbl_time.Name = "ime_lbl_time";
            this.ime_lbl_time.Size = new System.Drawing.Size(76, 18);
            this.ime_lbl_time.TabIndex = 106;
            this.im_split.Panel2.Controls.Add(this.ime_lbl_time);
            // 
            // ime_text_time
            // 
            this.ime_text_time.Location = new System.Drawing.Point(338, 392);
            this.ime_text_time.Name = "ime_text_time";
            this.ime_text_time.Size = new System.Drawing.Size(165, 21);
            this.ime_text_time.TabIndex = 107;
            this.im_split.Panel2.Controls.Add(this.ime_text_time);
            // 
            // ime_lbl_IDM
            // 
            this.ime_lbl_IDM.Location = new System.Drawing.Point(513, 395);
            this.ime_lbl_IDM.Name = "ime_lbl_IDM";
            this.ime_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.ime_lbl_IDM.TabIndex = 108;
            this.im_split.Panel2.Controls.Add(this.ime_lbl_IDM);
            // 
            // ime_text_IDM
            // 
            this.ime_text_IDM.Location = new System.Drawing.Point(593, 392);
            this.ime_text_IDM.Name = "ime_text_IDM";
            this.ime_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.ime_text_IDM.TabIndex = 109;
            this.im_split.Panel2.Controls.Add(this.ime_text_IDM);
            // 
            // ime_lbl_name
            // 
            this.ime_lbl_name.Location = new System.Drawing.Point(3, 421);
            this.ime_lbl_name.Name = "ime_lbl_name";
            this.ime_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.ime_lbl_name.TabIndex = 110;
            this.im_split.Panel2.Controls.Add(this.ime_lbl_name);
            // 
            // ime_text_name
            // 
            this.ime_text_name.Location = new System.Drawing.Point(83, 418);
            this.ime_text_name.Name = "ime_text_name";
            this.ime_text_name.Size = new System.Drawing.Size(165, 21);
            this.ime_text_name.TabIndex = 111;
            this.im_split.Panel2.Controls.Add(this.ime_text_name);
            // 
            // ime_lbl_no
            // 
            this.ime_lbl_no.Location = new System.Drawing.Point(258, 421);
            this.ime_lbl_no.Name = "ime_lbl_no";
            this.ime_lbl_no.Size = new System.Drawing.Size(76, 18);
            this.ime_lbl_no.TabIndex = 112;
            this.ime_lbl_no.Text = "No.";
            this.im_split.Panel2.Controls.Add(this.ime_lbl_no);
            // 
            // ime_text_no
            // 
            this.ime_text_no.Location = new System.Drawing.Point(338, 418);
            this.ime_text_no.Name = "ime_text_no";
            this.ime_text_no.Size = new System.Drawing.Size(165, 21);
            this.ime_text_no.TabIndex = 113;
            this.im_split.Panel2.Controls.Add(this.ime_text_no);
            // 
            // ime_pic
            // 
            this.ime_pic.Location = new System.Drawing.Point(790, 392);
            this.ime_pic.Name = "ime_pic";
            this.ime_pic.Size = new System.Drawing.Size(120, 150);
            this.ime_pic.TabIndex = 114;
            this.ime_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ime_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ime_pic.TabStop = false;
            this.im_split.Panel2.Controls.Add(this.ime_pic);
            // 
            // ime_text_Serch
            // 
            this.ime_text_Serch.Location = new System.Drawing.Point(3, 450);
            this.ime_text_Serch.Name = "ime_text_Serch";
            this.ime_text_Serch.Size = new System.Drawing.Size(250, 21);
            this.ime_text_Serch.TabIndex = 115;
            this.im_split.Panel2.Controls.Add(this.ime_text_Serch);
            // 
            // ime_btn_Serch
            // 
            this.ime_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.ime_btn_Serch.Name = "ime_btn_Serch";
            this.ime_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.ime_btn_Serch.TabIndex = 116;
            this.ime_btn_Serch.UseVisualStyleBackColor = true;
            this.im_split.Panel2.Controls.Add(this.ime_btn_Serch);
            // 
            // ime_chk_serch
            // 
            this.ime_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.ime_chk_serch.Name = "ime_chk_serch";
            this.ime_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.ime_chk_serch.TabIndex = 117;
            this.im_split.Panel2.Controls.Add(this.ime_chk_serch);
            // 
            // ime_btn_Change
            // 
            this.ime_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.ime_btn_Change.Name = "ime_btn_Change";
            this.ime_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.ime_btn_Change.TabIndex = 118;
            this.ime_btn_Change.UseVisualStyleBackColor = true;
            this.im_split.Panel2.Controls.Add(this.ime_btn_Change);
            // 
            // im_split
            // 
            this.im_split.Location = new System.Drawing.Point(185, 66);
            this.im_split.Name = "im_split";
            this.im_split.Panel1MinSize = 0;
            this.im_split.Panel2MinSize = 0;
            this.im_split.Size = new System.Drawing.Size(985, 626);
            this.im_split.SplitterDistance = 985;
            this.im_split.TabIndex = 119;
            this.tabPage4.Controls.Add(this.im_split);
            this.im_split.Panel1.ResumeLayout(false);
            this.im_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.im_split)).EndInit();
            // 
            // header_exeSN
            // 
            this.header_exeSN.Width = 160;
            // 
            // exe_lst_sn
            // 
            this.exe_lst_sn.Location = new System.Drawing.Point(6, 6);
            this.exe_lst_sn.Name = "exe_lst_sn";
            this.exe_lst_sn.Size = new System.Drawing.Size(170, 300);
            this.exe_lst_sn.TabIndex = 120;
            this.exe_lst_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_exeSN });
            this.exe_lst_sn.FullRowSelect = true;
            this.exe_lst_sn.HideSelection = false;
            this.exe_lst_sn.MultiSelect = false;
            this.exe_lst_sn.SmallImageList = this.imageList1;
            this.exe_lst_sn.View = System.Windows.Forms.View.Details;
            this.tabPage5.Controls.Add(this.exe_lst_sn);
            // 
            // header_exeSt
            // 
            this.header_exeSt.Width = 160;
            // 
            // exe_lst_storage
            // 
            this.exe_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.exe_lst_storage.Name = "exe_lst_storage";
            this.exe_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.exe_lst_storage.TabIndex = 121;
            this.exe_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_exeSt });
            this.exe_lst_storage.FullRowSelect = true;
            this.exe_lst_storage.HideSelection = false;
            this.exe_lst_storage.MultiSelect = false;
            this.exe_lst_storage.SmallImageList = this.imageList1;
            this.exe_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage5.Controls.Add(this.exe_lst_storage);
            // 
            // exe_lbl_sn
            // 
            this.exe_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.exe_lbl_sn.Name = "exe_lbl_sn";
            this.exe_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.exe_lbl_sn.TabIndex = 122;
            this.tabPage5.Controls.Add(this.exe_lbl_sn);
            // 
            // exe_text_sn
            // 
            this.exe_text_sn.Location = new System.Drawing.Point(265, 8);
            this.exe_text_sn.Name = "exe_text_sn";
            this.exe_text_sn.Size = new System.Drawing.Size(145, 21);
            this.exe_text_sn.TabIndex = 123;
            this.tabPage5.Controls.Add(this.exe_text_sn);
            // 
            // exe_lbl_location
            // 
            this.exe_lbl_location.Location = new System.Drawing.Point(420, 11);
            this.exe_lbl_location.Name = "exe_lbl_location";
            this.exe_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.exe_lbl_location.TabIndex = 124;
            this.tabPage5.Controls.Add(this.exe_lbl_location);
            // 
            // exe_text_location
            // 
            this.exe_text_location.Location = new System.Drawing.Point(500, 8);
            this.exe_text_location.Name = "exe_text_location";
            this.exe_text_location.Size = new System.Drawing.Size(145, 21);
            this.exe_text_location.TabIndex = 125;
            this.tabPage5.Controls.Add(this.exe_text_location);
            // 
            // exe_lbl_cq
            // 
            this.exe_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.exe_lbl_cq.Name = "exe_lbl_cq";
            this.exe_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.exe_lbl_cq.TabIndex = 126;
            this.tabPage5.Controls.Add(this.exe_lbl_cq);
            // 
            // exe_text_cq
            // 
            this.exe_text_cq.Location = new System.Drawing.Point(735, 8);
            this.exe_text_cq.Name = "exe_text_cq";
            this.exe_text_cq.Size = new System.Drawing.Size(145, 21);
            this.exe_text_cq.TabIndex = 127;
            this.tabPage5.Controls.Add(this.exe_text_cq);
            // 
            // exe_lbl_eq
            // 
            this.exe_lbl_eq.Location = new System.Drawing.Point(185, 37);
            this.exe_lbl_eq.Name = "exe_lbl_eq";
            this.exe_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.exe_lbl_eq.TabIndex = 128;
            this.tabPage5.Controls.Add(this.exe_lbl_eq);
            // 
            // exe_text_eq
            // 
            this.exe_text_eq.Location = new System.Drawing.Point(265, 34);
            this.exe_text_eq.Name = "exe_text_eq";
            this.exe_text_eq.Size = new System.Drawing.Size(145, 21);
            this.exe_text_eq.TabIndex = 129;
            this.tabPage5.Controls.Add(this.exe_text_eq);
            // 
            // exe_btn_New
            // 
            this.exe_btn_New.Location = new System.Drawing.Point(895, 8);
            this.exe_btn_New.Name = "exe_btn_New";
            this.exe_btn_New.Size = new System.Drawing.Size(90, 26);
            this.exe_btn_New.TabIndex = 130;
            this.exe_btn_New.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.exe_btn_New);
            // 
            // exe_btn_Save
            // 
            this.exe_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.exe_btn_Save.Name = "exe_btn_Save";
            this.exe_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.exe_btn_Save.TabIndex = 131;
            this.exe_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.exe_btn_Save);
            // 
            // exe_btn_Del
            // 
            this.exe_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.exe_btn_Del.Name = "exe_btn_Del";
            this.exe_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.exe_btn_Del.TabIndex = 132;
            this.exe_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.exe_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.exe_split)).BeginInit();
            this.exe_split.Panel1.SuspendLayout();
            this.exe_split.Panel2.SuspendLayout();
            // 
            // gHeader_exeuID
            // 
            this.gHeader_exeuID.DataPropertyName = "ullID";
            this.gHeader_exeuID.Name = "gHeader_exeuID";
            this.gHeader_exeuID.HeaderText = "ullID";
            this.gHeader_exeuID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // exeu_grid_c1
            // 
            this.exeu_grid_c1.DataPropertyName = "uID";
            this.exeu_grid_c1.Name = "exeu_grid_c1";
            this.exeu_grid_c1.HeaderText = "uID";
            this.exeu_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exeu_grid_c1.Visible = false;
            // 
            // exeu_grid_c2
            // 
            this.exeu_grid_c2.DataPropertyName = "lID";
            this.exeu_grid_c2.Name = "exeu_grid_c2";
            this.exeu_grid_c2.HeaderText = "lID";
            this.exeu_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exeu_grid_c2.Visible = false;
            // 
            // exeu_grid_c3
            // 
            this.exeu_grid_c3.DataPropertyName = "ullPW";
            this.exeu_grid_c3.Name = "exeu_grid_c3";
            this.exeu_grid_c3.HeaderText = "ullPW";
            this.exeu_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exeu_grid_c3.Visible = false;
            // 
            // exeu_grid_c4
            // 
            this.exeu_grid_c4.DataPropertyName = "ullDong";
            this.exeu_grid_c4.Name = "exeu_grid_c4";
            this.exeu_grid_c4.HeaderText = "ullDong";
            this.exeu_grid_c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exeu_grid_c4.Visible = false;
            // 
            // exeu_grid_c5
            // 
            this.exeu_grid_c5.DataPropertyName = "ullRoom";
            this.exeu_grid_c5.Name = "exeu_grid_c5";
            this.exeu_grid_c5.HeaderText = "ullRoom";
            this.exeu_grid_c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exeu_grid_c5.Visible = false;
            // 
            // exeu_grid_c6
            // 
            this.exeu_grid_c6.DataPropertyName = "ullType";
            this.exeu_grid_c6.Name = "exeu_grid_c6";
            this.exeu_grid_c6.HeaderText = "ullType";
            this.exeu_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exeu_grid_c6.Visible = false;
            // 
            // gHeader_exeuNo
            // 
            this.gHeader_exeuNo.DataPropertyName = "ullTemp1";
            this.gHeader_exeuNo.Name = "gHeader_exeuNo";
            this.gHeader_exeuNo.HeaderText = "ullTemp1";
            this.gHeader_exeuNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_exeuLoc
            // 
            this.gHeader_exeuLoc.DataPropertyName = "ullLocation";
            this.gHeader_exeuLoc.Name = "gHeader_exeuLoc";
            this.gHeader_exeuLoc.HeaderText = "ullLocation";
            this.gHeader_exeuLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // exeu_grid_c9
            // 
            this.exeu_grid_c9.DataPropertyName = "ullTemp2";
            this.exeu_grid_c9.Name = "exeu_grid_c9";
            this.exeu_grid_c9.HeaderText = "ullTemp2";
            this.exeu_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exeu_grid_c9.Visible = false;
            // 
            // gHeader_exeuIDM
            // 
            this.gHeader_exeuIDM.Name = "gHeader_exeuIDM";
            this.gHeader_exeuIDM.HeaderText = "";
            this.gHeader_exeuIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_exeuIDM.Width = 170;
            // 
            // gHeader_exeuName
            // 
            this.gHeader_exeuName.Name = "gHeader_exeuName";
            this.gHeader_exeuName.HeaderText = "";
            this.gHeader_exeuName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // exeu_grid
            // 
            this.exeu_grid.AllowUserToAddRows = false;
            this.exeu_grid.AllowUserToDeleteRows = false;
            this.exeu_grid.AutoGenerateColumns = false;
            this.exeu_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exeu_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_exeuID, this.exeu_grid_c1, this.exeu_grid_c2, this.exeu_grid_c3, this.exeu_grid_c4, this.exeu_grid_c5, this.exeu_grid_c6, this.gHeader_exeuNo, this.gHeader_exeuLoc, this.exeu_grid_c9, this.gHeader_exeuIDM, this.gHeader_exeuName });
            this.exeu_grid.Location = new System.Drawing.Point(3, 3);
            this.exeu_grid.MultiSelect = false;
            this.exeu_grid.Name = "exeu_grid";
            this.exeu_grid.ReadOnly = true;
            this.exeu_grid.RowHeadersVisible = false;
            this.exeu_grid.RowTemplate.Height = 21;
            this.exeu_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.exeu_grid.Size = new System.Drawing.Size(975, 380);
            this.exe_split.Panel1.Controls.Add(this.exeu_grid);
            // 
            // exeu_lbl_location
            // 
            this.exeu_lbl_location.Location = new System.Drawing.Point(3, 395);
            this.exeu_lbl_location.Name = "exeu_lbl_location";
            this.exeu_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.exeu_lbl_location.TabIndex = 133;
            this.exe_split.Panel1.Controls.Add(this.exeu_lbl_location);
            // 
            // exeu_text_location
            // 
            this.exeu_text_location.Location = new System.Drawing.Point(83, 392);
            this.exeu_text_location.Name = "exeu_text_location";
            this.exeu_text_location.Size = new System.Drawing.Size(165, 21);
            this.exeu_text_location.TabIndex = 134;
            this.exe_split.Panel1.Controls.Add(this.exeu_text_location);
            // 
            // exeu_lbl_IDM
            // 
            this.exeu_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.exeu_lbl_IDM.Name = "exeu_lbl_IDM";
            this.exeu_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.exeu_lbl_IDM.TabIndex = 135;
            this.exe_split.Panel1.Controls.Add(this.exeu_lbl_IDM);
            // 
            // exeu_text_IDM
            // 
            this.exeu_text_IDM.Location = new System.Drawing.Point(338, 392);
            this.exeu_text_IDM.Name = "exeu_text_IDM";
            this.exeu_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.exeu_text_IDM.TabIndex = 136;
            this.exe_split.Panel1.Controls.Add(this.exeu_text_IDM);
            // 
            // exeu_lbl_name
            // 
            this.exeu_lbl_name.Location = new System.Drawing.Point(513, 395);
            this.exeu_lbl_name.Name = "exeu_lbl_name";
            this.exeu_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.exeu_lbl_name.TabIndex = 137;
            this.exe_split.Panel1.Controls.Add(this.exeu_lbl_name);
            // 
            // exeu_text_name
            // 
            this.exeu_text_name.Location = new System.Drawing.Point(593, 392);
            this.exeu_text_name.Name = "exeu_text_name";
            this.exeu_text_name.Size = new System.Drawing.Size(165, 21);
            this.exeu_text_name.TabIndex = 138;
            this.exe_split.Panel1.Controls.Add(this.exeu_text_name);
            // 
            // exeu_lbl_no
            // 
            this.exeu_lbl_no.Location = new System.Drawing.Point(3, 421);
            this.exeu_lbl_no.Name = "exeu_lbl_no";
            this.exeu_lbl_no.Size = new System.Drawing.Size(76, 18);
            this.exeu_lbl_no.TabIndex = 139;
            this.exe_split.Panel1.Controls.Add(this.exeu_lbl_no);
            // 
            // exeu_text_no
            // 
            this.exeu_text_no.Location = new System.Drawing.Point(83, 418);
            this.exeu_text_no.Name = "exeu_text_no";
            this.exeu_text_no.Size = new System.Drawing.Size(165, 21);
            this.exeu_text_no.TabIndex = 140;
            this.exe_split.Panel1.Controls.Add(this.exeu_text_no);
            // 
            // exeu_lbl_pw
            // 
            this.exeu_lbl_pw.Location = new System.Drawing.Point(258, 421);
            this.exeu_lbl_pw.Name = "exeu_lbl_pw";
            this.exeu_lbl_pw.Size = new System.Drawing.Size(76, 18);
            this.exeu_lbl_pw.TabIndex = 141;
            this.exeu_lbl_pw.Text = "Password";
            this.exe_split.Panel1.Controls.Add(this.exeu_lbl_pw);
            // 
            // exeu_text_pw
            // 
            this.exeu_text_pw.Location = new System.Drawing.Point(338, 418);
            this.exeu_text_pw.Name = "exeu_text_pw";
            this.exeu_text_pw.Size = new System.Drawing.Size(165, 21);
            this.exeu_text_pw.TabIndex = 142;
            this.exe_split.Panel1.Controls.Add(this.exeu_text_pw);
            // 
            // exeu_pic
            // 
            this.exeu_pic.Location = new System.Drawing.Point(790, 392);
            this.exeu_pic.Name = "exeu_pic";
            this.exeu_pic.Size = new System.Drawing.Size(120, 150);
            this.exeu_pic.TabIndex = 143;
            this.exeu_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.exeu_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.exeu_pic.TabStop = false;
            this.exe_split.Panel1.Controls.Add(this.exeu_pic);
            // 
            // exeu_btn_New
            // 
            this.exeu_btn_New.Location = new System.Drawing.Point(3, 452);
            this.exeu_btn_New.Name = "exeu_btn_New";
            this.exeu_btn_New.Size = new System.Drawing.Size(90, 26);
            this.exeu_btn_New.TabIndex = 144;
            this.exeu_btn_New.UseVisualStyleBackColor = true;
            this.exe_split.Panel1.Controls.Add(this.exeu_btn_New);
            // 
            // exeu_btn_Save
            // 
            this.exeu_btn_Save.Location = new System.Drawing.Point(98, 452);
            this.exeu_btn_Save.Name = "exeu_btn_Save";
            this.exeu_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.exeu_btn_Save.TabIndex = 145;
            this.exeu_btn_Save.UseVisualStyleBackColor = true;
            this.exe_split.Panel1.Controls.Add(this.exeu_btn_Save);
            // 
            // exeu_btn_Del
            // 
            this.exeu_btn_Del.Location = new System.Drawing.Point(193, 452);
            this.exeu_btn_Del.Name = "exeu_btn_Del";
            this.exeu_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.exeu_btn_Del.TabIndex = 146;
            this.exeu_btn_Del.UseVisualStyleBackColor = true;
            this.exe_split.Panel1.Controls.Add(this.exeu_btn_Del);
            // 
            // exeu_btn_Change
            // 
            this.exeu_btn_Change.Location = new System.Drawing.Point(288, 452);
            this.exeu_btn_Change.Name = "exeu_btn_Change";
            this.exeu_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.exeu_btn_Change.TabIndex = 147;
            this.exeu_btn_Change.UseVisualStyleBackColor = true;
            this.exe_split.Panel1.Controls.Add(this.exeu_btn_Change);
            // 
            // gHeader_exeeID
            // 
            this.gHeader_exeeID.DataPropertyName = "eID";
            this.gHeader_exeeID.Name = "gHeader_exeeID";
            this.gHeader_exeeID.HeaderText = "eID";
            this.gHeader_exeeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // exee_grid_c1
            // 
            this.exee_grid_c1.DataPropertyName = "lID";
            this.exee_grid_c1.Name = "exee_grid_c1";
            this.exee_grid_c1.HeaderText = "lID";
            this.exee_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exee_grid_c1.Visible = false;
            // 
            // exee_grid_c2
            // 
            this.exee_grid_c2.DataPropertyName = "stID";
            this.exee_grid_c2.Name = "exee_grid_c2";
            this.exee_grid_c2.HeaderText = "stID";
            this.exee_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exee_grid_c2.Visible = false;
            // 
            // exee_grid_c3
            // 
            this.exee_grid_c3.DataPropertyName = "eTemp1";
            this.exee_grid_c3.Name = "exee_grid_c3";
            this.exee_grid_c3.HeaderText = "No.";
            this.exee_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_exeeTime
            // 
            this.gHeader_exeeTime.DataPropertyName = "eTime";
            this.gHeader_exeeTime.Name = "gHeader_exeeTime";
            this.gHeader_exeeTime.HeaderText = "eTime";
            this.gHeader_exeeTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_exeeIDM
            // 
            this.gHeader_exeeIDM.DataPropertyName = "eIDM";
            this.gHeader_exeeIDM.Name = "gHeader_exeeIDM";
            this.gHeader_exeeIDM.HeaderText = "eIDM";
            this.gHeader_exeeIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_exeeIDM.Width = 170;
            // 
            // exee_grid_c6
            // 
            this.exee_grid_c6.DataPropertyName = "eTemp2";
            this.exee_grid_c6.Name = "exee_grid_c6";
            this.exee_grid_c6.HeaderText = "eTemp2";
            this.exee_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.exee_grid_c6.Visible = false;
            // 
            // gHeader_exeeType
            // 
            this.gHeader_exeeType.DataPropertyName = "eType";
            this.gHeader_exeeType.Name = "gHeader_exeeType";
            this.gHeader_exeeType.HeaderText = "eType";
            this.gHeader_exeeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_exeeLoc
            // 
            this.gHeader_exeeLoc.Name = "gHeader_exeeLoc";
            this.gHeader_exeeLoc.HeaderText = "";
            this.gHeader_exeeLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // exee_grid
            // 
            this.exee_grid.AllowUserToAddRows = false;
            this.exee_grid.AllowUserToDeleteRows = false;
            this.exee_grid.AutoGenerateColumns = false;
            this.exee_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exee_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_exeeID, this.exee_grid_c1, this.exee_grid_c2, this.exee_grid_c3, this.gHeader_exeeTime, this.gHeader_exeeIDM, this.exee_grid_c6, this.gHeader_exeeType, this.gHeader_exeeLoc });
            this.exee_grid.Location = new System.Drawing.Point(3, 3);
            this.exee_grid.MultiSelect = false;
            this.exee_grid.Name = "exee_grid";
            this.exee_grid.ReadOnly = true;
            this.exee_grid.RowHeadersVisible = false;
            this.exee_grid.RowTemplate.Height = 21;
            this.exee_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.exee_grid.Size = new System.Drawing.Size(975, 380);
            this.exe_split.Panel2.Controls.Add(this.exee_grid);
            // 
            // exee_lbl_location
            // 
            this.exee_lbl_location.Location = new System.Drawing.Point(3, 395);
            this.exee_lbl_location.Name = "exee_lbl_location";
            this.exee_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.exee_lbl_location.TabIndex = 148;
            this.exe_split.Panel2.Controls.Add(this.exee_lbl_location);
            // 
            // exee_text_location
            // 
            this.exee_text_location.Location = new System.Drawing.Point(83, 392);
            this.exee_text_location.Name = "exee_text_location";
            this.exee_text_location.Size = new System.Drawing.Size(165, 21);
            this.exee_text_location.TabIndex = 149;
            this.exe_split.Panel2.Controls.Add(this.exee_text_location);
            // 
            // exee_lbl_time
            // 
            this.exee_lbl_time.Location = new System.Drawing.Point(258, 395);
            this.exee_lbl_time.Name = "exee_lbl_time";
            this.exee_lbl_time.Size = new System.Drawing.Size(76, 18);
            this.exee_lbl_time.TabIndex = 150;
            this.exe_split.Panel2.Controls.Add(this.exee_lbl_time);
            // 
            // exee_text_time
            // 
            this.exee_text_time.Location = new System.Drawing.Point(338, 392);
            this.exee_text_time.Name = "exee_text_time";
            this.exee_text_time.Size = new System.Drawing.Size(165, 21);
            this.exee_text_time.TabIndex = 151;
            this.exe_split.Panel2.Controls.Add(this.exee_text_time);
            // 
            // exee_lbl_idm
            // 
            this.exee_lbl_idm.Location = new System.Drawing.Point(513, 395);
            this.exee_lbl_idm.Name = "exee_lbl_idm";
            this.exee_lbl_idm.Size = new System.Drawing.Size(76, 18);
            this.exee_lbl_idm.TabIndex = 152;
            this.exe_split.Panel2.Controls.Add(this.exee_lbl_idm);
            // 
            // exee_text_idm
            // 
            this.exee_text_idm.Location = new System.Drawing.Point(593, 392);
            this.exee_text_idm.Name = "exee_text_idm";
            this.exee_text_idm.Size = new System.Drawing.Size(165, 21);
            this.exee_text_idm.TabIndex = 153;
            this.exe_split.Panel2.Controls.Add(this.exee_text_idm);
            // 
            // exee_lbl_name
            // 
            this.exee_lbl_name.Location = new System.Drawing.Point(3, 421);
            this.exee_lbl_name.Name = "exee_lbl_name";
            this.exee_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.exee_lbl_name.TabIndex = 154;
            this.exe_split.Panel2.Controls.Add(this.exee_lbl_name);
            // 
            // exee_text_name
            // 
            this.exee_text_name.Location = new System.Drawing.Point(83, 418);
            this.exee_text_name.Name = "exee_text_name";
            this.exee_text_name.Size = new System.Drawing.Size(165, 21);
            this.exee_text_name.TabIndex = 155;
            this.exe_split.Panel2.Controls.Add(this.exee_text_name);
            // 
            // exee_lbl_no
            // 
            this.exee_lbl_no.Location = new System.Drawing.Point(258, 421);
            this.exee_lbl_no.Name = "exee_lbl_no";
            this.exee_lbl_no.Size = new System.Drawing.Size(76, 18);
            this.exee_lbl_no.TabIndex = 156;
            this.exee_lbl_no.Text = "No.";
            this.exe_split.Panel2.Controls.Add(this.exee_lbl_no);
            // 
            // exee_text_no
            // 
            this.exee_text_no.Location = new System.Drawing.Point(338, 418);
            this.exee_text_no.Name = "exee_text_no";
            this.exee_text_no.Size = new System.Drawing.Size(165, 21);
            this.exee_text_no.TabIndex = 157;
            this.exe_split.Panel2.Controls.Add(this.exee_text_no);
            // 
            // exee_pic
            // 
            this.exee_pic.Location = new System.Drawing.Point(790, 392);
            this.exee_pic.Name = "exee_pic";
            this.exee_pic.Size = new System.Drawing.Size(120, 150);
            this.exee_pic.TabIndex = 158;
            this.exee_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.exee_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.exee_pic.TabStop = false;
            this.exe_split.Panel2.Controls.Add(this.exee_pic);
            // 
            // exee_text_Serch
            // 
            this.exee_text_Serch.Location = new System.Drawing.Point(3, 450);
            this.exee_text_Serch.Name = "exee_text_Serch";
            this.exee_text_Serch.Size = new System.Drawing.Size(250, 21);
            this.exee_text_Serch.TabIndex = 159;
            this.exe_split.Panel2.Controls.Add(this.exee_text_Serch);
            // 
            // exee_btn_Serch
            // 
            this.exee_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.exee_btn_Serch.Name = "exee_btn_Serch";
            this.exee_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.exee_btn_Serch.TabIndex = 160;
            this.exee_btn_Serch.UseVisualStyleBackColor = true;
            this.exe_split.Panel2.Controls.Add(this.exee_btn_Serch);
            // 
            // exee_chk_serch
            // 
            this.exee_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.exee_chk_serch.Name = "exee_chk_serch";
            this.exee_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.exee_chk_serch.TabIndex = 161;
            this.exe_split.Panel2.Controls.Add(this.exee_chk_serch);
            // 
            // exee_btn_Change
            // 
            this.exee_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.exee_btn_Change.Name = "exee_btn_Change";
            this.exee_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.exee_btn_Change.TabIndex = 162;
            this.exee_btn_Change.UseVisualStyleBackColor = true;
            this.exe_split.Panel2.Controls.Add(this.exee_btn_Change);
            // 
            // exe_split
            // 
            this.exe_split.Location = new System.Drawing.Point(185, 66);
            this.exe_split.Name = "exe_split";
            this.exe_split.Panel1MinSize = 0;
            this.exe_split.Panel2MinSize = 0;
            this.exe_split.Size = new System.Drawing.Size(985, 626);
            this.exe_split.SplitterDistance = 985;
            this.exe_split.TabIndex = 163;
            this.tabPage5.Controls.Add(this.exe_split);
            this.exe_split.Panel1.ResumeLayout(false);
            this.exe_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exe_split)).EndInit();
            // 
            // header_lockSN
            // 
            this.header_lockSN.Width = 160;
            // 
            // lock_lst_sn
            // 
            this.lock_lst_sn.Location = new System.Drawing.Point(6, 6);
            this.lock_lst_sn.Name = "lock_lst_sn";
            this.lock_lst_sn.Size = new System.Drawing.Size(170, 300);
            this.lock_lst_sn.TabIndex = 164;
            this.lock_lst_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_lockSN });
            this.lock_lst_sn.FullRowSelect = true;
            this.lock_lst_sn.HideSelection = false;
            this.lock_lst_sn.MultiSelect = false;
            this.lock_lst_sn.SmallImageList = this.imageList1;
            this.lock_lst_sn.View = System.Windows.Forms.View.Details;
            this.tabPage6.Controls.Add(this.lock_lst_sn);
            // 
            // header_lockSt
            // 
            this.header_lockSt.Width = 160;
            // 
            // lock_lst_storage
            // 
            this.lock_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.lock_lst_storage.Name = "lock_lst_storage";
            this.lock_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.lock_lst_storage.TabIndex = 165;
            this.lock_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_lockSt });
            this.lock_lst_storage.FullRowSelect = true;
            this.lock_lst_storage.HideSelection = false;
            this.lock_lst_storage.MultiSelect = false;
            this.lock_lst_storage.SmallImageList = this.imageList1;
            this.lock_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage6.Controls.Add(this.lock_lst_storage);
            // 
            // lock_lbl_sn
            // 
            this.lock_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.lock_lbl_sn.Name = "lock_lbl_sn";
            this.lock_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.lock_lbl_sn.TabIndex = 166;
            this.tabPage6.Controls.Add(this.lock_lbl_sn);
            // 
            // lock_text_sn
            // 
            this.lock_text_sn.Location = new System.Drawing.Point(265, 8);
            this.lock_text_sn.Name = "lock_text_sn";
            this.lock_text_sn.Size = new System.Drawing.Size(145, 21);
            this.lock_text_sn.TabIndex = 167;
            this.tabPage6.Controls.Add(this.lock_text_sn);
            // 
            // lock_lbl_location
            // 
            this.lock_lbl_location.Location = new System.Drawing.Point(420, 11);
            this.lock_lbl_location.Name = "lock_lbl_location";
            this.lock_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.lock_lbl_location.TabIndex = 168;
            this.tabPage6.Controls.Add(this.lock_lbl_location);
            // 
            // lock_text_location
            // 
            this.lock_text_location.Location = new System.Drawing.Point(500, 8);
            this.lock_text_location.Name = "lock_text_location";
            this.lock_text_location.Size = new System.Drawing.Size(145, 21);
            this.lock_text_location.TabIndex = 169;
            this.tabPage6.Controls.Add(this.lock_text_location);
            // 
            // lock_lbl_cq
            // 
            this.lock_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.lock_lbl_cq.Name = "lock_lbl_cq";
            this.lock_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.lock_lbl_cq.TabIndex = 170;
            this.tabPage6.Controls.Add(this.lock_lbl_cq);
            // 
            // lock_text_cq
            // 
            this.lock_text_cq.Location = new System.Drawing.Point(735, 8);
            this.lock_text_cq.Name = "lock_text_cq";
            this.lock_text_cq.Size = new System.Drawing.Size(145, 21);
            this.lock_text_cq.TabIndex = 171;
            this.tabPage6.Controls.Add(this.lock_text_cq);
            // 
            // lock_lbl_mq
            // 
            this.lock_lbl_mq.Location = new System.Drawing.Point(185, 37);
            this.lock_lbl_mq.Name = "lock_lbl_mq";
            this.lock_lbl_mq.Size = new System.Drawing.Size(76, 18);
            this.lock_lbl_mq.TabIndex = 172;
            this.tabPage6.Controls.Add(this.lock_lbl_mq);
            // 
            // lock_text_mq
            // 
            this.lock_text_mq.Location = new System.Drawing.Point(265, 34);
            this.lock_text_mq.Name = "lock_text_mq";
            this.lock_text_mq.Size = new System.Drawing.Size(145, 21);
            this.lock_text_mq.TabIndex = 173;
            this.tabPage6.Controls.Add(this.lock_text_mq);
            // 
            // lock_lbl_eq
            // 
            this.lock_lbl_eq.Location = new System.Drawing.Point(420, 37);
            this.lock_lbl_eq.Name = "lock_lbl_eq";
            this.lock_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.lock_lbl_eq.TabIndex = 174;
            this.tabPage6.Controls.Add(this.lock_lbl_eq);
            // 
            // lock_text_eq
            // 
            this.lock_text_eq.Location = new System.Drawing.Point(500, 34);
            this.lock_text_eq.Name = "lock_text_eq";
            this.lock_text_eq.Size = new System.Drawing.Size(145, 21);
            this.lock_text_eq.TabIndex = 175;
            this.tabPage6.Controls.Add(this.lock_text_eq);
            // 
            // lock_btn_New
            // 
            this.lock_btn_New.Location = new System.Drawing.Point(895, 8);
            this.lock_btn_New.Name = "lock_btn_New";
            this.lock_btn_New.Size = new System.Drawing.Size(90, 26);
            this.lock_btn_New.TabIndex = 176;
            this.lock_btn_New.UseVisualStyleBackColor = true;
            this.tabPage6.Controls.Add(this.lock_btn_New);
            // 
            // lock_btn_Save
            // 
            this.lock_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.lock_btn_Save.Name = "lock_btn_Save";
            this.lock_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.lock_btn_Save.TabIndex = 177;
            this.lock_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage6.Controls.Add(this.lock_btn_Save);
            // 
            // lock_btn_Del
            // 
            this.lock_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.lock_btn_Del.Name = "lock_btn_Del";
            this.lock_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.lock_btn_Del.TabIndex = 178;
            this.lock_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage6.Controls.Add(this.lock_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.lock_split)).BeginInit();
            this.lock_split.Panel1.SuspendLayout();
            this.lock_split.Panel2.SuspendLayout();
            // 
            // gHeader_lockuID
            // 
            this.gHeader_lockuID.DataPropertyName = "ullID";
            this.gHeader_lockuID.Name = "gHeader_lockuID";
            this.gHeader_lockuID.HeaderText = "ullID";
            this.gHeader_lockuID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // locku_grid_c1
            // 
            this.locku_grid_c1.DataPropertyName = "uID";
            this.locku_grid_c1.Name = "locku_grid_c1";
            this.locku_grid_c1.HeaderText = "uID";
            this.locku_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locku_grid_c1.Visible = false;
            // 
            // locku_grid_c2
            // 
            this.locku_grid_c2.DataPropertyName = "lID";
            this.locku_grid_c2.Name = "locku_grid_c2";
            this.locku_grid_c2.HeaderText = "lID";
            this.locku_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locku_grid_c2.Visible = false;
            // 
            // locku_grid_c3
            // 
            this.locku_grid_c3.DataPropertyName = "ullPW";
            this.locku_grid_c3.Name = "locku_grid_c3";
            this.locku_grid_c3.HeaderText = "ullPW";
            this.locku_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locku_grid_c3.Visible = false;
            // 
            // locku_grid_c4
            // 
            this.locku_grid_c4.DataPropertyName = "ullDong";
            this.locku_grid_c4.Name = "locku_grid_c4";
            this.locku_grid_c4.HeaderText = "ullDong";
            this.locku_grid_c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locku_grid_c4.Visible = false;
            // 
            // locku_grid_c5
            // 
            this.locku_grid_c5.DataPropertyName = "ullRoom";
            this.locku_grid_c5.Name = "locku_grid_c5";
            this.locku_grid_c5.HeaderText = "ullRoom";
            this.locku_grid_c5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locku_grid_c5.Visible = false;
            // 
            // gHeader_lockuType
            // 
            this.gHeader_lockuType.DataPropertyName = "ullType";
            this.gHeader_lockuType.Name = "gHeader_lockuType";
            this.gHeader_lockuType.HeaderText = "ullType";
            this.gHeader_lockuType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_lockuLoc
            // 
            this.gHeader_lockuLoc.DataPropertyName = "ullLocation";
            this.gHeader_lockuLoc.Name = "gHeader_lockuLoc";
            this.gHeader_lockuLoc.HeaderText = "ullLocation";
            this.gHeader_lockuLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // locku_grid_c8
            // 
            this.locku_grid_c8.DataPropertyName = "ullTemp1";
            this.locku_grid_c8.Name = "locku_grid_c8";
            this.locku_grid_c8.HeaderText = "ullTemp1";
            this.locku_grid_c8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locku_grid_c8.Visible = false;
            // 
            // locku_grid_c9
            // 
            this.locku_grid_c9.DataPropertyName = "ullTemp2";
            this.locku_grid_c9.Name = "locku_grid_c9";
            this.locku_grid_c9.HeaderText = "ullTemp2";
            this.locku_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locku_grid_c9.Visible = false;
            // 
            // gHeader_lockuIDM
            // 
            this.gHeader_lockuIDM.Name = "gHeader_lockuIDM";
            this.gHeader_lockuIDM.HeaderText = "";
            this.gHeader_lockuIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_lockuIDM.Width = 170;
            // 
            // gHeader_lockuName
            // 
            this.gHeader_lockuName.Name = "gHeader_lockuName";
            this.gHeader_lockuName.HeaderText = "";
            this.gHeader_lockuName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // locku_grid
            // 
            this.locku_grid.AllowUserToAddRows = false;
            this.locku_grid.AllowUserToDeleteRows = false;
            this.locku_grid.AutoGenerateColumns = false;
            this.locku_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.locku_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_lockuID, this.locku_grid_c1, this.locku_grid_c2, this.locku_grid_c3, this.locku_grid_c4, this.locku_grid_c5, this.gHeader_lockuType, this.gHeader_lockuLoc, this.locku_grid_c8, this.locku_grid_c9, this.gHeader_lockuIDM, this.gHeader_lockuName });
            this.locku_grid.Location = new System.Drawing.Point(3, 3);
            this.locku_grid.MultiSelect = false;
            this.locku_grid.Name = "locku_grid";
            this.locku_grid.ReadOnly = true;
            this.locku_grid.RowHeadersVisible = false;
            this.locku_grid.RowTemplate.Height = 21;
            this.locku_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.locku_grid.Size = new System.Drawing.Size(975, 380);
            this.lock_split.Panel1.Controls.Add(this.locku_grid);
            // 
            // locku_lbl_Location
            // 
            this.locku_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.locku_lbl_Location.Name = "locku_lbl_Location";
            this.locku_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.locku_lbl_Location.TabIndex = 179;
            this.lock_split.Panel1.Controls.Add(this.locku_lbl_Location);
            // 
            // locku_text_Location
            // 
            this.locku_text_Location.Location = new System.Drawing.Point(83, 392);
            this.locku_text_Location.Name = "locku_text_Location";
            this.locku_text_Location.Size = new System.Drawing.Size(165, 21);
            this.locku_text_Location.TabIndex = 180;
            this.lock_split.Panel1.Controls.Add(this.locku_text_Location);
            // 
            // locku_lbl_IDM
            // 
            this.locku_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.locku_lbl_IDM.Name = "locku_lbl_IDM";
            this.locku_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.locku_lbl_IDM.TabIndex = 181;
            this.lock_split.Panel1.Controls.Add(this.locku_lbl_IDM);
            // 
            // locku_text_IDM
            // 
            this.locku_text_IDM.Location = new System.Drawing.Point(338, 392);
            this.locku_text_IDM.Name = "locku_text_IDM";
            this.locku_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.locku_text_IDM.TabIndex = 182;
            this.lock_split.Panel1.Controls.Add(this.locku_text_IDM);
            // 
            // locku_lbl_name
            // 
            this.locku_lbl_name.Location = new System.Drawing.Point(513, 395);
            this.locku_lbl_name.Name = "locku_lbl_name";
            this.locku_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.locku_lbl_name.TabIndex = 183;
            this.lock_split.Panel1.Controls.Add(this.locku_lbl_name);
            // 
            // locku_text_name
            // 
            this.locku_text_name.Location = new System.Drawing.Point(593, 392);
            this.locku_text_name.Name = "locku_text_name";
            this.locku_text_name.Size = new System.Drawing.Size(165, 21);
            this.locku_text_name.TabIndex = 184;
            this.lock_split.Panel1.Controls.Add(this.locku_text_name);
            // 
            // locku_chk_master
            // 
            this.locku_chk_master.Location = new System.Drawing.Point(83, 418);
            this.locku_chk_master.Name = "locku_chk_master";
            this.locku_chk_master.Size = new System.Drawing.Size(165, 22);
            this.locku_chk_master.TabIndex = 185;
            this.lock_split.Panel1.Controls.Add(this.locku_chk_master);
            // 
            // locku_pic
            // 
            this.locku_pic.Location = new System.Drawing.Point(790, 392);
            this.locku_pic.Name = "locku_pic";
            this.locku_pic.Size = new System.Drawing.Size(120, 150);
            this.locku_pic.TabIndex = 186;
            this.locku_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.locku_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.locku_pic.TabStop = false;
            this.lock_split.Panel1.Controls.Add(this.locku_pic);
            // 
            // locku_btn_New
            // 
            this.locku_btn_New.Location = new System.Drawing.Point(3, 452);
            this.locku_btn_New.Name = "locku_btn_New";
            this.locku_btn_New.Size = new System.Drawing.Size(90, 26);
            this.locku_btn_New.TabIndex = 187;
            this.locku_btn_New.UseVisualStyleBackColor = true;
            this.lock_split.Panel1.Controls.Add(this.locku_btn_New);
            // 
            // locku_btn_Save
            // 
            this.locku_btn_Save.Location = new System.Drawing.Point(98, 452);
            this.locku_btn_Save.Name = "locku_btn_Save";
            this.locku_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.locku_btn_Save.TabIndex = 188;
            this.locku_btn_Save.UseVisualStyleBackColor = true;
            this.lock_split.Panel1.Controls.Add(this.locku_btn_Save);
            // 
            // locku_btn_Del
            // 
            this.locku_btn_Del.Location = new System.Drawing.Point(193, 452);
            this.locku_btn_Del.Name = "locku_btn_Del";
            this.locku_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.locku_btn_Del.TabIndex = 189;
            this.locku_btn_Del.UseVisualStyleBackColor = true;
            this.lock_split.Panel1.Controls.Add(this.locku_btn_Del);
            // 
            // locku_btn_Change
            // 
            this.locku_btn_Change.Location = new System.Drawing.Point(288, 452);
            this.locku_btn_Change.Name = "locku_btn_Change";
            this.locku_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.locku_btn_Change.TabIndex = 190;
            this.locku_btn_Change.UseVisualStyleBackColor = true;
            this.lock_split.Panel1.Controls.Add(this.locku_btn_Change);
            // 
            // gHeader_lockeID
            // 
            this.gHeader_lockeID.DataPropertyName = "eID";
            this.gHeader_lockeID.Name = "gHeader_lockeID";
            this.gHeader_lockeID.HeaderText = "eID";
            this.gHeader_lockeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // locke_grid_c1
            // 
            this.locke_grid_c1.DataPropertyName = "lID";
            this.locke_grid_c1.Name = "locke_grid_c1";
            this.locke_grid_c1.HeaderText = "lID";
            this.locke_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locke_grid_c1.Visible = false;
            // 
            // locke_grid_c2
            // 
            this.locke_grid_c2.DataPropertyName = "stID";
            this.locke_grid_c2.Name = "locke_grid_c2";
            this.locke_grid_c2.HeaderText = "stID";
            this.locke_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locke_grid_c2.Visible = false;
            // 
            // gHeader_lockeTime
            // 
            this.gHeader_lockeTime.DataPropertyName = "eTime";
            this.gHeader_lockeTime.Name = "gHeader_lockeTime";
            this.gHeader_lockeTime.HeaderText = "eTime";
            this.gHeader_lockeTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_lockeIDM
            // 
            this.gHeader_lockeIDM.DataPropertyName = "eIDM";
            this.gHeader_lockeIDM.Name = "gHeader_lockeIDM";
            this.gHeader_lockeIDM.HeaderText = "eIDM";
            this.gHeader_lockeIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_lockeIDM.Width = 170;
            // 
            // gHeader_lockeType
            // 
            this.gHeader_lockeType.DataPropertyName = "eType";
            this.gHeader_lockeType.Name = "gHeader_lockeType";
            this.gHeader_lockeType.HeaderText = "eType";
            this.gHeader_lockeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // locke_grid_c6
            // 
            this.locke_grid_c6.DataPropertyName = "eTemp1";
            this.locke_grid_c6.Name = "locke_grid_c6";
            this.locke_grid_c6.HeaderText = "eTemp1";
            this.locke_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locke_grid_c6.Visible = false;
            // 
            // locke_grid_c7
            // 
            this.locke_grid_c7.DataPropertyName = "eTemp2";
            this.locke_grid_c7.Name = "locke_grid_c7";
            this.locke_grid_c7.HeaderText = "eTemp2";
            this.locke_grid_c7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.locke_grid_c7.Visible = false;
            // 
            // gHeader_lockeLoc
            // 
            this.gHeader_lockeLoc.Name = "gHeader_lockeLoc";
            this.gHeader_lockeLoc.HeaderText = "";
            this.gHeader_lockeLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // locke_grid
            // 
            this.locke_grid.AllowUserToAddRows = false;
            this.locke_grid.AllowUserToDeleteRows = false;
            this.locke_grid.AutoGenerateColumns = false;
            this.locke_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.locke_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_lockeID, this.locke_grid_c1, this.locke_grid_c2, this.gHeader_lockeTime, this.gHeader_lockeIDM, this.gHeader_lockeType, this.locke_grid_c6, this.locke_grid_c7, this.gHeader_lockeLoc });
            this.locke_grid.Location = new System.Drawing.Point(3, 3);
            this.locke_grid.MultiSelect = false;
            this.locke_grid.Name = "locke_grid";
            this.locke_grid.ReadOnly = true;
            this.locke_grid.RowHeadersVisible = false;
            this.locke_grid.RowTemplate.Height = 21;
            this.locke_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.locke_grid.Size = new System.Drawing.Size(975, 380);
            this.lock_split.Panel2.Controls.Add(this.locke_grid);
            // 
            // locke_lbl_Location
            // 
            this.locke_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.locke_lbl_Location.Name = "locke_lbl_Location";
            this.locke_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.locke_lbl_Location.TabIndex = 191;
            this.lock_split.Panel2.Controls.Add(this.locke_lbl_Location);
            // 
            // locke_text_Location
            // 
            this.locke_text_Location.Location = new System.Drawing.Point(83, 392);
            this.locke_text_Location.Name = "locke_text_Location";
            this.locke_text_Location.Size = new System.Drawing.Size(165, 21);
            this.locke_text_Location.TabIndex = 192;
            this.lock_split.Panel2.Controls.Add(this.locke_text_Location);
            // 
            // locke_lbl_time
            // 
            this.locke_lbl_time.Location = new System.Drawing.Point(258, 395);
            this.locke_lbl_time.Name = "locke_lbl_time";
            this.locke_lbl_time.Size = new System.Drawing.Size(76, 18);
            this.locke_lbl_time.TabIndex = 193;
            this.lock_split.Panel2.Controls.Add(this.locke_lbl_time);
            // 
            // locke_text_time
            // 
            this.locke_text_time.Location = new System.Drawing.Point(338, 392);
            this.locke_text_time.Name = "locke_text_time";
            this.locke_text_time.Size = new System.Drawing.Size(165, 21);
            this.locke_text_time.TabIndex = 194;
            this.lock_split.Panel2.Controls.Add(this.locke_text_time);
            // 
            // locke_lbl_IDM
            // 
            this.locke_lbl_IDM.Location = new System.Drawing.Point(513, 395);
            this.locke_lbl_IDM.Name = "locke_lbl_IDM";
            this.locke_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.locke_lbl_IDM.TabIndex = 195;
            this.lock_split.Panel2.Controls.Add(this.locke_lbl_IDM);
            // 
            // locke_text_IDM
            // 
            this.locke_text_IDM.Location = new System.Drawing.Point(593, 392);
            this.locke_text_IDM.Name = "locke_text_IDM";
            this.locke_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.locke_text_IDM.TabIndex = 196;
            this.lock_split.Panel2.Controls.Add(this.locke_text_IDM);
            // 
            // locke_lbl_name
            // 
            this.locke_lbl_name.Location = new System.Drawing.Point(3, 421);
            this.locke_lbl_name.Name = "locke_lbl_name";
            this.locke_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.locke_lbl_name.TabIndex = 197;
            this.lock_split.Panel2.Controls.Add(this.locke_lbl_name);
            // 
            // locke_text_name
            // 
            this.locke_text_name.Location = new System.Drawing.Point(83, 418);
            this.locke_text_name.Name = "locke_text_name";
            this.locke_text_name.Size = new System.Drawing.Size(165, 21);
            this.locke_text_name.TabIndex = 198;
            this.lock_split.Panel2.Controls.Add(this.locke_text_name);
            // 
            // locke_pic
            // 
            this.locke_pic.Location = new System.Drawing.Point(790, 392);
            this.locke_pic.Name = "locke_pic";
            this.locke_pic.Size = new System.Drawing.Size(120, 150);
            this.locke_pic.TabIndex = 199;
            this.locke_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.locke_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.locke_pic.TabStop = false;
            this.lock_split.Panel2.Controls.Add(this.locke_pic);
            // 
            // locke_text_Serch
            // 
            this.locke_text_Serch.Location = new System.Drawing.Point(3, 450);
            this.locke_text_Serch.Name = "locke_text_Serch";
            this.locke_text_Serch.Size = new System.Drawing.Size(250, 21);
            this.locke_text_Serch.TabIndex = 200;
            this.lock_split.Panel2.Controls.Add(this.locke_text_Serch);
            // 
            // locke_btn_Serch
            // 
            this.locke_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.locke_btn_Serch.Name = "locke_btn_Serch";
            this.locke_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.locke_btn_Serch.TabIndex = 201;
            this.locke_btn_Serch.UseVisualStyleBackColor = true;
            this.lock_split.Panel2.Controls.Add(this.locke_btn_Serch);
            // 
            // locke_chk_serch
            // 
            this.locke_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.locke_chk_serch.Name = "locke_chk_serch";
            this.locke_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.locke_chk_serch.TabIndex = 202;
            this.lock_split.Panel2.Controls.Add(this.locke_chk_serch);
            // 
            // locke_btn_Change
            // 
            this.locke_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.locke_btn_Change.Name = "locke_btn_Change";
            this.locke_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.locke_btn_Change.TabIndex = 203;
            this.locke_btn_Change.UseVisualStyleBackColor = true;
            this.lock_split.Panel2.Controls.Add(this.locke_btn_Change);
            // 
            // lock_split
            // 
            this.lock_split.Location = new System.Drawing.Point(185, 66);
            this.lock_split.Name = "lock_split";
            this.lock_split.Panel1MinSize = 0;
            this.lock_split.Panel2MinSize = 0;
            this.lock_split.Size = new System.Drawing.Size(985, 626);
            this.lock_split.SplitterDistance = 985;
            this.lock_split.TabIndex = 204;
            this.tabPage6.Controls.Add(this.lock_split);
            this.lock_split.Panel1.ResumeLayout(false);
            this.lock_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lock_split)).EndInit();
            // 
            // header_trSN
            // 
            this.header_trSN.Width = 160;
            // 
            // tr_lst_sn
            // 
            this.tr_lst_sn.Location = new System.Drawing.Point(6, 6);
            this.tr_lst_sn.Name = "tr_lst_sn";
            this.tr_lst_sn.Size = new System.Drawing.Size(170, 300);
            this.tr_lst_sn.TabIndex = 205;
            this.tr_lst_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_trSN });
            this.tr_lst_sn.FullRowSelect = true;
            this.tr_lst_sn.HideSelection = false;
            this.tr_lst_sn.MultiSelect = false;
            this.tr_lst_sn.SmallImageList = this.imageList1;
            this.tr_lst_sn.View = System.Windows.Forms.View.Details;
            this.tabPage7.Controls.Add(this.tr_lst_sn);
            // 
            // header_trSt
            // 
            this.header_trSt.Width = 160;
            // 
            // tr_lst_storage
            // 
            this.tr_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.tr_lst_storage.Name = "tr_lst_storage";
            this.tr_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.tr_lst_storage.TabIndex = 206;
            this.tr_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_trSt });
            this.tr_lst_storage.FullRowSelect = true;
            this.tr_lst_storage.HideSelection = false;
            this.tr_lst_storage.MultiSelect = false;
            this.tr_lst_storage.SmallImageList = this.imageList1;
            this.tr_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage7.Controls.Add(this.tr_lst_storage);
            // 
            // tr_lbl_sn
            // 
            this.tr_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.tr_lbl_sn.Name = "tr_lbl_sn";
            this.tr_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.tr_lbl_sn.TabIndex = 207;
            this.tabPage7.Controls.Add(this.tr_lbl_sn);
            // 
            // tr_text_sn
            // 
            this.tr_text_sn.Location = new System.Drawing.Point(265, 8);
            this.tr_text_sn.Name = "tr_text_sn";
            this.tr_text_sn.Size = new System.Drawing.Size(145, 21);
            this.tr_text_sn.TabIndex = 208;
            this.tabPage7.Controls.Add(this.tr_text_sn);
            // 
            // tr_lbl_location
            // 
            this.tr_lbl_location.Location = new System.Drawing.Point(420, 11);
            this.tr_lbl_location.Name = "tr_lbl_location";
            this.tr_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.tr_lbl_location.TabIndex = 209;
            this.tabPage7.Controls.Add(this.tr_lbl_location);
            // 
            // tr_text_location
            // 
            this.tr_text_location.Location = new System.Drawing.Point(500, 8);
            this.tr_text_location.Name = "tr_text_location";
            this.tr_text_location.Size = new System.Drawing.Size(145, 21);
            this.tr_text_location.TabIndex = 210;
            this.tabPage7.Controls.Add(this.tr_text_location);
            // 
            // tr_lbl_cq
            // 
            this.tr_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.tr_lbl_cq.Name = "tr_lbl_cq";
            this.tr_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.tr_lbl_cq.TabIndex = 211;
            this.tabPage7.Controls.Add(this.tr_lbl_cq);
            // 
            // tr_text_cq
            // 
            this.tr_text_cq.Location = new System.Drawing.Point(735, 8);
            this.tr_text_cq.Name = "tr_text_cq";
            this.tr_text_cq.Size = new System.Drawing.Size(145, 21);
            this.tr_text_cq.TabIndex = 212;
            this.tabPage7.Controls.Add(this.tr_text_cq);
            // 
            // tr_lbl_eq
            // 
            this.tr_lbl_eq.Location = new System.Drawing.Point(185, 37);
            this.tr_lbl_eq.Name = "tr_lbl_eq";
            this.tr_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.tr_lbl_eq.TabIndex = 213;
            this.tabPage7.Controls.Add(this.tr_lbl_eq);
            // 
            // tr_text_eq
            // 
            this.tr_text_eq.Location = new System.Drawing.Point(265, 34);
            this.tr_text_eq.Name = "tr_text_eq";
            this.tr_text_eq.Size = new System.Drawing.Size(145, 21);
            this.tr_text_eq.TabIndex = 214;
            this.tabPage7.Controls.Add(this.tr_text_eq);
            // 
            // tr_btn_New
            // 
            this.tr_btn_New.Location = new System.Drawing.Point(895, 8);
            this.tr_btn_New.Name = "tr_btn_New";
            this.tr_btn_New.Size = new System.Drawing.Size(90, 26);
            this.tr_btn_New.TabIndex = 215;
            this.tr_btn_New.UseVisualStyleBackColor = true;
            this.tabPage7.Controls.Add(this.tr_btn_New);
            // 
            // tr_btn_Save
            // 
            this.tr_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.tr_btn_Save.Name = "tr_btn_Save";
            this.tr_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.tr_btn_Save.TabIndex = 216;
            this.tr_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage7.Controls.Add(this.tr_btn_Save);
            // 
            // tr_btn_Del
            // 
            this.tr_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.tr_btn_Del.Name = "tr_btn_Del";
            this.tr_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.tr_btn_Del.TabIndex = 217;
            this.tr_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage7.Controls.Add(this.tr_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.tr_split)).BeginInit();
            this.tr_split.Panel1.SuspendLayout();
            this.tr_split.Panel2.SuspendLayout();
            // 
            // gHeader_truID
            // 
            this.gHeader_truID.DataPropertyName = "ullID";
            this.gHeader_truID.Name = "gHeader_truID";
            this.gHeader_truID.HeaderText = "ullID";
            this.gHeader_truID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tru_grid_c1
            // 
            this.tru_grid_c1.DataPropertyName = "uID";
            this.tru_grid_c1.Name = "tru_grid_c1";
            this.tru_grid_c1.HeaderText = "uID";
            this.tru_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tru_grid_c1.Visible = false;
            // 
            // tru_grid_c2
            // 
            this.tru_grid_c2.DataPropertyName = "lID";
            this.tru_grid_c2.Name = "tru_grid_c2";
            this.tru_grid_c2.HeaderText = "lID";
            this.tru_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tru_grid_c2.Visible = false;
            // 
            // tru_grid_c3
            // 
            this.tru_grid_c3.DataPropertyName = "ullPW";
            this.tru_grid_c3.Name = "tru_grid_c3";
            this.tru_grid_c3.HeaderText = "ullPW";
            this.tru_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tru_grid_c3.Visible = false;
            // 
            // tru_grid_c4
            // 
            this.tru_grid_c4.DataPropertyName = "ullType";
            this.tru_grid_c4.Name = "tru_grid_c4";
            this.tru_grid_c4.HeaderText = "ullType";
            this.tru_grid_c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tru_grid_c4.Visible = false;
            // 
            // gHeader_truDong
            // 
            this.gHeader_truDong.DataPropertyName = "ullDong";
            this.gHeader_truDong.Name = "gHeader_truDong";
            this.gHeader_truDong.HeaderText = "ullDong";
            this.gHeader_truDong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_truRoom
            // 
            this.gHeader_truRoom.DataPropertyName = "ullRoom";
            this.gHeader_truRoom.Name = "gHeader_truRoom";
            this.gHeader_truRoom.HeaderText = "ullRoom";
            this.gHeader_truRoom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_truLoc
            // 
            this.gHeader_truLoc.DataPropertyName = "ullLocation";
            this.gHeader_truLoc.Name = "gHeader_truLoc";
            this.gHeader_truLoc.HeaderText = "ullLocation";
            this.gHeader_truLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tru_grid_c8
            // 
            this.tru_grid_c8.DataPropertyName = "ullTemp1";
            this.tru_grid_c8.Name = "tru_grid_c8";
            this.tru_grid_c8.HeaderText = "ullTemp1";
            this.tru_grid_c8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tru_grid_c8.Visible = false;
            // 
            // tru_grid_c9
            // 
            this.tru_grid_c9.DataPropertyName = "ullTemp2";
            this.tru_grid_c9.Name = "tru_grid_c9";
            this.tru_grid_c9.HeaderText = "ullTemp2";
            this.tru_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tru_grid_c9.Visible = false;
            // 
            // gHeader_truIDM
            // 
            this.gHeader_truIDM.Name = "gHeader_truIDM";
            this.gHeader_truIDM.HeaderText = "";
            this.gHeader_truIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_truIDM.Width = 170;
            // 
            // gHeader_truName
            // 
            this.gHeader_truName.Name = "gHeader_truName";
            this.gHeader_truName.HeaderText = "";
            this.gHeader_truName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tru_grid
            // 
            this.tru_grid.AllowUserToAddRows = false;
            this.tru_grid.AllowUserToDeleteRows = false;
            this.tru_grid.AutoGenerateColumns = false;
            this.tru_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tru_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_truID, this.tru_grid_c1, this.tru_grid_c2, this.tru_grid_c3, this.tru_grid_c4, this.gHeader_truDong, this.gHeader_truRoom, this.gHeader_truLoc, this.tru_grid_c8, this.tru_grid_c9, this.gHeader_truIDM, this.gHeader_truName });
            this.tru_grid.Location = new System.Drawing.Point(3, 3);
            this.tru_grid.MultiSelect = false;
            this.tru_grid.Name = "tru_grid";
            this.tru_grid.ReadOnly = true;
            this.tru_grid.RowHeadersVisible = false;
            this.tru_grid.RowTemplate.Height = 21;
            this.tru_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tru_grid.Size = new System.Drawing.Size(975, 380);
            this.tr_split.Panel1.Controls.Add(this.tru_grid);
            // 
            // tru_lbl_Location
            // 
            this.tru_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.tru_lbl_Location.Name = "tru_lbl_Location";
            this.tru_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.tru_lbl_Location.TabIndex = 218;
            this.tr_split.Panel1.Controls.Add(this.tru_lbl_Location);
            // 
            // tru_text_Location
            // 
            this.tru_text_Location.Location = new System.Drawing.Point(83, 392);
            this.tru_text_Location.Name = "tru_text_Location";
            this.tru_text_Location.Size = new System.Drawing.Size(165, 21);
            this.tru_text_Location.TabIndex = 219;
            this.tr_split.Panel1.Controls.Add(this.tru_text_Location);
            // 
            // tru_lbl_IDM
            // 
            this.tru_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.tru_lbl_IDM.Name = "tru_lbl_IDM";
            this.tru_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.tru_lbl_IDM.TabIndex = 220;
            this.tr_split.Panel1.Controls.Add(this.tru_lbl_IDM);
            // 
            // tru_text_IDM
            // 
            this.tru_text_IDM.Location = new System.Drawing.Point(338, 392);
            this.tru_text_IDM.Name = "tru_text_IDM";
            this.tru_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.tru_text_IDM.TabIndex = 221;
            this.tr_split.Panel1.Controls.Add(this.tru_text_IDM);
            // 
            // tru_lbl_name
            // 
            this.tru_lbl_name.Location = new System.Drawing.Point(513, 395);
            this.tru_lbl_name.Name = "tru_lbl_name";
            this.tru_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.tru_lbl_name.TabIndex = 222;
            this.tr_split.Panel1.Controls.Add(this.tru_lbl_name);
            // 
            // tru_text_name
            // 
            this.tru_text_name.Location = new System.Drawing.Point(593, 392);
            this.tru_text_name.Name = "tru_text_name";
            this.tru_text_name.Size = new System.Drawing.Size(165, 21);
            this.tru_text_name.TabIndex = 223;
            this.tr_split.Panel1.Controls.Add(this.tru_text_name);
            // 
            // tru_lbl_dongho
            // 
            this.tru_lbl_dongho.Location = new System.Drawing.Point(3, 421);
            this.tru_lbl_dongho.Name = "tru_lbl_dongho";
            this.tru_lbl_dongho.Size = new System.Drawing.Size(76, 18);
            this.tru_lbl_dongho.TabIndex = 224;
            this.tr_split.Panel1.Controls.Add(this.tru_lbl_dongho);
            // 
            // tru_text_Dong
            // 
            this.tru_text_Dong.Location = new System.Drawing.Point(83, 418);
            this.tru_text_Dong.Name = "tru_text_Dong";
            this.tru_text_Dong.Size = new System.Drawing.Size(78, 21);
            this.tru_text_Dong.TabIndex = 225;
            this.tr_split.Panel1.Controls.Add(this.tru_text_Dong);
            // 
            // tru_text_Ho
            // 
            this.tru_text_Ho.Location = new System.Drawing.Point(165, 418);
            this.tru_text_Ho.Name = "tru_text_Ho";
            this.tru_text_Ho.Size = new System.Drawing.Size(78, 21);
            this.tru_text_Ho.TabIndex = 226;
            this.tr_split.Panel1.Controls.Add(this.tru_text_Ho);
            // 
            // tru_pic
            // 
            this.tru_pic.Location = new System.Drawing.Point(790, 392);
            this.tru_pic.Name = "tru_pic";
            this.tru_pic.Size = new System.Drawing.Size(120, 150);
            this.tru_pic.TabIndex = 227;
            this.tru_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tru_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tru_pic.TabStop = false;
            this.tr_split.Panel1.Controls.Add(this.tru_pic);
            // 
            // tru_btn_New
            // 
            this.tru_btn_New.Location = new System.Drawing.Point(3, 452);
            this.tru_btn_New.Name = "tru_btn_New";
            this.tru_btn_New.Size = new System.Drawing.Size(90, 26);
            this.tru_btn_New.TabIndex = 228;
            this.tru_btn_New.UseVisualStyleBackColor = true;
            this.tr_split.Panel1.Controls.Add(this.tru_btn_New);
            // 
            // tru_btn_Save
            // 
            this.tru_btn_Save.Location = new System.Drawing.Point(98, 452);
            this.tru_btn_Save.Name = "tru_btn_Save";
            this.tru_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.tru_btn_Save.TabIndex = 229;
            this.tru_btn_Save.UseVisualStyleBackColor = true;
            this.tr_split.Panel1.Controls.Add(this.tru_btn_Save);
            // 
            // tru_btn_Del
            // 
            this.tru_btn_Del.Location = new System.Drawing.Point(193, 452);
            this.tru_btn_Del.Name = "tru_btn_Del";
            this.tru_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.tru_btn_Del.TabIndex = 230;
            this.tru_btn_Del.UseVisualStyleBackColor = true;
            this.tr_split.Panel1.Controls.Add(this.tru_btn_Del);
            // 
            // tru_btn_Change
            // 
            this.tru_btn_Change.Location = new System.Drawing.Point(288, 452);
            this.tru_btn_Change.Name = "tru_btn_Change";
            this.tru_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.tru_btn_Change.TabIndex = 231;
            this.tru_btn_Change.UseVisualStyleBackColor = true;
            this.tr_split.Panel1.Controls.Add(this.tru_btn_Change);
            // 
            // gHeader_treID
            // 
            this.gHeader_treID.DataPropertyName = "eID";
            this.gHeader_treID.Name = "gHeader_treID";
            this.gHeader_treID.HeaderText = "eID";
            this.gHeader_treID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tre_grid_c1
            // 
            this.tre_grid_c1.DataPropertyName = "lID";
            this.tre_grid_c1.Name = "tre_grid_c1";
            this.tre_grid_c1.HeaderText = "lID";
            this.tre_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tre_grid_c1.Visible = false;
            // 
            // tre_grid_c2
            // 
            this.tre_grid_c2.DataPropertyName = "stID";
            this.tre_grid_c2.Name = "tre_grid_c2";
            this.tre_grid_c2.HeaderText = "stID";
            this.tre_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tre_grid_c2.Visible = false;
            // 
            // gHeader_treTime
            // 
            this.gHeader_treTime.DataPropertyName = "eTime";
            this.gHeader_treTime.Name = "gHeader_treTime";
            this.gHeader_treTime.HeaderText = "eTime";
            this.gHeader_treTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_treDong
            // 
            this.gHeader_treDong.DataPropertyName = "eTemp1";
            this.gHeader_treDong.Name = "gHeader_treDong";
            this.gHeader_treDong.HeaderText = "eTemp1";
            this.gHeader_treDong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_treRoom
            // 
            this.gHeader_treRoom.DataPropertyName = "eTemp2";
            this.gHeader_treRoom.Name = "gHeader_treRoom";
            this.gHeader_treRoom.HeaderText = "eTemp2";
            this.gHeader_treRoom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_treIDM
            // 
            this.gHeader_treIDM.DataPropertyName = "eIDM";
            this.gHeader_treIDM.Name = "gHeader_treIDM";
            this.gHeader_treIDM.HeaderText = "eIDM";
            this.gHeader_treIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_treIDM.Width = 170;
            // 
            // gHeader_treType
            // 
            this.gHeader_treType.DataPropertyName = "eType";
            this.gHeader_treType.Name = "gHeader_treType";
            this.gHeader_treType.HeaderText = "eType";
            this.gHeader_treType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_treLoc
            // 
            this.gHeader_treLoc.Name = "gHeader_treLoc";
            this.gHeader_treLoc.HeaderText = "";
            this.gHeader_treLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tre_grid
            // 
            this.tre_grid.AllowUserToAddRows = false;
            this.tre_grid.AllowUserToDeleteRows = false;
            this.tre_grid.AutoGenerateColumns = false;
            this.tre_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tre_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_treID, this.tre_grid_c1, this.tre_grid_c2, this.gHeader_treTime, this.gHeader_treDong, this.gHeader_treRoom, this.gHeader_treIDM, this.gHeader_treType, this.gHeader_treLoc });
            this.tre_grid.Location = new System.Drawing.Point(3, 3);
            this.tre_grid.MultiSelect = false;
            this.tre_grid.Name = "tre_grid";
            this.tre_grid.ReadOnly = true;
            this.tre_grid.RowHeadersVisible = false;
            this.tre_grid.RowTemplate.Height = 21;
            this.tre_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tre_grid.Size = new System.Drawing.Size(975, 380);
            this.tr_split.Panel2.Controls.Add(this.tre_grid);
            // 
            // tre_lbl_Location
            // 
            this.tre_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.tre_lbl_Location.Name = "tre_lbl_Location";
            this.tre_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.tre_lbl_Location.TabIndex = 232;
            this.tr_split.Panel2.Controls.Add(this.tre_lbl_Location);
            // 
            // tre_text_Location
            // 
            this.tre_text_Location.Location = new System.Drawing.Point(83, 392);
            this.tre_text_Location.Name = "tre_text_Location";
            this.tre_text_Location.Size = new System.Drawing.Size(165, 21);
            this.tre_text_Location.TabIndex = 233;
            this.tr_split.Panel2.Controls.Add(this.tre_text_Location);
            // 
            // tre_lbl_time
            // 
            this.tre_lbl_time.Location = new System.Drawing.Point(258, 395);
            this.tre_lbl_time.Name = "tre_lbl_time";
            this.tre_lbl_time.Size = new System.Drawing.Size(76, 18);
            this.tre_lbl_time.TabIndex = 234;
            this.tr_split.Panel2.Controls.Add(this.tre_lbl_time);
            // 
            // tre_text_time
            // 
            this.tre_text_time.Location = new System.Drawing.Point(338, 392);
            this.tre_text_time.Name = "tre_text_time";
            this.tre_text_time.Size = new System.Drawing.Size(165, 21);
            this.tre_text_time.TabIndex = 235;
            this.tr_split.Panel2.Controls.Add(this.tre_text_time);
            // 
            // tre_lbl_IDM
            // 
            this.tre_lbl_IDM.Location = new System.Drawing.Point(513, 395);
            this.tre_lbl_IDM.Name = "tre_lbl_IDM";
            this.tre_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.tre_lbl_IDM.TabIndex = 236;
            this.tr_split.Panel2.Controls.Add(this.tre_lbl_IDM);
            // 
            // tre_text_IDM
            // 
            this.tre_text_IDM.Location = new System.Drawing.Point(593, 392);
            this.tre_text_IDM.Name = "tre_text_IDM";
            this.tre_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.tre_text_IDM.TabIndex = 237;
            this.tr_split.Panel2.Controls.Add(this.tre_text_IDM);
            // 
            // tre_lbl_name
            // 
            this.tre_lbl_name.Location = new System.Drawing.Point(3, 421);
            this.tre_lbl_name.Name = "tre_lbl_name";
            this.tre_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.tre_lbl_name.TabIndex = 238;
            this.tr_split.Panel2.Controls.Add(this.tre_lbl_name);
            // 
            // tre_text_name
            // 
            this.tre_text_name.Location = new System.Drawing.Point(83, 418);
            this.tre_text_name.Name = "tre_text_name";
            this.tre_text_name.Size = new System.Drawing.Size(165, 21);
            this.tre_text_name.TabIndex = 239;
            this.tr_split.Panel2.Controls.Add(this.tre_text_name);
            // 
            // tre_lbl_dongho
            // 
            this.tre_lbl_dongho.Location = new System.Drawing.Point(258, 421);
            this.tre_lbl_dongho.Name = "tre_lbl_dongho";
            this.tre_lbl_dongho.Size = new System.Drawing.Size(76, 18);
            this.tre_lbl_dongho.TabIndex = 240;
            this.tr_split.Panel2.Controls.Add(this.tre_lbl_dongho);
            // 
            // tre_text_dong
            // 
            this.tre_text_dong.Location = new System.Drawing.Point(338, 418);
            this.tre_text_dong.Name = "tre_text_dong";
            this.tre_text_dong.Size = new System.Drawing.Size(78, 21);
            this.tre_text_dong.TabIndex = 241;
            this.tr_split.Panel2.Controls.Add(this.tre_text_dong);
            // 
            // tre_text_ho
            // 
            this.tre_text_ho.Location = new System.Drawing.Point(420, 418);
            this.tre_text_ho.Name = "tre_text_ho";
            this.tre_text_ho.Size = new System.Drawing.Size(78, 21);
            this.tre_text_ho.TabIndex = 242;
            this.tr_split.Panel2.Controls.Add(this.tre_text_ho);
            // 
            // tre_pic
            // 
            this.tre_pic.Location = new System.Drawing.Point(790, 392);
            this.tre_pic.Name = "tre_pic";
            this.tre_pic.Size = new System.Drawing.Size(120, 150);
            this.tre_pic.TabIndex = 243;
            this.tre_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tre_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tre_pic.TabStop = false;
            this.tr_split.Panel2.Controls.Add(this.tre_pic);
            // 
            // tre_text_Serch
            // 
            this.tre_text_Serch.Location = new System.Drawing.Point(3, 450);
            this.tre_text_Serch.Name = "tre_text_Serch";
            this.tre_text_Serch.Size = new System.Drawing.Size(250, 21);
            this.tre_text_Serch.TabIndex = 244;
            this.tr_split.Panel2.Controls.Add(this.tre_text_Serch);
            // 
            // tre_btn_Serch
            // 
            this.tre_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.tre_btn_Serch.Name = "tre_btn_Serch";
            this.tre_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.tre_btn_Serch.TabIndex = 245;
            this.tre_btn_Serch.UseVisualStyleBackColor = true;
            this.tr_split.Panel2.Controls.Add(this.tre_btn_Serch);
            // 
            // tre_chk_serch
            // 
            this.tre_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.tre_chk_serch.Name = "tre_chk_serch";
            this.tre_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.tre_chk_serch.TabIndex = 246;
            this.tr_split.Panel2.Controls.Add(this.tre_chk_serch);
            // 
            // tre_btn_Change
            // 
            this.tre_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.tre_btn_Change.Name = "tre_btn_Change";
            this.tre_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.tre_btn_Change.TabIndex = 247;
            this.tre_btn_Change.UseVisualStyleBackColor = true;
            this.tr_split.Panel2.Controls.Add(this.tre_btn_Change);
            // 
            // tr_split
            // 
            this.tr_split.Location = new System.Drawing.Point(185, 66);
            this.tr_split.Name = "tr_split";
            this.tr_split.Panel1MinSize = 0;
            this.tr_split.Panel2MinSize = 0;
            this.tr_split.Size = new System.Drawing.Size(985, 626);
            this.tr_split.SplitterDistance = 985;
            this.tr_split.TabIndex = 248;
            this.tabPage7.Controls.Add(this.tr_split);
            this.tr_split.Panel1.ResumeLayout(false);
            this.tr_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tr_split)).EndInit();
            // 
            // header_eleSN
            // 
            this.header_eleSN.Width = 160;
            // 
            // ele_lst_sn
            // 
            this.ele_lst_sn.Location = new System.Drawing.Point(6, 6);
            this.ele_lst_sn.Name = "ele_lst_sn";
            this.ele_lst_sn.Size = new System.Drawing.Size(170, 300);
            this.ele_lst_sn.TabIndex = 249;
            this.ele_lst_sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_eleSN });
            this.ele_lst_sn.FullRowSelect = true;
            this.ele_lst_sn.HideSelection = false;
            this.ele_lst_sn.MultiSelect = false;
            this.ele_lst_sn.SmallImageList = this.imageList1;
            this.ele_lst_sn.View = System.Windows.Forms.View.Details;
            this.tabPage8.Controls.Add(this.ele_lst_sn);
            // 
            // header_eleSt
            // 
            this.header_eleSt.Width = 160;
            // 
            // ele_lst_storage
            // 
            this.ele_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.ele_lst_storage.Name = "ele_lst_storage";
            this.ele_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.ele_lst_storage.TabIndex = 250;
            this.ele_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_eleSt });
            this.ele_lst_storage.FullRowSelect = true;
            this.ele_lst_storage.HideSelection = false;
            this.ele_lst_storage.MultiSelect = false;
            this.ele_lst_storage.SmallImageList = this.imageList1;
            this.ele_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage8.Controls.Add(this.ele_lst_storage);
            // 
            // ele_lbl_sn
            // 
            this.ele_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.ele_lbl_sn.Name = "ele_lbl_sn";
            this.ele_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.ele_lbl_sn.TabIndex = 251;
            this.tabPage8.Controls.Add(this.ele_lbl_sn);
            // 
            // ele_text_sn
            // 
            this.ele_text_sn.Location = new System.Drawing.Point(265, 8);
            this.ele_text_sn.Name = "ele_text_sn";
            this.ele_text_sn.Size = new System.Drawing.Size(145, 21);
            this.ele_text_sn.TabIndex = 252;
            this.tabPage8.Controls.Add(this.ele_text_sn);
            // 
            // ele_lbl_Location
            // 
            this.ele_lbl_Location.Location = new System.Drawing.Point(420, 11);
            this.ele_lbl_Location.Name = "ele_lbl_Location";
            this.ele_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.ele_lbl_Location.TabIndex = 253;
            this.tabPage8.Controls.Add(this.ele_lbl_Location);
            // 
            // ele_text_Location
            // 
            this.ele_text_Location.Location = new System.Drawing.Point(500, 8);
            this.ele_text_Location.Name = "ele_text_Location";
            this.ele_text_Location.Size = new System.Drawing.Size(145, 21);
            this.ele_text_Location.TabIndex = 254;
            this.tabPage8.Controls.Add(this.ele_text_Location);
            // 
            // ele_lbl_cq
            // 
            this.ele_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.ele_lbl_cq.Name = "ele_lbl_cq";
            this.ele_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.ele_lbl_cq.TabIndex = 255;
            this.tabPage8.Controls.Add(this.ele_lbl_cq);
            // 
            // ele_text_cq
            // 
            this.ele_text_cq.Location = new System.Drawing.Point(735, 8);
            this.ele_text_cq.Name = "ele_text_cq";
            this.ele_text_cq.Size = new System.Drawing.Size(145, 21);
            this.ele_text_cq.TabIndex = 256;
            this.tabPage8.Controls.Add(this.ele_text_cq);
            // 
            // ele_lbl_mq
            // 
            this.ele_lbl_mq.Location = new System.Drawing.Point(185, 37);
            this.ele_lbl_mq.Name = "ele_lbl_mq";
            this.ele_lbl_mq.Size = new System.Drawing.Size(76, 18);
            this.ele_lbl_mq.TabIndex = 257;
            this.tabPage8.Controls.Add(this.ele_lbl_mq);
            // 
            // ele_text_mq
            // 
            this.ele_text_mq.Location = new System.Drawing.Point(265, 34);
            this.ele_text_mq.Name = "ele_text_mq";
            this.ele_text_mq.Size = new System.Drawing.Size(145, 21);
            this.ele_text_mq.TabIndex = 258;
            this.tabPage8.Controls.Add(this.ele_text_mq);
            // 
            // ele_lbl_eq
            // 
            this.ele_lbl_eq.Location = new System.Drawing.Point(420, 37);
            this.ele_lbl_eq.Name = "ele_lbl_eq";
            this.ele_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.ele_lbl_eq.TabIndex = 259;
            this.tabPage8.Controls.Add(this.ele_lbl_eq);
            // 
            // ele_text_eq
            // 
            this.ele_text_eq.Location = new System.Drawing.Point(500, 34);
            this.ele_text_eq.Name = "ele_text_eq";
            this.ele_text_eq.Size = new System.Drawing.Size(145, 21);
            this.ele_text_eq.TabIndex = 260;
            this.tabPage8.Controls.Add(this.ele_text_eq);
            // 
            // ele_btn_New
            // 
            this.ele_btn_New.Location = new System.Drawing.Point(895, 8);
            this.ele_btn_New.Name = "ele_btn_New";
            this.ele_btn_New.Size = new System.Drawing.Size(90, 26);
            this.ele_btn_New.TabIndex = 261;
            this.ele_btn_New.UseVisualStyleBackColor = true;
            this.tabPage8.Controls.Add(this.ele_btn_New);
            // 
            // ele_btn_Save
            // 
            this.ele_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.ele_btn_Save.Name = "ele_btn_Save";
            this.ele_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.ele_btn_Save.TabIndex = 262;
            this.ele_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage8.Controls.Add(this.ele_btn_Save);
            // 
            // ele_btn_Del
            // 
            this.ele_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.ele_btn_Del.Name = "ele_btn_Del";
            this.ele_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.ele_btn_Del.TabIndex = 263;
            this.ele_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage8.Controls.Add(this.ele_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.ele_split)).BeginInit();
            this.ele_split.Panel1.SuspendLayout();
            this.ele_split.Panel2.SuspendLayout();
            // 
            // gHeader_eleuID
            // 
            this.gHeader_eleuID.DataPropertyName = "ullID";
            this.gHeader_eleuID.Name = "gHeader_eleuID";
            this.gHeader_eleuID.HeaderText = "ullID";
            this.gHeader_eleuID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // eleu_grid_c1
            // 
            this.eleu_grid_c1.DataPropertyName = "uID";
            this.eleu_grid_c1.Name = "eleu_grid_c1";
            this.eleu_grid_c1.HeaderText = "uID";
            this.eleu_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eleu_grid_c1.Visible = false;
            // 
            // eleu_grid_c2
            // 
            this.eleu_grid_c2.DataPropertyName = "lID";
            this.eleu_grid_c2.Name = "eleu_grid_c2";
            this.eleu_grid_c2.HeaderText = "lID";
            this.eleu_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eleu_grid_c2.Visible = false;
            // 
            // eleu_grid_c3
            // 
            this.eleu_grid_c3.DataPropertyName = "ullPW";
            this.eleu_grid_c3.Name = "eleu_grid_c3";
            this.eleu_grid_c3.HeaderText = "ullPW";
            this.eleu_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eleu_grid_c3.Visible = false;
            // 
            // eleu_grid_c4
            // 
            this.eleu_grid_c4.DataPropertyName = "ullRoom";
            this.eleu_grid_c4.Name = "eleu_grid_c4";
            this.eleu_grid_c4.HeaderText = "ullRoom";
            this.eleu_grid_c4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eleu_grid_c4.Visible = false;
            // 
            // gHeader_eleuDong
            // 
            this.gHeader_eleuDong.DataPropertyName = "ullDong";
            this.gHeader_eleuDong.Name = "gHeader_eleuDong";
            this.gHeader_eleuDong.HeaderText = "ullDong";
            this.gHeader_eleuDong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_eleuLoc
            // 
            this.gHeader_eleuLoc.DataPropertyName = "ullLocation";
            this.gHeader_eleuLoc.Name = "gHeader_eleuLoc";
            this.gHeader_eleuLoc.HeaderText = "ullLocation";
            this.gHeader_eleuLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_eleuType
            // 
            this.gHeader_eleuType.DataPropertyName = "ullType";
            this.gHeader_eleuType.Name = "gHeader_eleuType";
            this.gHeader_eleuType.HeaderText = "ullType";
            this.gHeader_eleuType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // eleu_grid_c8
            // 
            this.eleu_grid_c8.DataPropertyName = "ullTemp1";
            this.eleu_grid_c8.Name = "eleu_grid_c8";
            this.eleu_grid_c8.HeaderText = "ullTemp1";
            this.eleu_grid_c8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eleu_grid_c8.Visible = false;
            // 
            // eleu_grid_c9
            // 
            this.eleu_grid_c9.DataPropertyName = "ullTemp2";
            this.eleu_grid_c9.Name = "eleu_grid_c9";
            this.eleu_grid_c9.HeaderText = "ullTemp2";
            this.eleu_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.eleu_grid_c9.Visible = false;
            // 
            // gHeader_eleuIDM
            // 
            this.gHeader_eleuIDM.Name = "gHeader_eleuIDM";
            this.gHeader_eleuIDM.HeaderText = "";
            this.gHeader_eleuIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_eleuIDM.Width = 170;
            // 
            // gHeader_eleuName
            // 
            this.gHeader_eleuName.Name = "gHeader_eleuName";
            this.gHeader_eleuName.HeaderText = "";
            this.gHeader_eleuName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // eleu_grid
            // 
            this.eleu_grid.AllowUserToAddRows = false;
            this.eleu_grid.AllowUserToDeleteRows = false;
            this.eleu_grid.AutoGenerateColumns = false;
            this.eleu_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eleu_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_eleuID, this.eleu_grid_c1, this.eleu_grid_c2, this.eleu_grid_c3, this.eleu_grid_c4, this.gHeader_eleuDong, this.gHeader_eleuLoc, this.gHeader_eleuType, this.eleu_grid_c8, this.eleu_grid_c9, this.gHeader_eleuIDM, this.gHeader_eleuName });
            this.eleu_grid.Location = new System.Drawing.Point(3, 3);
            this.eleu_grid.MultiSelect = false;
            this.eleu_grid.Name = "eleu_grid";
            this.eleu_grid.ReadOnly = true;
            this.eleu_grid.RowHeadersVisible = false;
            this.eleu_grid.RowTemplate.Height = 21;
            this.eleu_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eleu_grid.Size = new System.Drawing.Size(975, 380);
            this.ele_split.Panel1.Controls.Add(this.eleu_grid);
            // 
            // eleu_lbl_Location
            // 
            this.eleu_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.eleu_lbl_Location.Name = "eleu_lbl_Location";
            this.eleu_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.eleu_lbl_Location.TabIndex = 264;
            this.ele_split.Panel1.Controls.Add(this.eleu_lbl_Location);
            // 
            // eleu_text_Location
            // 
            this.eleu_text_Location.Location = new System.Drawing.Point(83, 392);
            this.eleu_text_Location.Name = "eleu_text_Location";
            this.eleu_text_Location.Size = new System.Drawing.Size(165, 21);
            this.eleu_text_Location.TabIndex = 265;
            this.ele_split.Panel1.Controls.Add(this.eleu_text_Location);
            // 
            // eleu_lbl_IDM
            // 
            this.eleu_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.eleu_lbl_IDM.Name = "eleu_lbl_IDM";
            this.eleu_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.eleu_lbl_IDM.TabIndex = 266;
            this.ele_split.Panel1.Controls.Add(this.eleu_lbl_IDM);
            // 
            // eleu_text_IDM
            // 
            this.eleu_text_IDM.Location = new System.Drawing.Point(338, 392);
            this.eleu_text_IDM.Name = "eleu_text_IDM";
            this.eleu_text_IDM.Size = new System.Drawing.Size(165, 21);
            this.eleu_text_IDM.TabIndex = 267;
            this.ele_split.Panel1.Controls.Add(this.eleu_text_IDM);
            // 
            // eleu_lbl_name
            // 
            this.eleu_lbl_name.Location = new System.Drawing.Point(513, 395);
            this.eleu_lbl_name.Name = "eleu_lbl_name";
            this.eleu_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.eleu_lbl_name.TabIndex = 268;
            this.ele_split.Panel1.Controls.Add(this.eleu_lbl_name);
            // 
            // eleu_text_name
            // 
            this.eleu_text_name.Location = new System.Drawing.Point(593, 392);
            this.eleu_text_name.Name = "eleu_text_name";
            this.eleu_text_name.Size = new System.Drawing.Size(165, 21);
            this.eleu_text_name.TabIndex = 269;
            this.ele_split.Panel1.Controls.Add(this.eleu_text_name);
            // 
            // eleu_lbl_ploor
            // 
            this.eleu_lbl_ploor.Location = new System.Drawing.Point(3, 421);
            this.eleu_lbl_ploor.Name = "eleu_lbl_ploor";
            this.eleu_lbl_ploor.Size = new System.Drawing.Size(76, 18);
            this.eleu_lbl_ploor.TabIndex = 270;
            this.ele_split.Panel1.Controls.Add(this.eleu_lbl_ploor);
            // 
            // eleu_text_ploor
            // 
            this.eleu_text_ploor.Location = new System.Drawing.Point(83, 418);
            this.eleu_text_ploor.Name = "eleu_text_ploor";
            this.eleu_text_ploor.Size = new System.Drawing.Size(165, 21);
            this.eleu_text_ploor.TabIndex = 271;
            this.ele_split.Panel1.Controls.Add(this.eleu_text_ploor);
            // 
            // eleu_chk_master
            // 
            this.eleu_chk_master.Location = new System.Drawing.Point(338, 418);
            this.eleu_chk_master.Name = "eleu_chk_master";
            this.eleu_chk_master.Size = new System.Drawing.Size(165, 22);
            this.eleu_chk_master.TabIndex = 272;
            this.ele_split.Panel1.Controls.Add(this.eleu_chk_master);
            // 
            // eleu_pic
            // 
            this.eleu_pic.Location = new System.Drawing.Point(790, 392);
            this.eleu_pic.Name = "eleu_pic";
            this.eleu_pic.Size = new System.Drawing.Size(120, 150);
            this.eleu_pic.TabIndex = 273;
            this.eleu_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eleu_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.eleu_pic.TabStop = false;
            this.ele_split.Panel1.Controls.Add(this.eleu_pic);
            // 
            // eleu_btn_New
            // 
            this.eleu_btn_New.Location = new System.Drawing.Point(3, 452);
            this.eleu_btn_New.Name = "eleu_btn_New";
            this.eleu_btn_New.Size = new System.Drawing.Size(90, 26);
            this.eleu_btn_New.TabIndex = 274;
            this.eleu_btn_New.UseVisualStyleBackColor = true;
            this.ele_split.Panel1.Controls.Add(this.eleu_btn_New);
            // 
            // eleu_btn_Save
            // 
            this.eleu_btn_Save.Location = new System.Drawing.Point(98, 452);
            this.eleu_btn_Save.Name = "eleu_btn_Save";
            this.eleu_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.eleu_btn_Save.TabIndex = 275;
            this.eleu_btn_Save.UseVisualStyleBackColor = true;
            this.ele_split.Panel1.Controls.Add(this.eleu_btn_Save);
            // 
            // eleu_btn_Del
            // 
            this.eleu_btn_Del.Location = new System.Drawing.Point(193, 452);
            this.eleu_btn_Del.Name = "eleu_btn_Del";
            this.eleu_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.eleu_btn_Del.TabIndex = 276;
            this.eleu_btn_Del.UseVisualStyleBackColor = true;
            this.ele_split.Panel1.Controls.Add(this.eleu_btn_Del);
            // 
            // eleu_btn_Change
            // 
            this.eleu_btn_Change.Location = new System.Drawing.Point(288, 452);
            this.eleu_btn_Change.Name = "eleu_btn_Change";
            this.eleu_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.eleu_btn_Change.TabIndex = 277;
            this.eleu_btn_Change.UseVisualStyleBackColor = true;
            this.ele_split.Panel1.Controls.Add(this.eleu_btn_Change);
            // 
            // gHeader_eleeID
            // 
            this.gHeader_eleeID.DataPropertyName = "eID";
            this.gHeader_eleeID.Name = "gHeader_eleeID";
            this.gHeader_eleeID.HeaderText = "eID";
            this.gHeader_eleeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // elee_grid_c1
            // 
            this.elee_grid_c1.DataPropertyName = "lID";
            this.elee_grid_c1.Name = "elee_grid_c1";
            this.elee_grid_c1.HeaderText = "lID";
            this.elee_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.elee_grid_c1.Visible = false;
            // 
            // elee_grid_c2
            // 
            this.elee_grid_c2.DataPropertyName = "stID";
            this.elee_grid_c2.Name = "elee_grid_c2";
            this.elee_grid_c2.HeaderText = "stID";
            this.elee_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.elee_grid_c2.Visible = false;
            // 
            // gHeader_eleeTime
            // 
            this.gHeader_eleeTime.DataPropertyName = "eTime";
            this.gHeader_eleeTime.Name = "gHeader_eleeTime";
            this.gHeader_eleeTime.HeaderText = "eTime";
            this.gHeader_eleeTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_eleeDong
            // 
            this.gHeader_eleeDong.DataPropertyName = "eTemp1";
            this.gHeader_eleeDong.Name = "gHeader_eleeDong";
            this.gHeader_eleeDong.HeaderText = "eTemp1";
            this.gHeader_eleeDong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_eleeIDM
            // 
            this.gHeader_eleeIDM.DataPropertyName = "eIDM";
            this.gHeader_eleeIDM.Name = "gHeader_eleeIDM";
            this.gHeader_eleeIDM.HeaderText = "eIDM";
            this.gHeader_eleeIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_eleeIDM.Width = 170;
            // 
            // gHeader_eleeType
            // 
            this.gHeader_eleeType.DataPropertyName = "eType";
            this.gHeader_eleeType.Name = "gHeader_eleeType";
            this.gHeader_eleeType.HeaderText = "eType";
            this.gHeader_eleeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // elee_grid_c7
            // 
            this.elee_grid_c7.DataPropertyName = "eTemp2";
            this.elee_grid_c7.Name = "elee_grid_c7";
            this.elee_grid_c7.HeaderText = "eTemp2";
            this.elee_grid_c7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.elee_grid_c7.Visible = false;
            // 
            // gHeader_eleeLoc
            // 
            this.gHeader_eleeLoc.Name = "gHeader_eleeLoc";
            this.gHeader_eleeLoc.HeaderText = "";
            this.gHeader_eleeLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // elee_grid
            // 
            this.elee_grid.AllowUserToAddRows = false;
            this.elee_grid.AllowUserToDeleteRows = false;
            this.elee_grid.AutoGenerateColumns = false;
            this.elee_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.elee_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_eleeID, this.elee_grid_c1, this.elee_grid_c2, this.gHeader_eleeTime, this.gHeader_eleeDong, this.gHeader_eleeIDM, this.gHeader_eleeType, this.elee_grid_c7, this.gHeader_eleeLoc });
            this.elee_grid.Location = new System.Drawing.Point(3, 3);
            this.elee_grid.MultiSelect = false;
            this.elee_grid.Name = "elee_grid";
            this.elee_grid.ReadOnly = true;
            this.elee_grid.RowHeadersVisible = false;
            this.elee_grid.RowTemplate.Height = 21;
            this.elee_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.elee_grid.Size = new System.Drawing.Size(975, 380);
            this.ele_split.Panel2.Controls.Add(this.elee_grid);
            // 
            // elee_lbl_Location
            // 
            this.elee_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.elee_lbl_Location.Name = "elee_lbl_Location";
            this.elee_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.elee_lbl_Location.TabIndex = 278;
            this.ele_split.Panel2.Controls.Add(this.elee_lbl_Location);
            // 
            // elee_text_Location
            // 
            this.elee_text_Location.Location = new System.Drawing.Point(83, 392);
            this.elee_text_Location.Name = "elee_text_Location";
            this.elee_text_Location.Size = new System.Drawing.Size(165, 21);
            this.elee_text_Location.TabIndex = 279;
            this.ele_split.Panel2.Controls.Add(this.elee_text_Location);
            // 
            // elee_lbl_time
            // 
            this.elee_lbl_time.Location = new System.Drawing.Point(258, 395);
            this.elee_lbl_time.Name = "elee_lbl_time";
            this.elee_lbl_time.Size = new System.Drawing.Size(76, 18);
            this.elee_lbl_time.TabIndex = 280;
            this.ele_split.Panel2.Controls.Add(this.elee_lbl_time);
            // 
            // elee_text_time
            // 
            this.elee_text_time.Location = new System.Drawing.Point(338, 392);
            this.elee_text_time.Name = "elee_text_time";
            this.elee_text_time.Size = new System.Drawing.Size(165, 21);
            this.elee_text_time.TabIndex = 281;
            this.ele_split.Panel2.Controls.Add(this.elee_text_time);
            // 
            // elee_lbl_IDM
            // 
            this.elee_lbl_IDM.Location = new System.Drawing.Point(513, 395);
            this.elee_lbl_IDM.Name = "elee_lbl_IDM";
            this.elee_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.elee_lbl_IDM.TabIndex = 282;
            this.ele_split.Panel2.Controls.Add(this.elee_lbl_IDM);
            // 
            // elee_text_Idm
            // 
            this.elee_text_Idm.Location = new System.Drawing.Point(593, 392);
            this.elee_text_Idm.Name = "elee_text_Idm";
            this.elee_text_Idm.Size = new System.Drawing.Size(165, 21);
            this.elee_text_Idm.TabIndex = 283;
            this.ele_split.Panel2.Controls.Add(this.elee_text_Idm);
            // 
            // elee_lbl_name
            // 
            this.elee_lbl_name.Location = new System.Drawing.Point(3, 421);
            this.elee_lbl_name.Name = "elee_lbl_name";
            this.elee_lbl_name.Size = new System.Drawing.Size(76, 18);
            this.elee_lbl_name.TabIndex = 284;
            this.ele_split.Panel2.Controls.Add(this.elee_lbl_name);
            // 
            // elee_text_name
            // 
            this.elee_text_name.Location = new System.Drawing.Point(83, 418);
            this.elee_text_name.Name = "elee_text_name";
            this.elee_text_name.Size = new System.Drawing.Size(165, 21);
            this.elee_text_name.TabIndex = 285;
            this.ele_split.Panel2.Controls.Add(this.elee_text_name);
            // 
            // elee_lbl_ploor
            // 
            this.elee_lbl_ploor.Location = new System.Drawing.Point(258, 421);
            this.elee_lbl_ploor.Name = "elee_lbl_ploor";
            this.elee_lbl_ploor.Size = new System.Drawing.Size(76, 18);
            this.elee_lbl_ploor.TabIndex = 286;
            this.ele_split.Panel2.Controls.Add(this.elee_lbl_ploor);
            // 
            // elee_text_ploor
            // 
            this.elee_text_ploor.Location = new System.Drawing.Point(338, 418);
            this.elee_text_ploor.Name = "elee_text_ploor";
            this.elee_text_ploor.Size = new System.Drawing.Size(165, 21);
            this.elee_text_ploor.TabIndex = 287;
            this.ele_split.Panel2.Controls.Add(this.elee_text_ploor);
            // 
            // elee_pic
            // 
            this.elee_pic.Location = new System.Drawing.Point(790, 392);
            this.elee_pic.Name = "elee_pic";
            this.elee_pic.Size = new System.Drawing.Size(120, 150);
            this.elee_pic.TabIndex = 288;
            this.elee_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.elee_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.elee_pic.TabStop = false;
            this.ele_split.Panel2.Controls.Add(this.elee_pic);
            // 
            // elee_text_Serch
            // 
            this.elee_text_Serch.Location = new System.Drawing.Point(3, 450);
            this.elee_text_Serch.Name = "elee_text_Serch";
            this.elee_text_Serch.Size = new System.Drawing.Size(250, 21);
            this.elee_text_Serch.TabIndex = 289;
            this.ele_split.Panel2.Controls.Add(this.elee_text_Serch);
            // 
            // elee_btn_Serch
            // 
            this.elee_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.elee_btn_Serch.Name = "elee_btn_Serch";
            this.elee_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.elee_btn_Serch.TabIndex = 290;
            this.elee_btn_Serch.UseVisualStyleBackColor = true;
            this.ele_split.Panel2.Controls.Add(this.elee_btn_Serch);
            // 
            // elee_chk_serch
            // 
            this.elee_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.elee_chk_serch.Name = "elee_chk_serch";
            this.elee_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.elee_chk_serch.TabIndex = 291;
            this.ele_split.Panel2.Controls.Add(this.elee_chk_serch);
            // 
            // elee_btn_Change
            // 
            this.elee_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.elee_btn_Change.Name = "elee_btn_Change";
            this.elee_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.elee_btn_Change.TabIndex = 292;
            this.elee_btn_Change.UseVisualStyleBackColor = true;
            this.ele_split.Panel2.Controls.Add(this.elee_btn_Change);
            // 
            // ele_split
            // 
            this.ele_split.Location = new System.Drawing.Point(185, 66);
            this.ele_split.Name = "ele_split";
            this.ele_split.Panel1MinSize = 0;
            this.ele_split.Panel2MinSize = 0;
            this.ele_split.Size = new System.Drawing.Size(985, 626);
            this.ele_split.SplitterDistance = 985;
            this.ele_split.TabIndex = 293;
            this.tabPage8.Controls.Add(this.ele_split);
            this.ele_split.Panel1.ResumeLayout(false);
            this.ele_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ele_split)).EndInit();
            // 
            // header_e5Sn
            // 
            this.header_e5Sn.Width = 160;
            // 
            // e5_lst_Sn
            // 
            this.e5_lst_Sn.Location = new System.Drawing.Point(6, 6);
            this.e5_lst_Sn.Name = "e5_lst_Sn";
            this.e5_lst_Sn.Size = new System.Drawing.Size(170, 300);
            this.e5_lst_Sn.TabIndex = 294;
            this.e5_lst_Sn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_e5Sn });
            this.e5_lst_Sn.FullRowSelect = true;
            this.e5_lst_Sn.HideSelection = false;
            this.e5_lst_Sn.MultiSelect = false;
            this.e5_lst_Sn.SmallImageList = this.imageList1;
            this.e5_lst_Sn.View = System.Windows.Forms.View.Details;
            this.tabPage11.Controls.Add(this.e5_lst_Sn);
            // 
            // header_e5St
            // 
            this.header_e5St.Width = 160;
            // 
            // e5_lst_storage
            // 
            this.e5_lst_storage.Location = new System.Drawing.Point(6, 312);
            this.e5_lst_storage.Name = "e5_lst_storage";
            this.e5_lst_storage.Size = new System.Drawing.Size(170, 380);
            this.e5_lst_storage.TabIndex = 295;
            this.e5_lst_storage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.header_e5St });
            this.e5_lst_storage.FullRowSelect = true;
            this.e5_lst_storage.HideSelection = false;
            this.e5_lst_storage.MultiSelect = false;
            this.e5_lst_storage.SmallImageList = this.imageList1;
            this.e5_lst_storage.View = System.Windows.Forms.View.Details;
            this.tabPage11.Controls.Add(this.e5_lst_storage);
            // 
            // e5_lbl_sn
            // 
            this.e5_lbl_sn.Location = new System.Drawing.Point(185, 11);
            this.e5_lbl_sn.Name = "e5_lbl_sn";
            this.e5_lbl_sn.Size = new System.Drawing.Size(76, 18);
            this.e5_lbl_sn.TabIndex = 296;
            this.tabPage11.Controls.Add(this.e5_lbl_sn);
            // 
            // e5_txt_sn
            // 
            this.e5_txt_sn.Location = new System.Drawing.Point(265, 8);
            this.e5_txt_sn.Name = "e5_txt_sn";
            this.e5_txt_sn.Size = new System.Drawing.Size(145, 21);
            this.e5_txt_sn.TabIndex = 297;
            this.tabPage11.Controls.Add(this.e5_txt_sn);
            // 
            // e5_lbl_location
            // 
            this.e5_lbl_location.Location = new System.Drawing.Point(420, 11);
            this.e5_lbl_location.Name = "e5_lbl_location";
            this.e5_lbl_location.Size = new System.Drawing.Size(76, 18);
            this.e5_lbl_location.TabIndex = 298;
            this.tabPage11.Controls.Add(this.e5_lbl_location);
            // 
            // e5_txt_location
            // 
            this.e5_txt_location.Location = new System.Drawing.Point(500, 8);
            this.e5_txt_location.Name = "e5_txt_location";
            this.e5_txt_location.Size = new System.Drawing.Size(145, 21);
            this.e5_txt_location.TabIndex = 299;
            this.tabPage11.Controls.Add(this.e5_txt_location);
            // 
            // e5_lbl_cq
            // 
            this.e5_lbl_cq.Location = new System.Drawing.Point(655, 11);
            this.e5_lbl_cq.Name = "e5_lbl_cq";
            this.e5_lbl_cq.Size = new System.Drawing.Size(76, 18);
            this.e5_lbl_cq.TabIndex = 300;
            this.tabPage11.Controls.Add(this.e5_lbl_cq);
            // 
            // e5_txt_cq
            // 
            this.e5_txt_cq.Location = new System.Drawing.Point(735, 8);
            this.e5_txt_cq.Name = "e5_txt_cq";
            this.e5_txt_cq.Size = new System.Drawing.Size(145, 21);
            this.e5_txt_cq.TabIndex = 301;
            this.tabPage11.Controls.Add(this.e5_txt_cq);
            // 
            // e5_lbl_eq
            // 
            this.e5_lbl_eq.Location = new System.Drawing.Point(185, 37);
            this.e5_lbl_eq.Name = "e5_lbl_eq";
            this.e5_lbl_eq.Size = new System.Drawing.Size(76, 18);
            this.e5_lbl_eq.TabIndex = 302;
            this.tabPage11.Controls.Add(this.e5_lbl_eq);
            // 
            // e5_txt_eq
            // 
            this.e5_txt_eq.Location = new System.Drawing.Point(265, 34);
            this.e5_txt_eq.Name = "e5_txt_eq";
            this.e5_txt_eq.Size = new System.Drawing.Size(145, 21);
            this.e5_txt_eq.TabIndex = 303;
            this.tabPage11.Controls.Add(this.e5_txt_eq);
            // 
            // e5_btn_New
            // 
            this.e5_btn_New.Location = new System.Drawing.Point(895, 8);
            this.e5_btn_New.Name = "e5_btn_New";
            this.e5_btn_New.Size = new System.Drawing.Size(90, 26);
            this.e5_btn_New.TabIndex = 304;
            this.e5_btn_New.UseVisualStyleBackColor = true;
            this.tabPage11.Controls.Add(this.e5_btn_New);
            // 
            // e5_btn_Save
            // 
            this.e5_btn_Save.Location = new System.Drawing.Point(990, 8);
            this.e5_btn_Save.Name = "e5_btn_Save";
            this.e5_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.e5_btn_Save.TabIndex = 305;
            this.e5_btn_Save.UseVisualStyleBackColor = true;
            this.tabPage11.Controls.Add(this.e5_btn_Save);
            // 
            // e5_btn_Del
            // 
            this.e5_btn_Del.Location = new System.Drawing.Point(1085, 8);
            this.e5_btn_Del.Name = "e5_btn_Del";
            this.e5_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.e5_btn_Del.TabIndex = 306;
            this.e5_btn_Del.UseVisualStyleBackColor = true;
            this.tabPage11.Controls.Add(this.e5_btn_Del);
            ((System.ComponentModel.ISupportInitialize)(this.e5_split)).BeginInit();
            this.e5_split.Panel1.SuspendLayout();
            this.e5_split.Panel2.SuspendLayout();
            // 
            // gHeader_e5uID
            // 
            this.gHeader_e5uID.DataPropertyName = "ullID";
            this.gHeader_e5uID.Name = "gHeader_e5uID";
            this.gHeader_e5uID.HeaderText = "ullID";
            this.gHeader_e5uID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // e5u_grid_c1
            // 
            this.e5u_grid_c1.DataPropertyName = "uID";
            this.e5u_grid_c1.Name = "e5u_grid_c1";
            this.e5u_grid_c1.HeaderText = "uID";
            this.e5u_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5u_grid_c1.Visible = false;
            // 
            // e5u_grid_c2
            // 
            this.e5u_grid_c2.DataPropertyName = "lID";
            this.e5u_grid_c2.Name = "e5u_grid_c2";
            this.e5u_grid_c2.HeaderText = "lID";
            this.e5u_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5u_grid_c2.Visible = false;
            // 
            // e5u_grid_c3
            // 
            this.e5u_grid_c3.DataPropertyName = "ullPW";
            this.e5u_grid_c3.Name = "e5u_grid_c3";
            this.e5u_grid_c3.HeaderText = "ullPW";
            this.e5u_grid_c3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5u_grid_c3.Visible = false;
            // 
            // gHeader_e5uDong
            // 
            this.gHeader_e5uDong.DataPropertyName = "ullDong";
            this.gHeader_e5uDong.Name = "gHeader_e5uDong";
            this.gHeader_e5uDong.HeaderText = "ullDong";
            this.gHeader_e5uDong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_e5uHo
            // 
            this.gHeader_e5uHo.DataPropertyName = "ullRoom";
            this.gHeader_e5uHo.Name = "gHeader_e5uHo";
            this.gHeader_e5uHo.HeaderText = "ullRoom";
            this.gHeader_e5uHo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // e5u_grid_c6
            // 
            this.e5u_grid_c6.DataPropertyName = "ullType";
            this.e5u_grid_c6.Name = "e5u_grid_c6";
            this.e5u_grid_c6.HeaderText = "ullType";
            this.e5u_grid_c6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5u_grid_c6.Visible = false;
            // 
            // e5u_grid_c7
            // 
            this.e5u_grid_c7.DataPropertyName = "ullLocation";
            this.e5u_grid_c7.Name = "e5u_grid_c7";
            this.e5u_grid_c7.HeaderText = "Location";
            this.e5u_grid_c7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // e5u_grid_c8
            // 
            this.e5u_grid_c8.DataPropertyName = "ullTemp1";
            this.e5u_grid_c8.Name = "e5u_grid_c8";
            this.e5u_grid_c8.HeaderText = "ullTemp1";
            this.e5u_grid_c8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5u_grid_c8.Visible = false;
            // 
            // e5u_grid_c9
            // 
            this.e5u_grid_c9.DataPropertyName = "ullTemp2";
            this.e5u_grid_c9.Name = "e5u_grid_c9";
            this.e5u_grid_c9.HeaderText = "ullTemp2";
            this.e5u_grid_c9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5u_grid_c9.Visible = false;
            // 
            // gHeader_e5uIDM
            // 
            this.gHeader_e5uIDM.Name = "gHeader_e5uIDM";
            this.gHeader_e5uIDM.HeaderText = "";
            this.gHeader_e5uIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_e5uIDM.Width = 170;
            // 
            // gHeader_e5uName
            // 
            this.gHeader_e5uName.Name = "gHeader_e5uName";
            this.gHeader_e5uName.HeaderText = "";
            this.gHeader_e5uName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // e5u_grid
            // 
            this.e5u_grid.AllowUserToAddRows = false;
            this.e5u_grid.AllowUserToDeleteRows = false;
            this.e5u_grid.AutoGenerateColumns = false;
            this.e5u_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.e5u_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_e5uID, this.e5u_grid_c1, this.e5u_grid_c2, this.e5u_grid_c3, this.gHeader_e5uDong, this.gHeader_e5uHo, this.e5u_grid_c6, this.e5u_grid_c7, this.e5u_grid_c8, this.e5u_grid_c9, this.gHeader_e5uIDM, this.gHeader_e5uName });
            this.e5u_grid.Location = new System.Drawing.Point(3, 3);
            this.e5u_grid.MultiSelect = false;
            this.e5u_grid.Name = "e5u_grid";
            this.e5u_grid.ReadOnly = true;
            this.e5u_grid.RowHeadersVisible = false;
            this.e5u_grid.RowTemplate.Height = 21;
            this.e5u_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.e5u_grid.Size = new System.Drawing.Size(975, 380);
            this.e5_split.Panel1.Controls.Add(this.e5u_grid);
            // 
            // e5u_lbl_Location
            // 
            this.e5u_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.e5u_lbl_Location.Name = "e5u_lbl_Location";
            this.e5u_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.e5u_lbl_Location.TabIndex = 307;
            this.e5_split.Panel1.Controls.Add(this.e5u_lbl_Location);
            // 
            // e5u_txt_Location
            // 
            this.e5u_txt_Location.Location = new System.Drawing.Point(83, 392);
            this.e5u_txt_Location.Name = "e5u_txt_Location";
            this.e5u_txt_Location.Size = new System.Drawing.Size(165, 21);
            this.e5u_txt_Location.TabIndex = 308;
            this.e5_split.Panel1.Controls.Add(this.e5u_txt_Location);
            // 
            // e5u_lbl_IDM
            // 
            this.e5u_lbl_IDM.Location = new System.Drawing.Point(258, 395);
            this.e5u_lbl_IDM.Name = "e5u_lbl_IDM";
            this.e5u_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.e5u_lbl_IDM.TabIndex = 309;
            this.e5_split.Panel1.Controls.Add(this.e5u_lbl_IDM);
            // 
            // e5u_txt_IDM
            // 
            this.e5u_txt_IDM.Location = new System.Drawing.Point(338, 392);
            this.e5u_txt_IDM.Name = "e5u_txt_IDM";
            this.e5u_txt_IDM.Size = new System.Drawing.Size(165, 21);
            this.e5u_txt_IDM.TabIndex = 310;
            this.e5_split.Panel1.Controls.Add(this.e5u_txt_IDM);
            // 
            // e5u_lbl_Name
            // 
            this.e5u_lbl_Name.Location = new System.Drawing.Point(513, 395);
            this.e5u_lbl_Name.Name = "e5u_lbl_Name";
            this.e5u_lbl_Name.Size = new System.Drawing.Size(76, 18);
            this.e5u_lbl_Name.TabIndex = 311;
            this.e5_split.Panel1.Controls.Add(this.e5u_lbl_Name);
            // 
            // e5u_txt_Name
            // 
            this.e5u_txt_Name.Location = new System.Drawing.Point(593, 392);
            this.e5u_txt_Name.Name = "e5u_txt_Name";
            this.e5u_txt_Name.Size = new System.Drawing.Size(165, 21);
            this.e5u_txt_Name.TabIndex = 312;
            this.e5_split.Panel1.Controls.Add(this.e5u_txt_Name);
            // 
            // e5u_lbl_dongho
            // 
            this.e5u_lbl_dongho.Location = new System.Drawing.Point(3, 421);
            this.e5u_lbl_dongho.Name = "e5u_lbl_dongho";
            this.e5u_lbl_dongho.Size = new System.Drawing.Size(76, 18);
            this.e5u_lbl_dongho.TabIndex = 313;
            this.e5_split.Panel1.Controls.Add(this.e5u_lbl_dongho);
            // 
            // e5u_txt_dong
            // 
            this.e5u_txt_dong.Location = new System.Drawing.Point(83, 418);
            this.e5u_txt_dong.Name = "e5u_txt_dong";
            this.e5u_txt_dong.Size = new System.Drawing.Size(78, 21);
            this.e5u_txt_dong.TabIndex = 314;
            this.e5_split.Panel1.Controls.Add(this.e5u_txt_dong);
            // 
            // e5u_txt_ho
            // 
            this.e5u_txt_ho.Location = new System.Drawing.Point(165, 418);
            this.e5u_txt_ho.Name = "e5u_txt_ho";
            this.e5u_txt_ho.Size = new System.Drawing.Size(78, 21);
            this.e5u_txt_ho.TabIndex = 315;
            this.e5_split.Panel1.Controls.Add(this.e5u_txt_ho);
            // 
            // e5u_pic
            // 
            this.e5u_pic.Location = new System.Drawing.Point(790, 392);
            this.e5u_pic.Name = "e5u_pic";
            this.e5u_pic.Size = new System.Drawing.Size(120, 150);
            this.e5u_pic.TabIndex = 316;
            this.e5u_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.e5u_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.e5u_pic.TabStop = false;
            this.e5_split.Panel1.Controls.Add(this.e5u_pic);
            // 
            // e5u_btn_New
            // 
            this.e5u_btn_New.Location = new System.Drawing.Point(3, 452);
            this.e5u_btn_New.Name = "e5u_btn_New";
            this.e5u_btn_New.Size = new System.Drawing.Size(90, 26);
            this.e5u_btn_New.TabIndex = 317;
            this.e5u_btn_New.UseVisualStyleBackColor = true;
            this.e5_split.Panel1.Controls.Add(this.e5u_btn_New);
            // 
            // e5u_btn_Save
            // 
            this.e5u_btn_Save.Location = new System.Drawing.Point(98, 452);
            this.e5u_btn_Save.Name = "e5u_btn_Save";
            this.e5u_btn_Save.Size = new System.Drawing.Size(90, 26);
            this.e5u_btn_Save.TabIndex = 318;
            this.e5u_btn_Save.UseVisualStyleBackColor = true;
            this.e5_split.Panel1.Controls.Add(this.e5u_btn_Save);
            // 
            // e5u_btn_Del
            // 
            this.e5u_btn_Del.Location = new System.Drawing.Point(193, 452);
            this.e5u_btn_Del.Name = "e5u_btn_Del";
            this.e5u_btn_Del.Size = new System.Drawing.Size(90, 26);
            this.e5u_btn_Del.TabIndex = 319;
            this.e5u_btn_Del.UseVisualStyleBackColor = true;
            this.e5_split.Panel1.Controls.Add(this.e5u_btn_Del);
            // 
            // e5u_btn_change
            // 
            this.e5u_btn_change.Location = new System.Drawing.Point(288, 452);
            this.e5u_btn_change.Name = "e5u_btn_change";
            this.e5u_btn_change.Size = new System.Drawing.Size(90, 26);
            this.e5u_btn_change.TabIndex = 320;
            this.e5u_btn_change.UseVisualStyleBackColor = true;
            this.e5_split.Panel1.Controls.Add(this.e5u_btn_change);
            // 
            // gHeader_e5eID
            // 
            this.gHeader_e5eID.DataPropertyName = "eID";
            this.gHeader_e5eID.Name = "gHeader_e5eID";
            this.gHeader_e5eID.HeaderText = "eID";
            this.gHeader_e5eID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // e5e_grid_c1
            // 
            this.e5e_grid_c1.DataPropertyName = "lID";
            this.e5e_grid_c1.Name = "e5e_grid_c1";
            this.e5e_grid_c1.HeaderText = "lID";
            this.e5e_grid_c1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5e_grid_c1.Visible = false;
            // 
            // e5e_grid_c2
            // 
            this.e5e_grid_c2.DataPropertyName = "stID";
            this.e5e_grid_c2.Name = "e5e_grid_c2";
            this.e5e_grid_c2.HeaderText = "stID";
            this.e5e_grid_c2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.e5e_grid_c2.Visible = false;
            // 
            // gHeader_e5eTime
            // 
            this.gHeader_e5eTime.DataPropertyName = "eTime";
            this.gHeader_e5eTime.Name = "gHeader_e5eTime";
            this.gHeader_e5eTime.HeaderText = "eTime";
            this.gHeader_e5eTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_e5eDong
            // 
            this.gHeader_e5eDong.DataPropertyName = "eTemp1";
            this.gHeader_e5eDong.Name = "gHeader_e5eDong";
            this.gHeader_e5eDong.HeaderText = "eTemp1";
            this.gHeader_e5eDong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_e5eHo
            // 
            this.gHeader_e5eHo.DataPropertyName = "eTemp2";
            this.gHeader_e5eHo.Name = "gHeader_e5eHo";
            this.gHeader_e5eHo.HeaderText = "eTemp2";
            this.gHeader_e5eHo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_e5eIDM
            // 
            this.gHeader_e5eIDM.DataPropertyName = "eIDM";
            this.gHeader_e5eIDM.Name = "gHeader_e5eIDM";
            this.gHeader_e5eIDM.HeaderText = "eIDM";
            this.gHeader_e5eIDM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gHeader_e5eIDM.Width = 170;
            // 
            // gHeader_e5eType
            // 
            this.gHeader_e5eType.DataPropertyName = "eType";
            this.gHeader_e5eType.Name = "gHeader_e5eType";
            this.gHeader_e5eType.HeaderText = "eType";
            this.gHeader_e5eType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gHeader_e5eLoc
            // 
            this.gHeader_e5eLoc.Name = "gHeader_e5eLoc";
            this.gHeader_e5eLoc.HeaderText = "";
            this.gHeader_e5eLoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // e5e_grid
            // 
            this.e5e_grid.AllowUserToAddRows = false;
            this.e5e_grid.AllowUserToDeleteRows = false;
            this.e5e_grid.AutoGenerateColumns = false;
            this.e5e_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.e5e_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gHeader_e5eID, this.e5e_grid_c1, this.e5e_grid_c2, this.gHeader_e5eTime, this.gHeader_e5eDong, this.gHeader_e5eHo, this.gHeader_e5eIDM, this.gHeader_e5eType, this.gHeader_e5eLoc });
            this.e5e_grid.Location = new System.Drawing.Point(3, 3);
            this.e5e_grid.MultiSelect = false;
            this.e5e_grid.Name = "e5e_grid";
            this.e5e_grid.ReadOnly = true;
            this.e5e_grid.RowHeadersVisible = false;
            this.e5e_grid.RowTemplate.Height = 21;
            this.e5e_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.e5e_grid.Size = new System.Drawing.Size(975, 380);
            this.e5_split.Panel2.Controls.Add(this.e5e_grid);
            // 
            // e5e_lbl_Location
            // 
            this.e5e_lbl_Location.Location = new System.Drawing.Point(3, 395);
            this.e5e_lbl_Location.Name = "e5e_lbl_Location";
            this.e5e_lbl_Location.Size = new System.Drawing.Size(76, 18);
            this.e5e_lbl_Location.TabIndex = 321;
            this.e5_split.Panel2.Controls.Add(this.e5e_lbl_Location);
            // 
            // e5e_txt_Location
            // 
            this.e5e_txt_Location.Location = new System.Drawing.Point(83, 392);
            this.e5e_txt_Location.Name = "e5e_txt_Location";
            this.e5e_txt_Location.Size = new System.Drawing.Size(165, 21);
            this.e5e_txt_Location.TabIndex = 322;
            this.e5_split.Panel2.Controls.Add(this.e5e_txt_Location);
            // 
            // e5e_lbl_Time
            // 
            this.e5e_lbl_Time.Location = new System.Drawing.Point(258, 395);
            this.e5e_lbl_Time.Name = "e5e_lbl_Time";
            this.e5e_lbl_Time.Size = new System.Drawing.Size(76, 18);
            this.e5e_lbl_Time.TabIndex = 323;
            this.e5_split.Panel2.Controls.Add(this.e5e_lbl_Time);
            // 
            // e5e_txt_Time
            // 
            this.e5e_txt_Time.Location = new System.Drawing.Point(338, 392);
            this.e5e_txt_Time.Name = "e5e_txt_Time";
            this.e5e_txt_Time.Size = new System.Drawing.Size(165, 21);
            this.e5e_txt_Time.TabIndex = 324;
            this.e5_split.Panel2.Controls.Add(this.e5e_txt_Time);
            // 
            // e5e_lbl_IDM
            // 
            this.e5e_lbl_IDM.Location = new System.Drawing.Point(513, 395);
            this.e5e_lbl_IDM.Name = "e5e_lbl_IDM";
            this.e5e_lbl_IDM.Size = new System.Drawing.Size(76, 18);
            this.e5e_lbl_IDM.TabIndex = 325;
            this.e5_split.Panel2.Controls.Add(this.e5e_lbl_IDM);
            // 
            // e5e_txt_IDM
            // 
            this.e5e_txt_IDM.Location = new System.Drawing.Point(593, 392);
            this.e5e_txt_IDM.Name = "e5e_txt_IDM";
            this.e5e_txt_IDM.Size = new System.Drawing.Size(165, 21);
            this.e5e_txt_IDM.TabIndex = 326;
            this.e5_split.Panel2.Controls.Add(this.e5e_txt_IDM);
            // 
            // e5e_lbl_Name
            // 
            this.e5e_lbl_Name.Location = new System.Drawing.Point(3, 421);
            this.e5e_lbl_Name.Name = "e5e_lbl_Name";
            this.e5e_lbl_Name.Size = new System.Drawing.Size(76, 18);
            this.e5e_lbl_Name.TabIndex = 327;
            this.e5_split.Panel2.Controls.Add(this.e5e_lbl_Name);
            // 
            // e5e_txt_Name
            // 
            this.e5e_txt_Name.Location = new System.Drawing.Point(83, 418);
            this.e5e_txt_Name.Name = "e5e_txt_Name";
            this.e5e_txt_Name.Size = new System.Drawing.Size(165, 21);
            this.e5e_txt_Name.TabIndex = 328;
            this.e5_split.Panel2.Controls.Add(this.e5e_txt_Name);
            // 
            // e5e_lbl_dongho
            // 
            this.e5e_lbl_dongho.Location = new System.Drawing.Point(258, 421);
            this.e5e_lbl_dongho.Name = "e5e_lbl_dongho";
            this.e5e_lbl_dongho.Size = new System.Drawing.Size(76, 18);
            this.e5e_lbl_dongho.TabIndex = 329;
            this.e5_split.Panel2.Controls.Add(this.e5e_lbl_dongho);
            // 
            // e5e_txt_dong
            // 
            this.e5e_txt_dong.Location = new System.Drawing.Point(338, 418);
            this.e5e_txt_dong.Name = "e5e_txt_dong";
            this.e5e_txt_dong.Size = new System.Drawing.Size(78, 21);
            this.e5e_txt_dong.TabIndex = 330;
            this.e5_split.Panel2.Controls.Add(this.e5e_txt_dong);
            // 
            // e5e_txt_ho
            // 
            this.e5e_txt_ho.Location = new System.Drawing.Point(420, 418);
            this.e5e_txt_ho.Name = "e5e_txt_ho";
            this.e5e_txt_ho.Size = new System.Drawing.Size(78, 21);
            this.e5e_txt_ho.TabIndex = 331;
            this.e5_split.Panel2.Controls.Add(this.e5e_txt_ho);
            // 
            // e5e_pic
            // 
            this.e5e_pic.Location = new System.Drawing.Point(790, 392);
            this.e5e_pic.Name = "e5e_pic";
            this.e5e_pic.Size = new System.Drawing.Size(120, 150);
            this.e5e_pic.TabIndex = 332;
            this.e5e_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.e5e_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.e5e_pic.TabStop = false;
            this.e5_split.Panel2.Controls.Add(this.e5e_pic);
            // 
            // e5e_txt_Serch
            // 
            this.e5e_txt_Serch.Location = new System.Drawing.Point(3, 450);
            this.e5e_txt_Serch.Name = "e5e_txt_Serch";
            this.e5e_txt_Serch.Size = new System.Drawing.Size(250, 21);
            this.e5e_txt_Serch.TabIndex = 333;
            this.e5_split.Panel2.Controls.Add(this.e5e_txt_Serch);
            // 
            // e5e_btn_Serch
            // 
            this.e5e_btn_Serch.Location = new System.Drawing.Point(258, 448);
            this.e5e_btn_Serch.Name = "e5e_btn_Serch";
            this.e5e_btn_Serch.Size = new System.Drawing.Size(90, 26);
            this.e5e_btn_Serch.TabIndex = 334;
            this.e5e_btn_Serch.UseVisualStyleBackColor = true;
            this.e5_split.Panel2.Controls.Add(this.e5e_btn_Serch);
            // 
            // e5e_chk_serch
            // 
            this.e5e_chk_serch.Location = new System.Drawing.Point(355, 450);
            this.e5e_chk_serch.Name = "e5e_chk_serch";
            this.e5e_chk_serch.Size = new System.Drawing.Size(250, 22);
            this.e5e_chk_serch.TabIndex = 335;
            this.e5_split.Panel2.Controls.Add(this.e5e_chk_serch);
            // 
            // e5e_btn_Change
            // 
            this.e5e_btn_Change.Location = new System.Drawing.Point(3, 484);
            this.e5e_btn_Change.Name = "e5e_btn_Change";
            this.e5e_btn_Change.Size = new System.Drawing.Size(90, 26);
            this.e5e_btn_Change.TabIndex = 336;
            this.e5e_btn_Change.UseVisualStyleBackColor = true;
            this.e5_split.Panel2.Controls.Add(this.e5e_btn_Change);
            // 
            // e5_split
            // 
            this.e5_split.Location = new System.Drawing.Point(185, 66);
            this.e5_split.Name = "e5_split";
            this.e5_split.Panel1MinSize = 0;
            this.e5_split.Panel2MinSize = 0;
            this.e5_split.Size = new System.Drawing.Size(985, 626);
            this.e5_split.SplitterDistance = 985;
            this.e5_split.TabIndex = 337;
            this.tabPage11.Controls.Add(this.e5_split);
            this.e5_split.Panel1.ResumeLayout(false);
            this.e5_split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.e5_split)).EndInit();
            // 
            // set_label_Set
            // 
            this.set_label_Set.Location = new System.Drawing.Point(20, 15);
            this.set_label_Set.Name = "set_label_Set";
            this.set_label_Set.Size = new System.Drawing.Size(400, 24);
            this.set_label_Set.TabIndex = 338;
            this.set_label_Set.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.tabPage1.Controls.Add(this.set_label_Set);
            // 
            // set_label_pass
            // 
            this.set_label_pass.Location = new System.Drawing.Point(15, 30);
            this.set_label_pass.Name = "set_label_pass";
            this.set_label_pass.Size = new System.Drawing.Size(160, 18);
            this.set_label_pass.TabIndex = 339;
            this.set_group_Pass.Controls.Add(this.set_label_pass);
            // 
            // t1
            // 
            this.t1.Location = new System.Drawing.Point(180, 27);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(200, 21);
            this.t1.TabIndex = 340;
            this.t1.PasswordChar = '*';
            this.set_group_Pass.Controls.Add(this.t1);
            // 
            // set_label_newpass
            // 
            this.set_label_newpass.Location = new System.Drawing.Point(15, 62);
            this.set_label_newpass.Name = "set_label_newpass";
            this.set_label_newpass.Size = new System.Drawing.Size(160, 18);
            this.set_label_newpass.TabIndex = 341;
            this.set_group_Pass.Controls.Add(this.set_label_newpass);
            // 
            // t2
            // 
            this.t2.Location = new System.Drawing.Point(180, 59);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(200, 21);
            this.t2.TabIndex = 342;
            this.t2.PasswordChar = '*';
            this.set_group_Pass.Controls.Add(this.t2);
            // 
            // set_label_repass
            // 
            this.set_label_repass.Location = new System.Drawing.Point(15, 94);
            this.set_label_repass.Name = "set_label_repass";
            this.set_label_repass.Size = new System.Drawing.Size(160, 18);
            this.set_label_repass.TabIndex = 343;
            this.set_group_Pass.Controls.Add(this.set_label_repass);
            // 
            // t3
            // 
            this.t3.Location = new System.Drawing.Point(180, 91);
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(200, 21);
            this.t3.TabIndex = 344;
            this.t3.PasswordChar = '*';
            this.set_group_Pass.Controls.Add(this.t3);
            // 
            // set_btn_acceptPw
            // 
            this.set_btn_acceptPw.Location = new System.Drawing.Point(280, 130);
            this.set_btn_acceptPw.Name = "set_btn_acceptPw";
            this.set_btn_acceptPw.Size = new System.Drawing.Size(100, 26);
            this.set_btn_acceptPw.TabIndex = 345;
            this.set_btn_acceptPw.UseVisualStyleBackColor = true;
            this.set_group_Pass.Controls.Add(this.set_btn_acceptPw);
            // 
            // set_group_Pass
            // 
            this.set_group_Pass.Location = new System.Drawing.Point(20, 50);
            this.set_group_Pass.Name = "set_group_Pass";
            this.set_group_Pass.Size = new System.Drawing.Size(400, 170);
            this.set_group_Pass.TabIndex = 346;
            this.tabPage1.Controls.Add(this.set_group_Pass);
            // 
            // notice_label
            // 
            this.notice_label.Location = new System.Drawing.Point(20, 15);
            this.notice_label.Name = "notice_label";
            this.notice_label.Size = new System.Drawing.Size(600, 24);
            this.notice_label.TabIndex = 347;
            this.notice_label.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.tabPage10.Controls.Add(this.notice_label);
            // 
            // notice_lbl_contents
            // 
            this.notice_lbl_contents.Location = new System.Drawing.Point(20, 45);
            this.notice_lbl_contents.Name = "notice_lbl_contents";
            this.notice_lbl_contents.Size = new System.Drawing.Size(900, 60);
            this.notice_lbl_contents.TabIndex = 348;
            this.notice_lbl_contents.AutoSize = true;
            this.tabPage10.Controls.Add(this.notice_lbl_contents);
            // 
            // no_tbPic
            // 
            this.no_tbPic.Location = new System.Drawing.Point(20, 120);
            this.no_tbPic.Name = "no_tbPic";
            this.no_tbPic.Size = new System.Drawing.Size(48, 48);
            this.no_tbPic.TabIndex = 349;
            this.no_tbPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_tbPic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_tbPic);
            // 
            // no_tbLink
            // 
            this.no_tbLink.Location = new System.Drawing.Point(80, 135);
            this.no_tbLink.Name = "no_tbLink";
            this.no_tbLink.Size = new System.Drawing.Size(350, 18);
            this.no_tbLink.TabIndex = 350;
            this.tabPage10.Controls.Add(this.no_tbLink);
            // 
            // no_itPic
            // 
            this.no_itPic.Location = new System.Drawing.Point(470, 120);
            this.no_itPic.Name = "no_itPic";
            this.no_itPic.Size = new System.Drawing.Size(48, 48);
            this.no_itPic.TabIndex = 351;
            this.no_itPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_itPic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_itPic);
            // 
            // no_itLink
            // 
            this.no_itLink.Location = new System.Drawing.Point(530, 135);
            this.no_itLink.Name = "no_itLink";
            this.no_itLink.Size = new System.Drawing.Size(350, 18);
            this.no_itLink.TabIndex = 352;
            this.tabPage10.Controls.Add(this.no_itLink);
            // 
            // no_imPic
            // 
            this.no_imPic.Location = new System.Drawing.Point(20, 190);
            this.no_imPic.Name = "no_imPic";
            this.no_imPic.Size = new System.Drawing.Size(48, 48);
            this.no_imPic.TabIndex = 353;
            this.no_imPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_imPic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_imPic);
            // 
            // no_imLink
            // 
            this.no_imLink.Location = new System.Drawing.Point(80, 205);
            this.no_imLink.Name = "no_imLink";
            this.no_imLink.Size = new System.Drawing.Size(350, 18);
            this.no_imLink.TabIndex = 354;
            this.tabPage10.Controls.Add(this.no_imLink);
            // 
            // no_exePic
            // 
            this.no_exePic.Location = new System.Drawing.Point(470, 190);
            this.no_exePic.Name = "no_exePic";
            this.no_exePic.Size = new System.Drawing.Size(48, 48);
            this.no_exePic.TabIndex = 355;
            this.no_exePic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_exePic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_exePic);
            // 
            // no_exeLink
            // 
            this.no_exeLink.Location = new System.Drawing.Point(530, 205);
            this.no_exeLink.Name = "no_exeLink";
            this.no_exeLink.Size = new System.Drawing.Size(350, 18);
            this.no_exeLink.TabIndex = 356;
            this.tabPage10.Controls.Add(this.no_exeLink);
            // 
            // no_lockPic
            // 
            this.no_lockPic.Location = new System.Drawing.Point(20, 260);
            this.no_lockPic.Name = "no_lockPic";
            this.no_lockPic.Size = new System.Drawing.Size(48, 48);
            this.no_lockPic.TabIndex = 357;
            this.no_lockPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_lockPic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_lockPic);
            // 
            // no_lockLink
            // 
            this.no_lockLink.Location = new System.Drawing.Point(80, 275);
            this.no_lockLink.Name = "no_lockLink";
            this.no_lockLink.Size = new System.Drawing.Size(350, 18);
            this.no_lockLink.TabIndex = 358;
            this.tabPage10.Controls.Add(this.no_lockLink);
            // 
            // no_trPic
            // 
            this.no_trPic.Location = new System.Drawing.Point(470, 260);
            this.no_trPic.Name = "no_trPic";
            this.no_trPic.Size = new System.Drawing.Size(48, 48);
            this.no_trPic.TabIndex = 359;
            this.no_trPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_trPic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_trPic);
            // 
            // no_trLink
            // 
            this.no_trLink.Location = new System.Drawing.Point(530, 275);
            this.no_trLink.Name = "no_trLink";
            this.no_trLink.Size = new System.Drawing.Size(350, 18);
            this.no_trLink.TabIndex = 360;
            this.tabPage10.Controls.Add(this.no_trLink);
            // 
            // no_elePic
            // 
            this.no_elePic.Location = new System.Drawing.Point(20, 330);
            this.no_elePic.Name = "no_elePic";
            this.no_elePic.Size = new System.Drawing.Size(48, 48);
            this.no_elePic.TabIndex = 361;
            this.no_elePic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_elePic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_elePic);
            // 
            // no_eleLink
            // 
            this.no_eleLink.Location = new System.Drawing.Point(80, 345);
            this.no_eleLink.Name = "no_eleLink";
            this.no_eleLink.Size = new System.Drawing.Size(350, 18);
            this.no_eleLink.TabIndex = 362;
            this.tabPage10.Controls.Add(this.no_eleLink);
            // 
            // no_e5Pic
            // 
            this.no_e5Pic.Location = new System.Drawing.Point(470, 330);
            this.no_e5Pic.Name = "no_e5Pic";
            this.no_e5Pic.Size = new System.Drawing.Size(48, 48);
            this.no_e5Pic.TabIndex = 363;
            this.no_e5Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.no_e5Pic.TabStop = false;
            this.tabPage10.Controls.Add(this.no_e5Pic);
            // 
            // no_e5Link
            // 
            this.no_e5Link.Location = new System.Drawing.Point(530, 345);
            this.no_e5Link.Name = "no_e5Link";
            this.no_e5Link.Size = new System.Drawing.Size(350, 18);
            this.no_e5Link.TabIndex = 364;
            this.tabPage10.Controls.Add(this.no_e5Link);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage1);
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "TB";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage2);
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "IT LOCK PASSCA";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage3);
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "IT LOCK MADOKA";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage4);
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "MADOKA";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage5);
            // 
            // tabPage6
            // 
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "LOCK IT";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage6);
            // 
            // tabPage7
            // 
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "Touch Reader";
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage7);
            // 
            // tabPage8
            // 
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "Elevator";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage8);
            // 
            // tabPage9
            // 
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "";
            this.tabPage9.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage9);
            // 
            // tabPage10
            // 
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = "Home";
            this.tabPage10.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage10);
            // 
            // tabPage11
            // 
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Text = "E5000";
            this.tabPage11.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage11);
            // 
            // fileToolStripMenuItem
            // 
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            // 
            // saveToolStripMenuItem
            // 
            // 
            // saveCsvToolStripMenuItem
            // 
            this.saveCsvToolStripMenuItem.Name = "saveCsvToolStripMenuItem";
            // 
            // saveTxtToolStripMenuItem
            // 
            this.saveTxtToolStripMenuItem.Name = "saveTxtToolStripMenuItem";
            this.saveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.saveCsvToolStripMenuItem, this.saveTxtToolStripMenuItem });
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            // 
            // dataToolStripMenuItem
            // 
            // 
            // dataBackupToolStripMenuItem
            // 
            this.dataBackupToolStripMenuItem.Name = "dataBackupToolStripMenuItem";
            // 
            // dataRestoreToolStripMenuItem
            // 
            this.dataRestoreToolStripMenuItem.Name = "dataRestoreToolStripMenuItem";
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dataBackupToolStripMenuItem, this.dataRestoreToolStripMenuItem });
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.openToolStripMenuItem, this.saveToolStripMenuItem, this.dataToolStripMenuItem, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // manageToolStripMenuItem
            // 
            // 
            // aPTToolStripMenuItem
            // 
            this.aPTToolStripMenuItem.Name = "aPTToolStripMenuItem";
            // 
            // ClientToolStripMenuItem
            // 
            this.ClientToolStripMenuItem.Name = "ClientToolStripMenuItem";
            // 
            // tBToolStripMenuItem
            // 
            this.tBToolStripMenuItem.Name = "tBToolStripMenuItem";
            // 
            // ExeToolStripMenuItem
            // 
            this.ExeToolStripMenuItem.Name = "ExeToolStripMenuItem";
            // 
            // itToolStripMenuItem
            // 
            // 
            // mADOCAToolStripMenuItem
            // 
            this.mADOCAToolStripMenuItem.Name = "mADOCAToolStripMenuItem";
            // 
            // pASSCAToolStripMenuItem
            // 
            this.pASSCAToolStripMenuItem.Name = "pASSCAToolStripMenuItem";
            this.itToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mADOCAToolStripMenuItem, this.pASSCAToolStripMenuItem });
            this.itToolStripMenuItem.Name = "itToolStripMenuItem";
            // 
            // lOCKITToolStripMenuItem
            // 
            this.lOCKITToolStripMenuItem.Name = "lOCKITToolStripMenuItem";
            // 
            // tOUCHREADER1ToolStripMenuItem
            // 
            this.tOUCHREADER1ToolStripMenuItem.Name = "tOUCHREADER1ToolStripMenuItem";
            // 
            // eLEVATORToolStripMenuItem
            // 
            this.eLEVATORToolStripMenuItem.Name = "eLEVATORToolStripMenuItem";
            // 
            // e5000ToolStripMenuItem
            // 
            this.e5000ToolStripMenuItem.Name = "e5000ToolStripMenuItem";
            this.manageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.aPTToolStripMenuItem, this.ClientToolStripMenuItem, this.tBToolStripMenuItem, this.ExeToolStripMenuItem, this.itToolStripMenuItem, this.lOCKITToolStripMenuItem, this.tOUCHREADER1ToolStripMenuItem, this.eLEVATORToolStripMenuItem, this.e5000ToolStripMenuItem });
            this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            // 
            // helpToolStripMenuItem
            // 
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Text = "About DataManager";
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.infoToolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // menu_Combo
            // 
            this.menu_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.menu_Combo.Name = "menu_Combo";
            this.menu_Combo.Size = new System.Drawing.Size(220, 23);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.manageToolStripMenuItem, this.printToolStripMenuItem, this.settingToolStripMenuItem, this.helpToolStripMenuItem, this.menu_Combo });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // conMenu
            // 
            this.conMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.deleteToolStripMenuItem });
            this.conMenu.Name = "conMenu";
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // imageList1
            // 
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.openFileDialog1.Multiselect = true;
            this.OpenDBdlg.Filter = "SBData.db|*.db";
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // MainApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 760);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.usbPort.OnSpecifiedDeviceArrived += new System.EventHandler(this.usbPort_OnSpecifiedDeviceArrived);
            this.usbPort.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usbPort_OnSpecifiedDeviceRemoved);
            this.Activated += new System.EventHandler(this.MainApp_Activated);
            this.tbe_text_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbe_text_Serch_KeyDown);
            this.tbe_btn_Serch.Click += new System.EventHandler(this.tbe_btn_Serch_Click);
            this.ite_text_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ite_text_Serch_KeyDown);
            this.ite_btn_Serch.Click += new System.EventHandler(this.ite_btn_Serch_Click);
            this.ime_text_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ime_text_Serch_KeyDown);
            this.ime_btn_Serch.Click += new System.EventHandler(this.ime_btn_Serch_Click);
            this.exee_text_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.exee_text_Serch_KeyDown);
            this.exee_btn_Serch.Click += new System.EventHandler(this.exee_btn_Serch_Click);
            this.locke_text_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.locke_text_Serch_KeyDown);
            this.locke_btn_Serch.Click += new System.EventHandler(this.locke_btn_Serch_Click);
            this.tre_text_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tre_text_Serch_KeyDown);
            this.tre_btn_Serch.Click += new System.EventHandler(this.tre_btn_Serch_Click);
            this.elee_text_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.elee_text_Serch_KeyDown);
            this.elee_btn_Serch.Click += new System.EventHandler(this.elee_btn_Serch_Click);
            this.tbe_text_Serch.TextChanged += new System.EventHandler(this.tbe_text_Serch_TextChanged);
            this.ite_text_Serch.TextChanged += new System.EventHandler(this.ite_text_Serch_TextChanged);
            this.ime_text_Serch.TextChanged += new System.EventHandler(this.ime_text_Serch_TextChanged);
            this.exee_text_Serch.TextChanged += new System.EventHandler(this.exee_text_Serch_TextChanged);
            this.locke_text_Serch.TextChanged += new System.EventHandler(this.locke_text_Serch_TextChanged);
            this.tre_text_Serch.TextChanged += new System.EventHandler(this.tre_text_Serch_TextChanged);
            this.elee_text_Serch.TextChanged += new System.EventHandler(this.elee_text_Serch_TextChanged);
            this.e5e_txt_Serch.TextChanged += new System.EventHandler(this.e5e_txt_Serch_TextChanged);
            this.e5e_btn_Serch.Click += new System.EventHandler(this.e5e_btn_Serch_Click);
            this.e5e_txt_Serch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.e5e_txt_Serch_KeyDown);
            this.set_btn_acceptPw.Click += new System.EventHandler(this.set_btn_acceptPw_Click);
            this.no_tbLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_tbLink_LinkClicked);
            this.no_tbPic.Click += new System.EventHandler(this.no_tbPic_Click);
            this.no_itLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_itLink_LinkClicked);
            this.no_itPic.Click += new System.EventHandler(this.no_itPic_Click);
            this.no_exeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_exeLink_LinkClicked);
            this.no_exePic.Click += new System.EventHandler(this.no_exePic_Click);
            this.no_imLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_imLink_LinkClicked);
            this.no_imPic.Click += new System.EventHandler(this.no_imPic_Click);
            this.no_lockLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_lockLink_LinkClicked);
            this.no_lockPic.Click += new System.EventHandler(this.no_lockPic_Click);
            this.no_trLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_trLink_LinkClicked);
            this.no_trPic.Click += new System.EventHandler(this.no_trPic_Click);
            this.no_eleLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_eleLink_LinkClicked);
            this.no_elePic.Click += new System.EventHandler(this.no_elePic_Click);
            this.no_e5Link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.no_e5Link_LinkClicked);
            this.no_e5Pic.Click += new System.EventHandler(this.no_e5Pic_Click);
            this.usbPort.OnDeviceArrived += new System.EventHandler(this.usbPort_OnDeviceArrived);
            this.usbPort.OnDeviceRemoved += new System.EventHandler(this.usbPort_OnDeviceRemoved);
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.tbu_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tbu_grid_ColumnHeaderMouseClick);
            this.itu_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.itu_grid_ColumnHeaderMouseClick);
            this.imu_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.imu_grid_ColumnHeaderMouseClick);
            this.exeu_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.exeu_grid_ColumnHeaderMouseClick);
            this.locku_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.locku_grid_ColumnHeaderMouseClick);
            this.tru_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tru_grid_ColumnHeaderMouseClick);
            this.eleu_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.eleu_grid_ColumnHeaderMouseClick);
            this.e5u_grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.e5u_grid_ColumnHeaderMouseClick);
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            this.tb_lst_Sn.SelectedIndexChanged += new System.EventHandler(this.tb_lst_Sn_SelectedIndexChanged);
            this.tb_lst_Sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tb_lst_Sn_MouseClick);
            this.im_lst_sn.SelectedIndexChanged += new System.EventHandler(this.im_lst_sn_SelectedIndexChanged);
            this.im_lst_sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.im_lst_sn_MouseClick);
            this.it_lst_sn.SelectedIndexChanged += new System.EventHandler(this.it_lst_sn_SelectedIndexChanged);
            this.it_lst_sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.it_lst_sn_MouseClick);
            this.exe_lst_sn.SelectedIndexChanged += new System.EventHandler(this.exe_lst_sn_SelectedIndexChanged);
            this.exe_lst_sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.exe_lst_sn_MouseClick);
            this.lock_lst_sn.SelectedIndexChanged += new System.EventHandler(this.lock_lst_sn_SelectedIndexChanged);
            this.lock_lst_sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lock_lst_sn_MouseClick);
            this.tr_lst_sn.SelectedIndexChanged += new System.EventHandler(this.tr_lst_sn_SelectedIndexChanged);
            this.tr_lst_sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tr_lst_sn_MouseClick);
            this.ele_lst_sn.SelectedIndexChanged += new System.EventHandler(this.ele_lst_sn_SelectedIndexChanged);
            this.ele_lst_sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ele_lst_sn_MouseClick);
            this.e5_lst_Sn.SelectedIndexChanged += new System.EventHandler(this.e5_lst_Sn_SelectedIndexChanged);
            this.e5_lst_Sn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.e5_lst_Sn_MouseClick);
            this.tb_lst_storage.SelectedIndexChanged += new System.EventHandler(this.tb_lst_storage_SelectedIndexChanged);
            this.it_lst_storage.SelectedIndexChanged += new System.EventHandler(this.it_lst_storage_SelectedIndexChanged);
            this.im_lst_storage.SelectedIndexChanged += new System.EventHandler(this.im_lst_storage_SelectedIndexChanged);
            this.exe_lst_storage.SelectedIndexChanged += new System.EventHandler(this.exe_lst_storage_SelectedIndexChanged);
            this.lock_lst_storage.SelectedIndexChanged += new System.EventHandler(this.lock_lst_storage_SelectedIndexChanged);
            this.tr_lst_storage.SelectedIndexChanged += new System.EventHandler(this.tr_lst_storage_SelectedIndexChanged);
            this.ele_lst_storage.SelectedIndexChanged += new System.EventHandler(this.ele_lst_storage_SelectedIndexChanged);
            this.e5_lst_storage.SelectedIndexChanged += new System.EventHandler(this.e5_lst_storage_SelectedIndexChanged);
            this.tbu_btn_change.Click += new System.EventHandler(this.tbu_btn_change_Click);
            this.tbe_btn_Change.Click += new System.EventHandler(this.tbe_btn_Change_Click);
            this.itu_btn_Change.Click += new System.EventHandler(this.itu_btn_Change_Click);
            this.ite_btn_Change.Click += new System.EventHandler(this.ite_btn_Change_Click);
            this.imu_btn_Change.Click += new System.EventHandler(this.imu_btn_Change_Click);
            this.ime_btn_Change.Click += new System.EventHandler(this.ime_btn_Change_Click);
            this.exeu_btn_Change.Click += new System.EventHandler(this.exeu_btn_Change_Click);
            this.exee_btn_Change.Click += new System.EventHandler(this.exee_btn_Change_Click);
            this.locku_btn_Change.Click += new System.EventHandler(this.locku_btn_Change_Click);
            this.locke_btn_Change.Click += new System.EventHandler(this.locke_btn_Change_Click);
            this.tru_btn_Change.Click += new System.EventHandler(this.tru_btn_Change_Click);
            this.tre_btn_Change.Click += new System.EventHandler(this.tre_btn_Change_Click);
            this.eleu_btn_Change.Click += new System.EventHandler(this.eleu_btn_Change_Click);
            this.elee_btn_Change.Click += new System.EventHandler(this.elee_btn_Change_Click);
            this.e5u_btn_change.Click += new System.EventHandler(this.e5u_btn_change_Click);
            this.e5e_btn_Change.Click += new System.EventHandler(this.e5e_btn_Change_Click);
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            this.tbu_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tbu_grid_CellFormatting);
            this.tbe_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tbe_grid_CellFormatting);
            this.tbu_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbu_grid_CellDoubleClick);
            this.tbu_grid.SelectionChanged += new System.EventHandler(this.tbu_grid_SelectionChanged);
            this.tbu_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbu_grid_CellClick);
            this.tbe_grid.SelectionChanged += new System.EventHandler(this.tbe_grid_SelectionChanged);
            this.tb_btn_New.Click += new System.EventHandler(this.tb_btn_New_Click);
            this.tb_btn_Save.Click += new System.EventHandler(this.tb_btn_Save_Click);
            this.tb_btn_Del.Click += new System.EventHandler(this.tb_btn_Del_Click);
            this.tbu_btn_New.Click += new System.EventHandler(this.tbu_btn_New_Click);
            this.tbu_btn_Save.Click += new System.EventHandler(this.tbu_btn_Save_Click);
            this.tbu_btn_Del.Click += new System.EventHandler(this.tbu_btn_Del_Click);
            this.tb_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tb_lst_storage_MouseClick);
            this.itu_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.itu_grid_CellFormatting);
            this.ite_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ite_grid_CellFormatting);
            this.itu_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itu_grid_CellDoubleClick);
            this.itu_grid.SelectionChanged += new System.EventHandler(this.itu_grid_SelectionChanged);
            this.ite_grid.SelectionChanged += new System.EventHandler(this.ite_grid_SelectionChanged);
            this.it_btn_New.Click += new System.EventHandler(this.it_btn_New_Click);
            this.it_btn_Save.Click += new System.EventHandler(this.it_btn_Save_Click);
            this.it_btn_Del.Click += new System.EventHandler(this.it_btn_Del_Click);
            this.itu_btn_New.Click += new System.EventHandler(this.itu_btn_New_Click);
            this.itu_btn_Save.Click += new System.EventHandler(this.itu_btn_Save_Click);
            this.itu_btn_Del.Click += new System.EventHandler(this.itu_btn_Del_Click);
            this.it_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.it_lst_storage_MouseClick);
            this.imu_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.imu_grid_CellFormatting);
            this.ime_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ime_grid_CellFormatting);
            this.imu_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.imu_grid_CellDoubleClick);
            this.imu_grid.SelectionChanged += new System.EventHandler(this.imu_grid_SelectionChanged);
            this.ime_grid.SelectionChanged += new System.EventHandler(this.ime_grid_SelectionChanged);
            this.im_btn_New.Click += new System.EventHandler(this.im_btn_New_Click);
            this.im_btn_Save.Click += new System.EventHandler(this.im_btn_Save_Click);
            this.im_btn_Del.Click += new System.EventHandler(this.im_btn_Del_Click);
            this.imu_btn_New.Click += new System.EventHandler(this.imu_btn_New_Click);
            this.imu_btn_Save.Click += new System.EventHandler(this.imu_btn_Save_Click);
            this.imu_btn_Del.Click += new System.EventHandler(this.imu_btn_Del_Click);
            this.im_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.im_lst_storage_MouseClick);
            this.imu_text_no.Leave += new System.EventHandler(this.imu_text_no_Leave);
            this.imu_text_pw.Leave += new System.EventHandler(this.imu_text_pw_Leave);
            this.imu_text_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.imu_text_no_KeyPress);
            this.imu_text_pw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.imu_text_pw_KeyPress);
            this.exeu_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.exeu_grid_CellFormatting);
            this.exee_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.exee_grid_CellFormatting);
            this.exeu_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.exeu_grid_CellDoubleClick);
            this.exeu_grid.SelectionChanged += new System.EventHandler(this.exeu_grid_SelectionChanged);
            this.exee_grid.SelectionChanged += new System.EventHandler(this.exee_grid_SelectionChanged);
            this.exe_btn_New.Click += new System.EventHandler(this.exe_btn_New_Click);
            this.exe_btn_Save.Click += new System.EventHandler(this.exe_btn_Save_Click);
            this.exe_btn_Del.Click += new System.EventHandler(this.exe_btn_Del_Click);
            this.exeu_btn_New.Click += new System.EventHandler(this.exeu_btn_New_Click);
            this.exeu_btn_Save.Click += new System.EventHandler(this.exeu_btn_Save_Click);
            this.exeu_btn_Del.Click += new System.EventHandler(this.exeu_btn_Delete_Click);
            this.exe_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.exe_lst_storage_MouseClick);
            this.exeu_text_no.Leave += new System.EventHandler(this.exeu_text_no_Leave);
            this.exeu_text_pw.Leave += new System.EventHandler(this.exeu_text_pw_Leave);
            this.exeu_text_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.exeu_text_no_KeyPress);
            this.exeu_text_pw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.exeu_text_pw_KeyPress);
            this.locku_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.locku_grid_CellFormatting);
            this.locke_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.locke_grid_CellFormatting);
            this.locku_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.locku_grid_CellDoubleClick);
            this.locku_grid.SelectionChanged += new System.EventHandler(this.locku_grid_SelectionChanged);
            this.locke_grid.SelectionChanged += new System.EventHandler(this.locke_grid_SelectionChanged);
            this.lock_btn_New.Click += new System.EventHandler(this.lock_btn_New_Click);
            this.lock_btn_Save.Click += new System.EventHandler(this.lock_btn_Save_Click);
            this.lock_btn_Del.Click += new System.EventHandler(this.lock_btn_Del_Click);
            this.locku_btn_New.Click += new System.EventHandler(this.locku_btn_New_Click);
            this.locku_btn_Save.Click += new System.EventHandler(this.locku_btn_Save_Click);
            this.locku_btn_Del.Click += new System.EventHandler(this.locku_btn_Del_Click);
            this.lock_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lock_lst_storage_MouseClick);
            this.tru_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tru_grid_CellFormatting);
            this.tre_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tre_grid_CellFormatting);
            this.tru_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tru_grid_CellDoubleClick);
            this.tru_grid.SelectionChanged += new System.EventHandler(this.tru_grid_SelectionChanged);
            this.tre_grid.SelectionChanged += new System.EventHandler(this.tre_grid_SelectionChanged);
            this.tr_btn_New.Click += new System.EventHandler(this.tr_btn_New_Click);
            this.tr_btn_Save.Click += new System.EventHandler(this.tr_btn_Save_Click);
            this.tr_btn_Del.Click += new System.EventHandler(this.tr_btn_Del_Click);
            this.tru_btn_New.Click += new System.EventHandler(this.tru_btn_New_Click);
            this.tru_btn_Save.Click += new System.EventHandler(this.tru_btn_Save_Click);
            this.tru_btn_Del.Click += new System.EventHandler(this.tru_btn_Del_Click);
            this.tr_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tr_lst_storage_MouseClick);
            this.tru_text_Dong.Leave += new System.EventHandler(this.tru_text_Dong_Leave);
            this.tru_text_Dong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tru_text_Dong_KeyPress);
            this.tru_text_Ho.Leave += new System.EventHandler(this.tru_text_Ho_Leave);
            this.tru_text_Ho.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tru_text_Ho_KeyPress);
            this.eleu_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.eleu_grid_CellFormatting);
            this.elee_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.elee_grid_CellFormatting);
            this.eleu_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.eleu_grid_CellDoubleClick);
            this.eleu_grid.SelectionChanged += new System.EventHandler(this.eleu_grid_SelectionChanged);
            this.elee_grid.SelectionChanged += new System.EventHandler(this.elee_grid_SelectionChanged);
            this.ele_btn_New.Click += new System.EventHandler(this.ele_btn_New_Click);
            this.ele_btn_Save.Click += new System.EventHandler(this.ele_btn_Save_Click);
            this.ele_btn_Del.Click += new System.EventHandler(this.ele_btn_Del_Click);
            this.eleu_btn_New.Click += new System.EventHandler(this.eleu_btn_New_Click);
            this.eleu_btn_Save.Click += new System.EventHandler(this.eleu_btn_Save_Click);
            this.eleu_btn_Del.Click += new System.EventHandler(this.eleu_btn_Del_Click);
            this.ele_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ele_lst_storage_MouseClick);
            this.eleu_text_ploor.Leave += new System.EventHandler(this.eleu_text_ploor_Leave);
            this.eleu_text_ploor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eleu_text_ploor_KeyPress);
            this.e5_btn_New.Click += new System.EventHandler(this.e5_btn_New_Click);
            this.e5_btn_Save.Click += new System.EventHandler(this.e5_btn_Save_Click);
            this.e5_btn_Del.Click += new System.EventHandler(this.e5_btn_Del_Click);
            this.e5_lst_storage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.e5_lst_storage_MouseClick);
            this.e5u_btn_New.Click += new System.EventHandler(this.e5u_btn_New_Click);
            this.e5u_btn_Save.Click += new System.EventHandler(this.e5u_btn_Save_Click);
            this.e5u_btn_Del.Click += new System.EventHandler(this.e5u_btn_Del_Click);
            this.e5u_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.e5u_grid_CellClick);
            this.e5u_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.e5u_grid_CellDoubleClick);
            this.e5u_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.e5u_grid_CellFormatting);
            this.e5u_grid.SelectionChanged += new System.EventHandler(this.e5u_grid_SelectionChanged);
            this.e5e_grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.e5e_grid_CellFormatting);
            this.e5e_grid.SelectionChanged += new System.EventHandler(this.e5e_grid_SelectionChanged);
            this.e5u_txt_dong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.e5u_txt_dong_KeyPress);
            this.e5u_txt_dong.Leave += new System.EventHandler(this.e5u_txt_dong_Leave);
            this.e5u_txt_ho.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.e5u_txt_ho_KeyPress);
            this.e5u_txt_ho.Leave += new System.EventHandler(this.e5u_txt_ho_Leave);
            this.tbu_text_Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbu_text_Location_MouseClick);
            this.itu_text_location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.itu_text_location_MouseClick);
            this.imu_text_location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imu_text_location_MouseClick);
            this.exeu_text_location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.exeu_text_location_MouseClick);
            this.locku_text_Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.locku_text_Location_MouseClick);
            this.tru_text_Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tru_text_Location_MouseClick);
            this.eleu_text_Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.eleu_text_Location_MouseClick);
            this.e5u_txt_Location.MouseClick += new System.Windows.Forms.MouseEventHandler(this.e5u_txt_Location_MouseClick);
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.saveCsvToolStripMenuItem.Click += new System.EventHandler(this.saveCsvToolStripMenuItem_Click);
            this.saveTxtToolStripMenuItem.Click += new System.EventHandler(this.saveTxtToolStripMenuItem_Click);
            this.dataBackupToolStripMenuItem.Click += new System.EventHandler(this.dataBackupToolStripMenuItem_Click);
            this.dataRestoreToolStripMenuItem.Click += new System.EventHandler(this.dataRestoreToolStripMenuItem_Click);
            this.usbPort.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usbPort_OnDataRecieved);
            this.Load += new System.EventHandler(this.MainApp_Load);
            this.aPTToolStripMenuItem.Click += new System.EventHandler(this.aPTToolStripMenuItem_Click);
            this.ClientToolStripMenuItem.Click += new System.EventHandler(this.ClientToolStripMenuItem_Click);
            this.tBToolStripMenuItem.Click += new System.EventHandler(this.tBToolStripMenuItem_Click);
            this.mADOCAToolStripMenuItem.Click += new System.EventHandler(this.mADOCAToolStripMenuItem_Click);
            this.pASSCAToolStripMenuItem.Click += new System.EventHandler(this.pASSCAToolStripMenuItem_Click);
            this.ExeToolStripMenuItem.Click += new System.EventHandler(this.ExeToolStripMenuItem_Click);
            this.lOCKITToolStripMenuItem.Click += new System.EventHandler(this.lOCKITToolStripMenuItem_Click);
            this.tOUCHREADER1ToolStripMenuItem.Click += new System.EventHandler(this.tOUCHREADER1ToolStripMenuItem_Click);
            this.eLEVATORToolStripMenuItem.Click += new System.EventHandler(this.eLEVATORToolStripMenuItem_Click);
            this.e5000ToolStripMenuItem.Click += new System.EventHandler(this.e5000ToolStripMenuItem_Click);
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            this.menu_Combo.SelectedIndexChanged += new System.EventHandler(this.menu_Combo_SelectedIndexChanged);
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.conMenu.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.ColumnHeader header_tbSN;
        private System.Windows.Forms.ColumnHeader header_tbSt;
        private System.Windows.Forms.ListView tb_lst_Sn;
        private System.Windows.Forms.ListView tb_lst_storage;
        private System.Windows.Forms.Label tb_lbl_sn;
        private System.Windows.Forms.TextBox tb_text_sn;
        private System.Windows.Forms.Label tb_lbl_location;
        private System.Windows.Forms.TextBox tb_text_location;
        private System.Windows.Forms.Label tb_lbl_cq;
        private System.Windows.Forms.TextBox tb_text_cq;
        private System.Windows.Forms.Label tb_lbl_eq;
        private System.Windows.Forms.TextBox tb_text_eq;
        private System.Windows.Forms.Button tb_btn_New;
        private System.Windows.Forms.Button tb_btn_Save;
        private System.Windows.Forms.Button tb_btn_Del;
        private System.Windows.Forms.SplitContainer tb_split;
        public System.Windows.Forms.DataGridView tbu_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c5;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbuLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c8;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbu_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbuIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbuName;
        private System.Windows.Forms.Label tbu_lbl_Location;
        private System.Windows.Forms.TextBox tbu_text_Location;
        private System.Windows.Forms.Label tbu_lbl_IDM;
        private System.Windows.Forms.TextBox tbu_text_IDM;
        private System.Windows.Forms.Label tbu_lbl_Name;
        private System.Windows.Forms.TextBox tbu_text_Name;
        private System.Windows.Forms.PictureBox tbu_pic;
        private System.Windows.Forms.Button tbu_btn_New;
        private System.Windows.Forms.Button tbu_btn_Save;
        private System.Windows.Forms.Button tbu_btn_Del;
        private System.Windows.Forms.Button tbu_btn_change;
        public System.Windows.Forms.DataGridView tbe_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbe_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbe_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbeIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbe_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbe_grid_c7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_tbeLoc;
        private System.Windows.Forms.Label tbe_lbl_Location;
        private System.Windows.Forms.TextBox tbe_text_Location;
        private System.Windows.Forms.Label tbe_lbl_Time;
        private System.Windows.Forms.TextBox tbe_text_Time;
        private System.Windows.Forms.Label tbe_lbl_IDM;
        private System.Windows.Forms.TextBox tbe_text_IDM;
        private System.Windows.Forms.Label tbe_lbl_Name;
        private System.Windows.Forms.TextBox tbe_text_Name;
        private System.Windows.Forms.PictureBox tbe_pic;
        private System.Windows.Forms.TextBox tbe_text_Serch;
        private System.Windows.Forms.Button tbe_btn_Serch;
        private System.Windows.Forms.CheckBox tbe_chk_serch;
        private System.Windows.Forms.Button tbe_btn_Change;
        private System.Windows.Forms.ColumnHeader header_itSN;
        private System.Windows.Forms.ColumnHeader header_itSt;
        private System.Windows.Forms.ListView it_lst_sn;
        private System.Windows.Forms.ListView it_lst_storage;
        private System.Windows.Forms.Label it_lbl_sn;
        private System.Windows.Forms.TextBox it_text_sn;
        private System.Windows.Forms.Label it_lbl_Location;
        private System.Windows.Forms.TextBox it_text_location;
        private System.Windows.Forms.Label it_lbl_cq;
        private System.Windows.Forms.TextBox it_text_cq;
        private System.Windows.Forms.Label it_lbl_eq;
        private System.Windows.Forms.TextBox it_text_eq;
        private System.Windows.Forms.Button it_btn_New;
        private System.Windows.Forms.Button it_btn_Save;
        private System.Windows.Forms.Button it_btn_Del;
        private System.Windows.Forms.SplitContainer it_split;
        public System.Windows.Forms.DataGridView itu_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_ituID;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c5;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_ituLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c8;
        private System.Windows.Forms.DataGridViewTextBoxColumn itu_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_ituIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_ituName;
        private System.Windows.Forms.Label itu_lbl_location;
        private System.Windows.Forms.TextBox itu_text_location;
        private System.Windows.Forms.Label itu_lbl_IDM;
        private System.Windows.Forms.TextBox itu_text_IDM;
        private System.Windows.Forms.Label itu_lbl_Name;
        private System.Windows.Forms.TextBox itu_text_Name;
        private System.Windows.Forms.PictureBox itu_pic;
        private System.Windows.Forms.Button itu_btn_New;
        private System.Windows.Forms.Button itu_btn_Save;
        private System.Windows.Forms.Button itu_btn_Del;
        private System.Windows.Forms.Button itu_btn_Change;
        public System.Windows.Forms.DataGridView ite_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_iteID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ite_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ite_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_iteTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_iteIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_iteType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ite_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn ite_grid_c7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_iteLoc;
        private System.Windows.Forms.Label ite_lbl_location;
        private System.Windows.Forms.TextBox ite_text_location;
        private System.Windows.Forms.Label ite_lbl_time;
        private System.Windows.Forms.TextBox ite_text_time;
        private System.Windows.Forms.Label ite_lbl_IDM;
        private System.Windows.Forms.TextBox ite_text_IDM;
        private System.Windows.Forms.Label ite_lbl_name;
        private System.Windows.Forms.TextBox ite_text_name;
        private System.Windows.Forms.PictureBox ite_pic;
        private System.Windows.Forms.TextBox ite_text_Serch;
        private System.Windows.Forms.Button ite_btn_Serch;
        private System.Windows.Forms.CheckBox ite_chk_serch;
        private System.Windows.Forms.Button ite_btn_Change;
        private System.Windows.Forms.ColumnHeader header_imSN;
        private System.Windows.Forms.ColumnHeader header_imStorage;
        private System.Windows.Forms.ListView im_lst_sn;
        private System.Windows.Forms.ListView im_lst_storage;
        private System.Windows.Forms.Label im_lbl_sn;
        private System.Windows.Forms.TextBox im_text_sn;
        private System.Windows.Forms.Label im_lbl_Location;
        private System.Windows.Forms.TextBox im_text_location;
        private System.Windows.Forms.Label im_lbl_cq;
        private System.Windows.Forms.TextBox im_text_cq;
        private System.Windows.Forms.Label im_lbl_eq;
        private System.Windows.Forms.TextBox im_text_eq;
        private System.Windows.Forms.Button im_btn_New;
        private System.Windows.Forms.Button im_btn_Save;
        private System.Windows.Forms.Button im_btn_Del;
        private System.Windows.Forms.SplitContainer im_split;
        public System.Windows.Forms.DataGridView imu_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn imu_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn imu_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn imu_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn imu_grid_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn imu_grid_c5;
        private System.Windows.Forms.DataGridViewTextBoxColumn imu_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imuNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imuLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn imu_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imuIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imuName;
        private System.Windows.Forms.Label imu_lbl_location;
        private System.Windows.Forms.TextBox imu_text_location;
        private System.Windows.Forms.Label imu_lbl_IDM;
        private System.Windows.Forms.TextBox imu_text_IDM;
        private System.Windows.Forms.Label imu_lbl_Name;
        private System.Windows.Forms.TextBox imu_text_Name;
        private System.Windows.Forms.Label imu_lbl_no;
        private System.Windows.Forms.TextBox imu_text_no;
        private System.Windows.Forms.Label imu_lbl_pw;
        private System.Windows.Forms.TextBox imu_text_pw;
        private System.Windows.Forms.PictureBox imu_pic;
        private System.Windows.Forms.Button imu_btn_New;
        private System.Windows.Forms.Button imu_btn_Save;
        private System.Windows.Forms.Button imu_btn_Del;
        private System.Windows.Forms.Button imu_btn_Change;
        public System.Windows.Forms.DataGridView ime_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ime_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ime_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ime_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imeIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ime_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_imeLoc;
        private System.Windows.Forms.Label ime_lbl_location;
        private System.Windows.Forms.TextBox ime_text_location;
        private System.Windows.Forms.Label ime_lbl_time;
        private System.Windows.Forms.TextBox ime_text_time;
        private System.Windows.Forms.Label ime_lbl_IDM;
        private System.Windows.Forms.TextBox ime_text_IDM;
        private System.Windows.Forms.Label ime_lbl_name;
        private System.Windows.Forms.TextBox ime_text_name;
        private System.Windows.Forms.Label ime_lbl_no;
        private System.Windows.Forms.TextBox ime_text_no;
        private System.Windows.Forms.PictureBox ime_pic;
        private System.Windows.Forms.TextBox ime_text_Serch;
        private System.Windows.Forms.Button ime_btn_Serch;
        private System.Windows.Forms.CheckBox ime_chk_serch;
        private System.Windows.Forms.Button ime_btn_Change;
        private System.Windows.Forms.ColumnHeader header_exeSN;
        private System.Windows.Forms.ColumnHeader header_exeSt;
        private System.Windows.Forms.ListView exe_lst_sn;
        private System.Windows.Forms.ListView exe_lst_storage;
        private System.Windows.Forms.Label exe_lbl_sn;
        private System.Windows.Forms.TextBox exe_text_sn;
        private System.Windows.Forms.Label exe_lbl_location;
        private System.Windows.Forms.TextBox exe_text_location;
        private System.Windows.Forms.Label exe_lbl_cq;
        private System.Windows.Forms.TextBox exe_text_cq;
        private System.Windows.Forms.Label exe_lbl_eq;
        private System.Windows.Forms.TextBox exe_text_eq;
        private System.Windows.Forms.Button exe_btn_New;
        private System.Windows.Forms.Button exe_btn_Save;
        private System.Windows.Forms.Button exe_btn_Del;
        private System.Windows.Forms.SplitContainer exe_split;
        public System.Windows.Forms.DataGridView exeu_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn exeu_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn exeu_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn exeu_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn exeu_grid_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn exeu_grid_c5;
        private System.Windows.Forms.DataGridViewTextBoxColumn exeu_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeuNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeuLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn exeu_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeuIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeuName;
        private System.Windows.Forms.Label exeu_lbl_location;
        private System.Windows.Forms.TextBox exeu_text_location;
        private System.Windows.Forms.Label exeu_lbl_IDM;
        private System.Windows.Forms.TextBox exeu_text_IDM;
        private System.Windows.Forms.Label exeu_lbl_name;
        private System.Windows.Forms.TextBox exeu_text_name;
        private System.Windows.Forms.Label exeu_lbl_no;
        private System.Windows.Forms.TextBox exeu_text_no;
        private System.Windows.Forms.Label exeu_lbl_pw;
        private System.Windows.Forms.TextBox exeu_text_pw;
        private System.Windows.Forms.PictureBox exeu_pic;
        private System.Windows.Forms.Button exeu_btn_New;
        private System.Windows.Forms.Button exeu_btn_Save;
        private System.Windows.Forms.Button exeu_btn_Del;
        private System.Windows.Forms.Button exeu_btn_Change;
        public System.Windows.Forms.DataGridView exee_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn exee_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn exee_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn exee_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeeIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn exee_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_exeeLoc;
        private System.Windows.Forms.Label exee_lbl_location;
        private System.Windows.Forms.TextBox exee_text_location;
        private System.Windows.Forms.Label exee_lbl_time;
        private System.Windows.Forms.TextBox exee_text_time;
        private System.Windows.Forms.Label exee_lbl_idm;
        private System.Windows.Forms.TextBox exee_text_idm;
        private System.Windows.Forms.Label exee_lbl_name;
        private System.Windows.Forms.TextBox exee_text_name;
        private System.Windows.Forms.Label exee_lbl_no;
        private System.Windows.Forms.TextBox exee_text_no;
        private System.Windows.Forms.PictureBox exee_pic;
        private System.Windows.Forms.TextBox exee_text_Serch;
        private System.Windows.Forms.Button exee_btn_Serch;
        private System.Windows.Forms.CheckBox exee_chk_serch;
        private System.Windows.Forms.Button exee_btn_Change;
        private System.Windows.Forms.ColumnHeader header_lockSN;
        private System.Windows.Forms.ColumnHeader header_lockSt;
        private System.Windows.Forms.ListView lock_lst_sn;
        private System.Windows.Forms.ListView lock_lst_storage;
        private System.Windows.Forms.Label lock_lbl_sn;
        private System.Windows.Forms.TextBox lock_text_sn;
        private System.Windows.Forms.Label lock_lbl_location;
        private System.Windows.Forms.TextBox lock_text_location;
        private System.Windows.Forms.Label lock_lbl_cq;
        private System.Windows.Forms.TextBox lock_text_cq;
        private System.Windows.Forms.Label lock_lbl_mq;
        private System.Windows.Forms.TextBox lock_text_mq;
        private System.Windows.Forms.Label lock_lbl_eq;
        private System.Windows.Forms.TextBox lock_text_eq;
        private System.Windows.Forms.Button lock_btn_New;
        private System.Windows.Forms.Button lock_btn_Save;
        private System.Windows.Forms.Button lock_btn_Del;
        private System.Windows.Forms.SplitContainer lock_split;
        public System.Windows.Forms.DataGridView locku_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn locku_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn locku_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn locku_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn locku_grid_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn locku_grid_c5;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockuType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockuLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn locku_grid_c8;
        private System.Windows.Forms.DataGridViewTextBoxColumn locku_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockuIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockuName;
        private System.Windows.Forms.Label locku_lbl_Location;
        private System.Windows.Forms.TextBox locku_text_Location;
        private System.Windows.Forms.Label locku_lbl_IDM;
        private System.Windows.Forms.TextBox locku_text_IDM;
        private System.Windows.Forms.Label locku_lbl_name;
        private System.Windows.Forms.TextBox locku_text_name;
        private System.Windows.Forms.CheckBox locku_chk_master;
        private System.Windows.Forms.PictureBox locku_pic;
        private System.Windows.Forms.Button locku_btn_New;
        private System.Windows.Forms.Button locku_btn_Save;
        private System.Windows.Forms.Button locku_btn_Del;
        private System.Windows.Forms.Button locku_btn_Change;
        public System.Windows.Forms.DataGridView locke_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn locke_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn locke_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockeIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn locke_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn locke_grid_c7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_lockeLoc;
        private System.Windows.Forms.Label locke_lbl_Location;
        private System.Windows.Forms.TextBox locke_text_Location;
        private System.Windows.Forms.Label locke_lbl_time;
        private System.Windows.Forms.TextBox locke_text_time;
        private System.Windows.Forms.Label locke_lbl_IDM;
        private System.Windows.Forms.TextBox locke_text_IDM;
        private System.Windows.Forms.Label locke_lbl_name;
        private System.Windows.Forms.TextBox locke_text_name;
        private System.Windows.Forms.PictureBox locke_pic;
        private System.Windows.Forms.TextBox locke_text_Serch;
        private System.Windows.Forms.Button locke_btn_Serch;
        private System.Windows.Forms.CheckBox locke_chk_serch;
        private System.Windows.Forms.Button locke_btn_Change;
        private System.Windows.Forms.ColumnHeader header_trSN;
        private System.Windows.Forms.ColumnHeader header_trSt;
        private System.Windows.Forms.ListView tr_lst_sn;
        private System.Windows.Forms.ListView tr_lst_storage;
        private System.Windows.Forms.Label tr_lbl_sn;
        private System.Windows.Forms.TextBox tr_text_sn;
        private System.Windows.Forms.Label tr_lbl_location;
        private System.Windows.Forms.TextBox tr_text_location;
        private System.Windows.Forms.Label tr_lbl_cq;
        private System.Windows.Forms.TextBox tr_text_cq;
        private System.Windows.Forms.Label tr_lbl_eq;
        private System.Windows.Forms.TextBox tr_text_eq;
        private System.Windows.Forms.Button tr_btn_New;
        private System.Windows.Forms.Button tr_btn_Save;
        private System.Windows.Forms.Button tr_btn_Del;
        private System.Windows.Forms.SplitContainer tr_split;
        public System.Windows.Forms.DataGridView tru_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_truID;
        private System.Windows.Forms.DataGridViewTextBoxColumn tru_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tru_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tru_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tru_grid_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_truDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_truRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_truLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn tru_grid_c8;
        private System.Windows.Forms.DataGridViewTextBoxColumn tru_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_truIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_truName;
        private System.Windows.Forms.Label tru_lbl_Location;
        private System.Windows.Forms.TextBox tru_text_Location;
        private System.Windows.Forms.Label tru_lbl_IDM;
        private System.Windows.Forms.TextBox tru_text_IDM;
        private System.Windows.Forms.Label tru_lbl_name;
        private System.Windows.Forms.TextBox tru_text_name;
        private System.Windows.Forms.Label tru_lbl_dongho;
        private System.Windows.Forms.TextBox tru_text_Dong;
        private System.Windows.Forms.TextBox tru_text_Ho;
        private System.Windows.Forms.PictureBox tru_pic;
        private System.Windows.Forms.Button tru_btn_New;
        private System.Windows.Forms.Button tru_btn_Save;
        private System.Windows.Forms.Button tru_btn_Del;
        private System.Windows.Forms.Button tru_btn_Change;
        public System.Windows.Forms.DataGridView tre_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_treID;
        private System.Windows.Forms.DataGridViewTextBoxColumn tre_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tre_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_treTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_treDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_treRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_treIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_treType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_treLoc;
        private System.Windows.Forms.Label tre_lbl_Location;
        private System.Windows.Forms.TextBox tre_text_Location;
        private System.Windows.Forms.Label tre_lbl_time;
        private System.Windows.Forms.TextBox tre_text_time;
        private System.Windows.Forms.Label tre_lbl_IDM;
        private System.Windows.Forms.TextBox tre_text_IDM;
        private System.Windows.Forms.Label tre_lbl_name;
        private System.Windows.Forms.TextBox tre_text_name;
        private System.Windows.Forms.Label tre_lbl_dongho;
        private System.Windows.Forms.TextBox tre_text_dong;
        private System.Windows.Forms.TextBox tre_text_ho;
        private System.Windows.Forms.PictureBox tre_pic;
        private System.Windows.Forms.TextBox tre_text_Serch;
        private System.Windows.Forms.Button tre_btn_Serch;
        private System.Windows.Forms.CheckBox tre_chk_serch;
        private System.Windows.Forms.Button tre_btn_Change;
        private System.Windows.Forms.ColumnHeader header_eleSN;
        private System.Windows.Forms.ColumnHeader header_eleSt;
        private System.Windows.Forms.ListView ele_lst_sn;
        private System.Windows.Forms.ListView ele_lst_storage;
        private System.Windows.Forms.Label ele_lbl_sn;
        private System.Windows.Forms.TextBox ele_text_sn;
        private System.Windows.Forms.Label ele_lbl_Location;
        private System.Windows.Forms.TextBox ele_text_Location;
        private System.Windows.Forms.Label ele_lbl_cq;
        private System.Windows.Forms.TextBox ele_text_cq;
        private System.Windows.Forms.Label ele_lbl_mq;
        private System.Windows.Forms.TextBox ele_text_mq;
        private System.Windows.Forms.Label ele_lbl_eq;
        private System.Windows.Forms.TextBox ele_text_eq;
        private System.Windows.Forms.Button ele_btn_New;
        private System.Windows.Forms.Button ele_btn_Save;
        private System.Windows.Forms.Button ele_btn_Del;
        private System.Windows.Forms.SplitContainer ele_split;
        public System.Windows.Forms.DataGridView eleu_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn eleu_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn eleu_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn eleu_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn eleu_grid_c4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleuDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleuLoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleuType;
        private System.Windows.Forms.DataGridViewTextBoxColumn eleu_grid_c8;
        private System.Windows.Forms.DataGridViewTextBoxColumn eleu_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleuIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleuName;
        private System.Windows.Forms.Label eleu_lbl_Location;
        private System.Windows.Forms.TextBox eleu_text_Location;
        private System.Windows.Forms.Label eleu_lbl_IDM;
        private System.Windows.Forms.TextBox eleu_text_IDM;
        private System.Windows.Forms.Label eleu_lbl_name;
        private System.Windows.Forms.TextBox eleu_text_name;
        private System.Windows.Forms.Label eleu_lbl_ploor;
        private System.Windows.Forms.TextBox eleu_text_ploor;
        private System.Windows.Forms.CheckBox eleu_chk_master;
        private System.Windows.Forms.PictureBox eleu_pic;
        private System.Windows.Forms.Button eleu_btn_New;
        private System.Windows.Forms.Button eleu_btn_Save;
        private System.Windows.Forms.Button eleu_btn_Del;
        private System.Windows.Forms.Button eleu_btn_Change;
        public System.Windows.Forms.DataGridView elee_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn elee_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn elee_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleeDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleeIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn elee_grid_c7;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_eleeLoc;
        private System.Windows.Forms.Label elee_lbl_Location;
        private System.Windows.Forms.TextBox elee_text_Location;
        private System.Windows.Forms.Label elee_lbl_time;
        private System.Windows.Forms.TextBox elee_text_time;
        private System.Windows.Forms.Label elee_lbl_IDM;
        private System.Windows.Forms.TextBox elee_text_Idm;
        private System.Windows.Forms.Label elee_lbl_name;
        private System.Windows.Forms.TextBox elee_text_name;
        private System.Windows.Forms.Label elee_lbl_ploor;
        private System.Windows.Forms.TextBox elee_text_ploor;
        private System.Windows.Forms.PictureBox elee_pic;
        private System.Windows.Forms.TextBox elee_text_Serch;
        private System.Windows.Forms.Button elee_btn_Serch;
        private System.Windows.Forms.CheckBox elee_chk_serch;
        private System.Windows.Forms.Button elee_btn_Change;
        private System.Windows.Forms.ColumnHeader header_e5Sn;
        private System.Windows.Forms.ColumnHeader header_e5St;
        private System.Windows.Forms.ListView e5_lst_Sn;
        private System.Windows.Forms.ListView e5_lst_storage;
        private System.Windows.Forms.Label e5_lbl_sn;
        private System.Windows.Forms.TextBox e5_txt_sn;
        private System.Windows.Forms.Label e5_lbl_location;
        private System.Windows.Forms.TextBox e5_txt_location;
        private System.Windows.Forms.Label e5_lbl_cq;
        private System.Windows.Forms.TextBox e5_txt_cq;
        private System.Windows.Forms.Label e5_lbl_eq;
        private System.Windows.Forms.TextBox e5_txt_eq;
        private System.Windows.Forms.Button e5_btn_New;
        private System.Windows.Forms.Button e5_btn_Save;
        private System.Windows.Forms.Button e5_btn_Del;
        private System.Windows.Forms.SplitContainer e5_split;
        public System.Windows.Forms.DataGridView e5u_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5uID;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5u_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5u_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5u_grid_c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5uDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5uHo;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5u_grid_c6;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5u_grid_c7;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5u_grid_c8;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5u_grid_c9;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5uIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5uName;
        private System.Windows.Forms.Label e5u_lbl_Location;
        private System.Windows.Forms.TextBox e5u_txt_Location;
        private System.Windows.Forms.Label e5u_lbl_IDM;
        private System.Windows.Forms.TextBox e5u_txt_IDM;
        private System.Windows.Forms.Label e5u_lbl_Name;
        private System.Windows.Forms.TextBox e5u_txt_Name;
        private System.Windows.Forms.Label e5u_lbl_dongho;
        private System.Windows.Forms.TextBox e5u_txt_dong;
        private System.Windows.Forms.TextBox e5u_txt_ho;
        private System.Windows.Forms.PictureBox e5u_pic;
        private System.Windows.Forms.Button e5u_btn_New;
        private System.Windows.Forms.Button e5u_btn_Save;
        private System.Windows.Forms.Button e5u_btn_Del;
        private System.Windows.Forms.Button e5u_btn_change;
        public System.Windows.Forms.DataGridView e5e_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5eID;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5e_grid_c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn e5e_grid_c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5eTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5eDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5eHo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5eIDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5eType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gHeader_e5eLoc;
        private System.Windows.Forms.Label e5e_lbl_Location;
        private System.Windows.Forms.TextBox e5e_txt_Location;
        private System.Windows.Forms.Label e5e_lbl_Time;
        private System.Windows.Forms.TextBox e5e_txt_Time;
        private System.Windows.Forms.Label e5e_lbl_IDM;
        private System.Windows.Forms.TextBox e5e_txt_IDM;
        private System.Windows.Forms.Label e5e_lbl_Name;
        private System.Windows.Forms.TextBox e5e_txt_Name;
        private System.Windows.Forms.Label e5e_lbl_dongho;
        private System.Windows.Forms.TextBox e5e_txt_dong;
        private System.Windows.Forms.TextBox e5e_txt_ho;
        private System.Windows.Forms.PictureBox e5e_pic;
        private System.Windows.Forms.TextBox e5e_txt_Serch;
        private System.Windows.Forms.Button e5e_btn_Serch;
        private System.Windows.Forms.CheckBox e5e_chk_serch;
        private System.Windows.Forms.Button e5e_btn_Change;
        private System.Windows.Forms.Label set_label_Set;
        private System.Windows.Forms.GroupBox set_group_Pass;
        private System.Windows.Forms.Label set_label_pass;
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.Label set_label_newpass;
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.Label set_label_repass;
        private System.Windows.Forms.TextBox t3;
        private System.Windows.Forms.Button set_btn_acceptPw;
        private System.Windows.Forms.Label notice_label;
        private System.Windows.Forms.Label notice_lbl_contents;
        private System.Windows.Forms.PictureBox no_tbPic;
        private System.Windows.Forms.LinkLabel no_tbLink;
        private System.Windows.Forms.PictureBox no_itPic;
        private System.Windows.Forms.LinkLabel no_itLink;
        private System.Windows.Forms.PictureBox no_imPic;
        private System.Windows.Forms.LinkLabel no_imLink;
        private System.Windows.Forms.PictureBox no_exePic;
        private System.Windows.Forms.LinkLabel no_exeLink;
        private System.Windows.Forms.PictureBox no_lockPic;
        private System.Windows.Forms.LinkLabel no_lockLink;
        private System.Windows.Forms.PictureBox no_trPic;
        private System.Windows.Forms.LinkLabel no_trLink;
        private System.Windows.Forms.PictureBox no_elePic;
        private System.Windows.Forms.LinkLabel no_eleLink;
        private System.Windows.Forms.PictureBox no_e5Pic;
        private System.Windows.Forms.LinkLabel no_e5Link;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTxtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataRestoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aPTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mADOCAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pASSCAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lOCKITToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tOUCHREADER1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eLEVATORToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem e5000ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox menu_Combo;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip conMenu;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderDlg;
        private System.Windows.Forms.OpenFileDialog OpenDBdlg;
        private UsbLibrary.UsbHidPort usbPort;
        private System.Windows.Forms.TabControl tabControl1;
    }
}
