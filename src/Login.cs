using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class Login : Form
    {
        private MainApp main;

        /// <summary>
        /// 起動時のパスワード確認です。正しいときだけ DialogResult.Yes を返します。
        /// </summary>
        public Login(MainApp m)
        {
            InitializeComponent();
            main = m;
            this.Text = main.sLang[0];
            lbl_pw.Text = main.sLang[69];
            btn_ok.Text = main.sLang[70];
            btn_cancel.Text = main.sLang[71];
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The password is kept upper-case, as set_btn_acceptPw_Click stores it.
            ADataDataSet.accountRow row = main.mDB.aGetPassOne();
            // With no account row or an empty entry the login always fails, so an empty stored
            // password can never be matched. Only the typed text is upper-cased; aPW is compared
            // as stored.
            if (row != null && text_pw.Text.Length > 0 && text_pw.Text.ToUpper() == row.aPW)
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            MessageBox.Show(main.pLang[1]);
            // Selecting the rejected text lets the next attempt overwrite it.
            text_pw.SelectAll();
            text_pw.Focus();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
