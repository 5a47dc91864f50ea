/*
 * Lets users be listed, added, edited and deleted, each with a PNG photo stored beside the
 * executable as image\<IDM>p.png. Every change reloads the grid from main.mDB.GetUser() through
 * gridView, which also hands the sorted copy to main.uinfoDT. Two fields carry the selection:
 * selNo holds the selected uID, where 0 makes Save add instead of edit, and nowUno holds the
 * clicked grid row index that Delete reads. A chosen photo stays only in pictureBox1 and
 * text_picPath until SavePic writes it during Save. IDM entry goes through the InputIDM dialog
 * while main.usbStatus is switched to usbInMapping; otherwise the flag stays usbOutMapping, and
 * DT_Funtion1 then selects the matching row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using UsbLibrary;

namespace DataManager
{
    public partial class ManageUser : Form
    {
        /// <summary>
        /// Supplies the database (mDB), the language tables (pLang, sLang), the shared usbStatus
        /// flag and uinfoDT.
        /// </summary>
        private MainApp main;
        private InputIDM idmDlg;
        /// <summary>
        /// uID of the user whose fields are shown. A value of 0 means a new user, so btn_Save_Click
        /// adds a row instead of editing one.
        /// </summary>
        private int selNo;

        // 현재 선택 중인 사용자 정보 저장
        private int nowUno = -1;

        /// <summary>
        /// Leaves main and idmDlg null, yet Load and most handlers read them, so a working form
        /// needs the MainApp constructor.
        /// </summary>
        public ManageUser()
        {
            InitializeComponent();
        }

        // 생성자
        public ManageUser(MainApp m)
        {
            InitializeComponent();
            main = m;
            idmDlg = new InputIDM(m);
        }

        // 새 사용자 추가
        private void UserAdd()
        {
            // The freshly read table only serves as a container; after AddUsersRow, Update writes
            // just this added row as an insert.
            SBDataDataSet.UsersDataTable userDT = main.mDB.GetUser();
            SBDataDataSet.UsersRow newRow = userDT.NewUsersRow();
            // IDM must be non-empty and unused, and both checks run before anything is written.
            if (text_IDM.Text.Length < 1)
            {
                MessageBox.Show(main.pLang[42]);
                text_IDM.Focus();
                return;
            }
            if (main.mDB.GetUser(text_IDM.Text) != null)
            {
                MessageBox.Show(main.pLang[43]);
                text_IDM.Focus();
                return;
            }
            newRow.uIDM = text_IDM.Text;
            newRow.uMail = text_eMail.Text;
            newRow.uName = text_name.Text;
            newRow.uNameChn = text_nameChn.Text;
            newRow.uTel = text_Tel.Text;

            SBDataDataSetTableAdapters.UsersTableAdapter uTA = new SBDataDataSetTableAdapters.UsersTableAdapter();
            userDT.AddUsersRow(newRow);
            uTA.Update(userDT);
            // The photo path was already fixed from the IDM when the file was chosen, so it is
            // saved only after the row exists.
            SavePic();

            // The row is read back by IDM to learn the uID the database assigned. Storing it in
            // selNo lets gridView reselect the row and makes the next Save edit it instead of
            // adding a duplicate.
            newRow = main.mDB.GetUser(text_IDM.Text);
            selNo = (int)newRow.uID;
            userDT.Dispose();
            uTA.Dispose();
            DataTable dt = main.mDB.GetUser();
            gridView(dt);

            // IDM names the photo file, so it is locked once the user exists.
            text_IDM.Enabled = false;
        }

        // 사용자 정보 수정
        private void UserEdit()
        {
            // Only the four text fields are overwritten; uIDM stays unchanged, so the photo file
            // name stays valid.
            SBDataDataSet.UsersRow newRow = main.mDB.GetUserOne(selNo);
            newRow.uMail = text_eMail.Text;
            newRow.uName = text_name.Text;
            newRow.uNameChn = text_nameChn.Text;
            newRow.uTel = text_Tel.Text;
            SBDataDataSetTableAdapters.UsersTableAdapter uTA = new SBDataDataSetTableAdapters.UsersTableAdapter();
            SavePic();
            uTA.Update(newRow);
            uTA.Dispose();
            DataTable dt = main.mDB.GetUser();
            gridView(dt);
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            text_IDM.Enabled = true;
            text_eMail.Text = "";
            text_IDM.Text = "";
            text_name.Text = "";
            text_nameChn.Text = "";
            text_Tel.Text = "";
            selNo = 0;
            nowUno = -1;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (selNo == 0)
            {
                UserAdd();
            }
            else
            {
                UserEdit();
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if(grid_User.Rows.Count == 0)
            {
                return;
            }
            // nowUno is a grid row index, not a uID, and -1 means no row has been clicked since
            // New or the last delete.
            if (nowUno >= 0 && DialogResult.Yes == MessageBox.Show(main.pLang[44] + " \r\n " + main.pLang[45], main.pLang[5], MessageBoxButtons.YesNo))
            {
                selNo = 0;
                int uid = Convert.ToInt32(grid_User.Rows[nowUno].Cells[0].Value);
                SBDataDataSet.UsersRow nowRow = main.mDB.GetUserOne(uid);
                // Link rows for this uID are removed in an explicit begin/commit on the adapter's
                // own connection before the Users row itself.
                SBDataDataSetTableAdapters.UserLinkLockTableAdapter uTA = new SBDataDataSetTableAdapters.UserLinkLockTableAdapter();
                uTA.Connection.Open();
                System.Data.SQLite.SQLiteCommand mCmd = new System.Data.SQLite.SQLiteCommand("begin", uTA.Connection);
                mCmd.ExecuteNonQuery();
                mCmd.CommandText = "delete from UserLinkLock where uID == @uID";
                mCmd.Parameters.AddWithValue("@uID", nowRow.uID);
                mCmd.ExecuteNonQuery();
                mCmd.Parameters.Clear();
                mCmd.CommandText = "commit";
                mCmd.ExecuteNonQuery();
                uTA.Connection.Close();

                // Delete only marks the row; Update then issues the DELETE. DeletePic still finds
                // the photo because text_IDM holds this user's IDM from the row click.
                nowRow.Delete();
                SBDataDataSetTableAdapters.UsersTableAdapter uA = new SBDataDataSetTableAdapters.UsersTableAdapter();
                uA.Update(nowRow);
                uA.Dispose();
                DeletePic();
                DataTable dt = main.mDB.GetUser();
                gridView(dt);
                // After the grid reloads no row is shown, so delete waits for the next click.
                nowUno = -1;
            }
        }

        // 사용자 폼 로딩
        private void ManageUser_Load(object sender, EventArgs e)
        {
            // Captions come from main.sLang by index, replacing the designer's default texts.
            this.Text = main.sLang[12];
            btn_Delete.Text = main.sLang[44];
            btn_New.Text = main.sLang[42];
            btn_Save.Text = main.sLang[43];
            gHeader_IDM.HeaderText = main.sLang[39];
            gHeader_name.HeaderText = main.sLang[40];
            gHeader_nameChn.HeaderText = main.sLang[66];
            label_eMail.Text = main.sLang[67];
            label_IDM.Text = main.sLang[39];
            label_name.Text = main.sLang[40];
            label_nameChn.Text = main.sLang[66];
            label_Tel.Text = main.sLang[68];

            UserListInit();
        }

        // 사용자 리스트 그리드 만들기
        public void UserListInit() {
            DataTable dt = main.mDB.GetUser();
            gridView(dt);
        }

        // 사용자 그리드 뷰
        public void gridView(DataTable dt) {
            // Ticks are 100 ns units, so dividing by 1e7 gives seconds; for example 2,500,000
            // ticks prints 0.25.
            long tick, tick2;
            DateTime dt1 = DateTime.Now;
            tick = dt1.Ticks;

            // The sorted view is copied into a new table and bound, so grid row i is dtClone row i
            // in uID order. main.uinfoDT then shares that same copy.
            dt.DefaultView.Sort = "uID asc";
            DataTable dtClone = dt.DefaultView.ToTable();  // DataView를 DataTable(strGridData)에 복사
            grid_User.DataSource = dtClone;
            
            main.uinfoDT = dtClone;
            tick2 = DateTime.Now.Ticks;
            Console.WriteLine("USER 바인딩 :{0} sec", (tick2 - tick) / 1e7);

            int rows = grid_User.Rows.Count;
            // Column 0 is the hidden uID. CurrentCell goes to column 1 because WinForms refuses an
            // invisible current cell.
            if (selNo != 0)
            {
                for (int i = 0; i < rows; i++)
                {
                    if (Convert.ToInt32(grid_User.Rows[i].Cells[0].Value) == selNo)
                    {
                        grid_User.Rows[i].Selected = true;
                        grid_User.CurrentCell = grid_User.Rows[i].Cells[1];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same lookup as in gridView but for a caller's uID; 0 or no match leaves the selection as
        /// it is.
        /// </summary>
        public void SelectUser(int uid)
        {
            int rows = grid_User.Rows.Count;

            if (uid != 0)
            {
                for (int i = 0; i < rows; i++)
                {
                    if (Convert.ToInt32(grid_User.Rows[i].Cells[0].Value) == uid)
                    {
                        grid_User.Rows[i].Selected = true;
                        grid_User.CurrentCell = grid_User.Rows[i].Cells[1];
                        break;
                    }
                }
            }
        }

        // 지문 입력 후 사용자 선택(필터링)
        public void DT_Funtion1(string idm)
        {
            // In usbOutMapping the IDM is compared exactly with column 3 (uIDM), and the first
            // match is selected.
            if (main.usbStatus == (int)enUsb.usbOutMapping)
            {
                int rows = grid_User.Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    if (grid_User.Rows[i].Cells[3].Value.ToString() == idm)
                    {
                        grid_User.Rows[i].Selected = true;
                        grid_User.CurrentCell = grid_User.Rows[i].Cells[1];
                        break;
                    }
                }
            }
            else
            {
                idmDlg.DT_Funtion2(idm);  // usbStatus == 2일 때는 입력한 IDM 값 idmDlg로 전달
            }
        }

        // 그리드에서 사용자 선택 되었나?
        private void grid_User_SelectionChanged(object sender, EventArgs e)
        {            
        }

        // 사진 저장하기
        private void SavePic()
        {
            // An empty path means no new photo was chosen since the last row click, so nothing is
            // written.
            if(text_picPath.Text != "")
            {
                string npath = text_picPath.Text;
                if (System.IO.File.Exists(npath))
                    System.IO.File.Delete(npath);
                // Saved through a FileStream so that the path is resolved like every other file
                // path of the program (under Mono, GDI+ would take the backslashes literally).
                using (FileStream fs = new FileStream(npath, FileMode.Create))
                {
                    pictureBox1.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
        }

        // 사진 삭제하기
        private void DeletePic()
        {
            // Built the same way as in openPictureDlg_FileOk; for example, IDM A1 gives
            // StartupPath\image\A1p.png.
            string path = Application.StartupPath + "\\image\\";
            string idm = text_IDM.Text;
            string picPath = path + idm + "p.png";

            if (System.IO.File.Exists(picPath))
                System.IO.File.Delete(picPath);

            pictureBox1.Image = null;
        }

        // 사진 박스 클릭했을 때 이미지 파일 열기
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The photo file name is derived from the IDM, so a picture can only be picked once an
            // IDM is present.
            if (text_IDM.Text.Length > 0)
            {
                openPictureDlg.Filter = main.sLang[79] + " | *.jpg;*.png;*.bmp;*.gif";
                openPictureDlg.ShowDialog();
            }
        }

        // 이미지 파일 오픈 다이얼로그에서 OK 클릭시
        private void openPictureDlg_FileOk(object sender, CancelEventArgs e)
        {
            // The image folder is created if needed, but the file itself is written only later, by
            // SavePic.
            string picPath = openPictureDlg.FileName;
            System.Drawing.Image img = pic_CreateThumnail(picPath);
            string path = Application.StartupPath + "\\image\\";
            if(!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            string mPath = path + text_IDM.Text + "p.png";
            text_picPath.Text = mPath;
            pictureBox1.Image = img;
        }


        // 사진 썸네일 만들기
        private static System.Drawing.Image pic_CreateThumnail(string path)
        {
            System.Drawing.Image Img = System.Drawing.Image.FromFile(path);
            // The thumbnail is 103x123 and is stretched into the 128x154 box. The required abort
            // callback is pic_dummy, and the source is disposed because the thumbnail is a
            // separate image.
            System.Drawing.Image thumbNail = Img.GetThumbnailImage(103, 123, pic_dummy, System.IntPtr.Zero);
            Img.Dispose();

            return thumbNail;
        }
        private static bool pic_dummy()
        {
            return false;
        }

        // 이미지 불러오기
        private void PictureSet(string path) {
            // Any failure to open the user's photo falls back to noimage.png in the same folder;
            // if that file is also missing, the exception propagates.
            System.IO.FileStream fs;
            string ipath = Application.StartupPath + "\\image\\";
            string fpath = ipath + path;
            try
            {
                fs = new System.IO.FileStream(fpath, FileMode.Open);
            }
            catch
            {
                fs = new System.IO.FileStream(ipath + "noimage.png", FileMode.Open);
            }
            
            // A bitmap read from a stream needs that stream while it is drawn, so a copy is shown
            // and the file is closed, so that SavePic or DeletePic can later replace or delete it.
            using (fs)
            using (Bitmap bmp = new Bitmap(fs))
            {
                pictureBox1.Image = new Bitmap(bmp);
            }
        }

        private void ManageUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user only minimises the form and cancels the close, so the same
            // instance, its idmDlg and its field state live on for reuse.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }

        private void text_IDM_MouseDown(object sender, MouseEventArgs e)
        {
            // While the dialog is open, usbInMapping makes DT_Funtion1 forward IDMs to idmDlg.
            // Only a Yes result copies the IDM, and the flag is restored afterwards.
            main.usbStatus = (int)enUsb.usbInMapping;
            idmDlg.setIDM();            
            
            if (DialogResult.Yes == idmDlg.ShowDialog())
            {
                text_IDM.Text = idmDlg.idm;
            }
            text_eMail.Focus();
			main.usbStatus = (int)enUsb.usbOutMapping;
        }


        private void ManageUser_Activated(object sender, EventArgs e)
        {
            // Returning to this form puts IDM input back into grid-selection mode.
            main.usbStatus = (int)enUsb.usbOutMapping;
        }

        private void ManageUser_Deactivate(object sender, EventArgs e)
        {
        }

        private void grid_User_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grid_User_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With MultiSelect off and FullRowSelect on, at most one row matches. Cells 1, 2, 3, 5
            // and 6 are uName, uNameChn, uIDM, uTel and uMail, in the designer's column order.
            int rows = grid_User.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                if (grid_User.Rows[i].Selected)
                {
                    nowUno = i;
                    selNo = Convert.ToInt32(grid_User.Rows[i].Cells[0].Value);
                    text_eMail.Text = grid_User.Rows[i].Cells[6].Value.ToString();
                    text_IDM.Text = grid_User.Rows[i].Cells[3].Value.ToString();
                    text_name.Text = grid_User.Rows[i].Cells[1].Value.ToString();
                    text_nameChn.Text = grid_User.Rows[i].Cells[2].Value.ToString();
                    text_Tel.Text = grid_User.Rows[i].Cells[5].Value.ToString();
                    PictureSet(text_IDM.Text + "p.png");
                    // Cleared after PictureSet so that displaying the stored photo does not mark
                    // it for rewriting on the next Save.
                    text_picPath.Text = "";
                    text_IDM.Enabled = false;
                }
            }
        }
    }
}
