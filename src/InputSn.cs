using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class InputSn : Form
    {
        private MainApp main;

        /// <summary>
        /// 入力された機器のシリアル番号です。
        /// </summary>
        public string text = "";

        public InputSn(MainApp m, string s)
        {
            InitializeComponent();
            main = m;
            lbl_sn.Text = main.sLang[31];
            btn_ok.Text = main.sLang[70];
            btn_cancel.Text = main.sLang[71];
            // s only prefills the box. OK still trims it and refuses it if blank.
            text_sn.Text = s;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // An empty serial would be stored as a device, so it is refused.
            if (text_sn.Text.Trim().Length < 1)
            {
                MessageBox.Show(main.pLang[31]);
                text_sn.Focus();
                return;
            }
            // text is written only after the check passes, so after Cancel it keeps its initial
            // value.
            text = text_sn.Text.Trim();
            // Success is reported as Yes, as in the other input dialogs.
            DialogResult = DialogResult.Yes;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
