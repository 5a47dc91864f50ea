/*
 * Offers two buttons that set tSelect to 1 or 2 and close the dialog with DialogResult.Yes.
 * Closing it any other way leaves tSelect at 0, so callers can test either tSelect or
 * DialogResult.
 */
using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class SelectTxt : Form
    {
        /// <summary>
        /// 1 は団地全体、2 は表示中の機器です。選ばずに閉じると 0 のままです。
        /// </summary>
        public int tSelect = 0;

        public SelectTxt(MainApp m)
        {
            InitializeComponent();
            this.Text = m.sLang[5];
            label1.Text = m.sLang[77];
            btn_apt.Text = m.sLang[74];
            btn_dis.Text = m.sLang[75];
        }

        private void btn_apt_Click(object sender, EventArgs e)
        {
            tSelect = 1;
            DialogResult = DialogResult.Yes;
        }

        private void btn_dis_Click(object sender, EventArgs e)
        {
            tSelect = 2;
            DialogResult = DialogResult.Yes;
        }
    }
}
