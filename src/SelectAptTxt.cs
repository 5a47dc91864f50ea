/*
 * Fills a drop-down list with the aName of each row returned by main.mDB.GetApt. OK with an entry
 * selected stores that name in aptName and closes with DialogResult.OK, while OK with nothing
 * selected shows a message and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace DataManager
{
    public partial class SelectAptTxt : Form
    {
        private MainApp main;

        /// <summary>
        /// 選ばれた団地の名前 (Apt.aName) です。
        /// </summary>
        public string aptName = "";

        public SelectAptTxt(MainApp m)
        {
            InitializeComponent();
            main = m;
            this.Text = main.sLang[5];
            btn_ok.Text = main.sLang[70];
            btn_cancel.Text = main.sLang[71];
            foreach (SBDataDataSet.AptRow apt in main.mDB.GetApt())
            {
                // Items are plain name strings, so two rows with the same aName cannot be told
                // apart here.
                combo_Apt.Items.Add(apt.aName);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (combo_Apt.SelectedIndex < 0)
            {
                MessageBox.Show(main.sLang[(int)LangIndex.non_aptS]);
                return;
            }
            aptName = combo_Apt.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
