/*
 * About box whose labels are filled at construction from the application's product name and
 * version, so version 1.0.0 shows as "Version 1.0.0"; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class SoftwareInfomation : Form
    {
        /// <summary>
        /// プログラム名とバージョンを表示します。
        /// </summary>
        public SoftwareInfomation()
        {
            InitializeComponent();
            lbl_name.Text = Application.ProductName;
            lbl_version.Text = "Version " + Application.ProductVersion;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
