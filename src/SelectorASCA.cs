/*
 * A device-type choice dialog whose two buttons each store a one-letter code in the public chk
 * field and set DialogResult.Yes; any other close leaves chk at "N".
 */
using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class SelectorASCA : Form
    {
        /// <summary>
        /// 返却用のフラグです。
        /// </summary>
        public string chk = "N";

        /// <summary>
        /// コンストラクター
        /// </summary>
        public SelectorASCA()
        {
            InitializeComponent();
        }

        private void btn_it_Click(object sender, EventArgs e)
        {
            this.chk = "I";
            // Setting DialogResult closes the form when it was opened with ShowDialog, so callers
            // should read chk afterwards.
            DialogResult = DialogResult.Yes;
        }

        private void btn_asca_Click(object sender, EventArgs e)
        {
            this.chk = "A";
            DialogResult = DialogResult.Yes;
        }
    }
}
