using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class InputIDM : Form
    {
        private MainApp main;

        /// <summary>
        /// 入力または読取りされたカード ID です。
        /// </summary>
        public string idm = "";

        public InputIDM(MainApp m)
        {
            InitializeComponent();
            main = m;
        }

        /// <summary>
        /// Clears the dialog before each show; ManageUser makes it once and shows it many times.
        /// </summary>
        public void setIDM()
        {
            idm = "";
            text_idm.Text = "";
            this.Text = main.sLang[39];
            lbl_msg.Text = main.sLang[76];
            lbl_idm.Text = main.sLang[39];
            btn_ok.Text = main.sLang[70];
            btn_cancel.Text = main.sLang[71];
        }

        /// <summary>
        /// A card ID read by the USB reader while the dialog is open.
        /// </summary>
        public void DT_Funtion2(string idm)
        {
            text_idm.Text = idm;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (text_idm.Text.Trim().Length < 1)
            {
                MessageBox.Show(main.pLang[42]);
                text_idm.Focus();
                return;
            }
            idm = text_idm.Text.Trim();
            DialogResult = DialogResult.Yes;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
