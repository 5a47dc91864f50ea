/*
 * Builds a printable report of one lock's grid data, previewed on screen. On load it reads a lock
 * ID and two selectors from main.wInfo. The selectors choose one of sixteen DataSet methods: one
 * per CommandText device table, times two variants picked by workDis 0 or 1. That method stores
 * the building name and serial number in prn_Subject, flattens the matching grid of main row by
 * row into prn_Contents, opens the modal preview on pDoc and closes the form once the preview is
 * dismissed. While the preview renders, pDoc_PrintPage sends each page to the matching Draw
 * method. That method lays out a title block on page one, column headers and 15-unit rows, and
 * stops a page once its y position passes 1050. The fields conCnt, curPage and finalPage carry
 * progress from one PrintPage call to the next, so pages must be drawn in order, starting from a
 * BeginPrint.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Linq;

namespace DataManager
{
    public partial class ManagePrint : Form
    {
        /// <summary>
        /// Number of pages the current pass is known to need. It starts at 1, and a Draw method
        /// adds one each time a page runs out of room. After drawing, pDoc_PrintPage compares it
        /// with curPage to set HasMorePages, and sets it back to 1 after the last page. That reset
        /// lets a second pass, such as printing from the preview after it has rendered, count from
        /// scratch.
        /// </summary>
        private int finalPage = 1;
        /// <summary>
        /// 1-based number of the page being drawn. The Draw methods print it in the footer as -n-
        /// and use it to choose between the full page-one header and the short continuation header.
        /// BeginPrint resets it to 1 and pDoc_PrintPage advances it.
        /// </summary>
        private int curPage = 1;
        /// <summary>
        /// Owning window that supplies everything this form reads: mDB for the lock and building
        /// rows, sLang for the localized labels, wInfo for the selection, and the grids whose rows
        /// are printed. Every DataSet and Draw method dereferences it.
        /// </summary>
        private MainApp main;
        /// <summary>
        /// Set from main.wInfo.workType and matched against the CommandText table constants. It
        /// picks which device's DataSet method runs in CardSelect or EventSelect, and which Draw
        /// method runs in pDoc_PrintPage.
        /// </summary>
        private int workLock;
        /// <summary>
        /// Lock whose row, building and user links each DataSet method looks up through main.mDB.
        /// </summary>
        private int LockID;
        /// <summary>
        /// Set from main.wInfo.workDis. WorkSelect treats 0 as the *_c variant and 1 as the *_e
        /// variant. pDoc_PrintPage sends 0 to the *_cDraw methods and any other value to the
        /// *_eDraw methods.
        /// </summary>
        private int workType;
        /// <summary>
        /// Timestamp string that initWork builds from the clock at load time.
        /// </summary>
        private String nowDate;
        /// <summary>
        /// Largest font, used only for the page-one title prn_Subject[0]. The three fonts are
        /// fields, so every page of every pass reuses the same instances. The Draw methods create
        /// and dispose only their pens and string formats.
        /// </summary>
        private Font m_MainFont = new Font("MS Gothic", 21, FontStyle.Bold);
        /// <summary>
        /// Font for the device line, serial number, building line, count line, column headers and
        /// section captions.
        /// </summary>
        private Font m_SubFont = new Font("MS Mincho", 10, FontStyle.Bold);
        /// <summary>
        /// Font for the data cells and for the -n- page numbers in the footers.
        /// </summary>
        private Font m_SmallFont = new Font("MS Gothic", 9, FontStyle.Regular);
        /// <summary>
        /// Seven header strings that every DataSet method fills in the same slot order. Slot [0] is
        /// the title and [1] the device literal. Slots [2] and [3], a label and the building name,
        /// are drawn together at the left margin. Slot [4] is the serial number, drawn centered.
        /// Slots [5] and [6], a label and the row count, are drawn right-aligned together.
        /// </summary>
        private string[] prn_Subject;
        /// <summary>
        /// Grid cells flattened in row-major order, with a fixed number of entries per grid row
        /// (three to six, depending on device and variant). The Draw methods read them strictly in
        /// order through conCnt. Any entry equal to ^Line^ starts a captioned section instead of a
        /// row.
        /// </summary>
        private string[] prn_Contents;
        /// <summary>
        /// Cursor into prn_Contents shared by the DataSet and Draw methods. A DataSet method uses
        /// it as its write index and leaves it at the array length. Each Draw method resets it to 0
        /// on page one and otherwise resumes from where the previous page stopped. Nothing else may
        /// move it between PrintPage calls.
        /// </summary>
        private int conCnt;

        /// <summary>
        /// Leaves main null, yet the Load handler reaches main.wInfo through initWork. A form that
        /// is going to be loaded must therefore come from the MainApp overload.
        /// </summary>
        public ManagePrint()
        {
            // Creates pDoc and pPreview, points the preview at pDoc, and wires pDoc's BeginPrint
            // and PrintPage events and this form's Load event to the handlers in this class.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used with the owning window. The argument must not be null, because initWork
        /// and every DataSet and Draw method read through it.
        /// </summary>
        public ManagePrint(MainApp m)
        {
            InitializeComponent();
            // Stored before Load fires, so initWork can read wInfo from it when the form is shown.
            main = m;
        }

        /// <summary>
        /// Load handler that reads the selection and then builds and shows the report. initWork
        /// must run first, because WorkSelect and every method it reaches depend on workType,
        /// workLock and LockID.
        /// </summary>
        private void ManagePrint_Load(object sender, EventArgs e)
        {
            initWork();
            // When a device case matches, this call returns only after the preview has been
            // dismissed. By then the form has already been asked to close.
            WorkSelect();
        }

        /// <summary>
        /// Copies the selection out of main.wInfo into fields, so the later PrintPage callbacks use
        /// the values captured at load.
        /// </summary>
        private void initWork()
        {
            LockID = main.wInfo.lockID;
            // The device-table selector arrives in wInfo.workType and is kept in workLock. The
            // variant selector arrives in wInfo.workDis and is kept in workType.
            workLock = main.wInfo.workType;
            workType = main.wInfo.workDis;
            // Builds year-month-day hour:minute from separate DateTime.Now reads. The d2 format
            // pads month, day, hour and minute to two digits, so 9:05 becomes 09:05.
            nowDate = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("d2") + "-" + DateTime.Now.Day.ToString("d2") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2");
        }

        /// <summary>
        /// Chooses the variant from workType: 0 goes to CardSelect and 1 to EventSelect. Any other
        /// value matches no case, so no data is prepared, no preview opens and the form is not
        /// closed here.
        /// </summary>
        private void WorkSelect()
        {
            switch (workType)
            {
                case 0:
                    CardSelect();
                    break;
                case 1:
                    EventSelect();
                    break;
            }
        }

        /// <summary>
        /// Maps workLock to the device's *_cDataSet method. The cases are CommandText constants,
        /// and a value matching none of the eight leaves the form without data or preview.
        /// </summary>
        private void CardSelect()
        {
            switch (workLock)
            {
                case CommandText.Tb_Table:
                    TB_cDataSet();
                    break;
                case CommandText.IT_Table:
                    IT_cDataSet();
                    break;
                case CommandText.Exe_Table:
                    EXE_cDataSet();
                    break;
                case CommandText.Lock_Table:
                    LOCK_cDataSet();
                    break;
                case CommandText.TR_Table:
                    TR_cDataSet();
                    break;
                case CommandText.Ele_Table:
                    ELE_cDataSet();
                    break;
                case CommandText.IM_Table:
                    IM_cDataSet();
                    break;
                case CommandText.E5_Table:
                    E5_cDataSet();
                    break;
            }
        }

        /// <summary>
        /// Same eight-way mapping as CardSelect, but to the *_eDataSet methods. The pairing must
        /// match pDoc_PrintPage, which picks the *_eDraw method from the same workLock value.
        /// </summary>
        private void EventSelect()
        {
            switch (workLock)
            {
                case CommandText.Tb_Table:
                    TB_eDataSet();
                    break;
                case CommandText.IT_Table:
                    IT_eDataSet();
                    break;
                case CommandText.Exe_Table:
                    EXE_eDataSet();
                    break;
                case CommandText.Lock_Table:
                    LOCK_eDataSet();
                    break;
                case CommandText.TR_Table:
                    TR_eDataSet();
                    break;
                case CommandText.Ele_Table:
                    ELE_eDataSet();
                    break;
                case CommandText.IM_Table:
                    IM_eDataSet();
                    break;
                case CommandText.E5_Table:
                    E5_eDataSet();
                    break;
            }
        }

        /// <summary>
        /// Runs at the start of every preview or print pass. Resetting curPage makes the first
        /// PrintPage call take the page-one branch of the Draw method, and that branch in turn
        /// rewinds conCnt to 0.
        /// </summary>
        private void pDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            curPage = 1;
        }

        /// <summary>
        /// Called by pDoc once per page. It draws the page with the method that matches workLock
        /// and workType, then uses curPage and finalPage to decide whether another page follows.
        /// </summary>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            // In every case, workType 0 selects the *_cDraw method and any other value the *_eDraw
            // method. If workLock matches no case, nothing is drawn, but the page logic below
            // still runs.
            switch (workLock)
            {
                case CommandText.Tb_Table:
                    if (workType == 0)
                    {
                        TB_cDraw(g);
                    }
                    else
                    {
                        TB_eDraw(g);
                    }
                    break;
                case CommandText.IT_Table:
                    if (workType == 0)
                    {
                        IT_cDraw(g);
                    }
                    else
                    {
                        IT_eDraw(g);
                    }
                    break;
                case CommandText.Exe_Table:
                    if (workType == 0)
                    {
                        EXE_cDraw(g);
                    }
                    else
                    {
                        EXE_eDraw(g);
                    }
                    break;
                case CommandText.Lock_Table:
                    if (workType == 0)
                    {
                        LOCK_cDraw(g);
                    }
                    else
                    {
                        LOCK_eDraw(g);
                    }
                    break;
                case CommandText.TR_Table:
                    if (workType == 0)
                    {
                        TR_cDraw(g);
                    }
                    else
                    {
                        TR_eDraw(g);
                    }
                    break;
                case CommandText.Ele_Table:
                    if (workType == 0)
                    {
                        ELE_cDraw(g);
                    }
                    else
                    {
                        ELE_eDraw(g);
                    }
                    break;
                case CommandText.IM_Table:
                    if (workType == 0)
                    {
                        IM_cDraw(g);
                    }
                    else
                    {
                        IM_eDraw(g);
                    }
                    break;
                case CommandText.E5_Table:
                    if (workType == 0)
                    {
                        E5_cDraw(g);
                    }
                    else
                    {
                        E5_eDraw(g);
                    }
                    break;
            }
            // A Draw method raises finalPage when it runs out of room, so after page n the two are
            // equal only if page n reached the end of the data. Example: page 1 overflows and
            // finalPage becomes 2; curPage 1 differs, so HasMorePages is set and curPage becomes
            // 2. Page 2 fits, finalPage stays 2, and printing stops.
            if (curPage == finalPage)
            {
                e.HasMorePages = false;
                // Reset so that a following pass, such as printing from the preview after it has
                // rendered, starts counting pages from 1 again. BeginPrint resets curPage
                // separately.
                finalPage = 1;
            }
            else
            {
                e.HasMorePages = true;
                curPage++;
            }
        }

        #region i-Touch Slim TB

        #region 출입자현황

        /// <summary>
        /// Prepares the TB report in its 0 variant from main.tbu_grid and shows it. It looks up the
        /// lock and its building for the header, copies three cells per grid row into prn_Contents,
        /// then opens the preview modally and closes this form once the preview is dismissed.
        /// </summary>
        private void TB_cDataSet()
        {
            // The lock row supplies the serial number and aID. aID is cast to int to fetch the
            // building row whose aName goes into the header.
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // Grid row count. It appears in the header and sets the size of prn_Contents.
            int rowCount = main.tbu_grid.Rows.Count;

            // Seven slots in the fixed order that TB_cDraw indexes directly. Title sLang[80],
            // count label sLang[81].
            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "i-Touch Slim TB";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            // Count followed by the sLang[78] suffix, e.g. 12 rows give "12" + sLang[78].
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            // The index restarts at 0 for the copy below. The loop leaves it at conLength, which
            // is why the Draw method rewinds it on page one.
            conCnt = 0;
            // Three entries per grid row, so 12 rows give 36 entries. TB_cDraw reads exactly three
            // per row, so changing the count here requires matching changes there.
            int conLength = rowCount * 3;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Order matters: columns 10, 11 and 7 become the left, middle and right printed
                // columns. FormattedValue gives the text the grid displays for each cell.
                prn_Contents[conCnt++] = main.tbu_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tbu_grid[11, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tbu_grid[7, i].FormattedValue.ToString();
            }

            // ShowDialog blocks until the user closes the preview. pDoc's BeginPrint and PrintPage
            // run while the preview renders, reading the fields filled above.
            pPreview.ShowDialog();
            // The form holds no content of its own, so it is closed once the preview is gone.
            Close();
        }

        /// <summary>
        /// Renders one page of the TB 0-variant report onto g. Page one gets the title block and
        /// starts rows at y 120; later pages show only the column headers and start rows at y 85.
        /// Rows are 15 units tall. When the next item would start past y 1050, the page ends and
        /// conCnt is left at the first undrawn entry.
        /// </summary>
        private void TB_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            // Near horizontal and Center vertical alignment mean each DrawString x is the text's
            // left edge and y its vertical middle. Right-aligned and centered placement is
            // therefore done by subtracting measured widths.
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            // Paints a white rectangle covering x 100 to 700 and y 50 to 850. The rules and text
            // drawn later reach from x 55 to 760 and down past y 1050.
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            // Every horizontal rule on the page spans x 55 to 760; only the two Y values change
            // between rules.
            tPoint[0].X = 55;
            tPoint[1].X = 760;

            // Local top-of-page position. Page one overwrites it with 100 and then 120;
            // continuation pages keep 50 for the header line.
            float yPos = 50;

            // curPage picks the layout: the full header on page one, only the column headers on
            // later pages.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                // Title centered on x 407: a title 200 units wide starts at 407 - 100 = 307, with
                // its vertical middle at y 50.
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                // Device literal centered on 407 with its middle at the fixed y 69, just under the
                // title.
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                // Serial number centered on 407, at y 70 plus its own measured height.
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                // Building label and name, joined into one string and drawn at the left margin x
                // 55 on the serial-number line.
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                // Right-aligns the label and the count together at x 760. With a combined width of
                // 120 and a count width of 40, the label starts at 640 and the count at 720, so
                // the pair ends at 760.
                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                // Rule under the title block at y 100.
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Column headers sLang 39, 40 and 41, right-aligned at x 140, 400 and 700, with
                // middles at 100 plus text height minus 5.
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 400 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                // Rule under the headers; data rows start on this line.
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Page one always starts from the first entry. That is what lets a second pass
                // repeat the data from the top, even though the previous pass left conCnt at the
                // end.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // Continuation pages repeat only the three column headers, at y 50 plus text
                // height minus 5, with the same right edges as page one.
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 400 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule 30 units below the header line at y 80. yPos += 35 then puts the first
                // continuation row at y 85.
                tPoint[0].Y = (int)yPos + 30;
                tPoint[1].Y = (int)yPos + 30;
                g.DrawLines(pen, tPoint);
                yPos += 35;
            }
            // Runs while at least three entries remain. With three entries per row, the last row
            // begins at Length - 3, which is below Length - 2, so every row is reached. An empty
            // grid gives a zero-length array, and 0 < -2 is false, so the loop never runs. Count()
            // is the LINQ extension on the array.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // The room test runs before each row or section, so an item that starts at 1050 or
                // less is still drawn whole. Page one fits 63 rows (y 120 to 1050); continuation
                // pages fit 65 (y 85 to 1045).
                if (yPos > 1050)
                {
                    // On overflow, a closing rule goes 15 below the current position and the page
                    // number 25 below it, right-aligned at x 450.
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    // Tells pDoc_PrintPage that another page is needed. conCnt still points at the
                    // first undrawn entry, and the next call resumes from it.
                    finalPage++;
                    break;
                }
                else
                {
                    // A ^Line^ entry starts a section: a rule, a caption from the next entry, a
                    // second rule, then the column headers again. The section uses three entries:
                    // the marker, the caption, and one more entry that conCnt passes over without
                    // drawing.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        // The section takes 50 units in all. The first rule is 15 below, the
                        // caption's middle at +25, the second rule at +35, the headers just under
                        // it, and the next row starts at +50.
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        // The caption is left-aligned at x 55 in the sub font, centered vertically
                        // between the two rules.
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        // The headers are redrawn below the section rule so each section reads
                        // like a fresh table.
                        strSize = g.MeasureString(main.sLang[39], m_SubFont);
                        g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[40], m_SubFont);
                        g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 400 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                        yPos += 15;
                    }
                    else
                    {
                        // Regular row: the first cell is left-aligned at x 55 and drawn at yPos
                        // plus its own height, like every cell in the row.
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Second cell centered on x 380. The cast truncates the width before the
                        // integer halving, so a width of 41.7 gives 41 / 2 = 20 and the cell
                        // starts at 360.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 380 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Third cell centered on x 670 in the same way.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 670 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        // Each row advances a fixed 15 units, whatever the measured text height.
                        yPos += 15;
                    }
                }
            }
            // Normal end of the data: the closing rule and page number go at the fixed y 1050, not
            // under the last row. After an overflow break, yPos is already past 1050, so this
            // footer is not drawn a second time.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // The pen and StringFormat are created per page and released here. The fonts belong to
            // the form and stay alive for later pages.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the TB report in its 1 variant from main.tbe_grid. The header lookup matches
        /// TB_cDataSet, but the title and count label come from sLang 82 and 84, and each grid row
        /// contributes four cells.
        /// </summary>
        private void TB_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // Row count of tbe_grid. 10 rows give a 40-entry prn_Contents and "10" + sLang[78] in
            // the header.
            int rowCount = main.tbe_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "i-Touch Slim TB";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            // The row count is formatted with the same sLang[78] suffix used by every report.
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row, matching the four cells TB_eDraw reads for each row.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Cells are copied in column order 3, 4, 8, 5, which become the printed columns at
                // x 55, 300, 550 and 720.
                prn_Contents[conCnt++] = main.tbe_grid[3, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tbe_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tbe_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tbe_grid[5, i].FormattedValue.ToString();
            }

            // Stays modal until the preview is closed. PrintPage routes to TB_eDraw because
            // workType is 1 on this path.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Draws one page of the TB 1-variant report. It uses the same white fill, title block,
        /// 15-unit rows and 1050 limit as TB_cDraw, but has four header labels and four cells per
        /// row, and continuation rows start at y 70.
        /// </summary>
        private void TB_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                // Title centered on x 407 at y 50, measured with the main font so the centering
                // matches that font.
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                // Serial number centered on 407, one measured line below y 70.
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                // The label and count are measured together so that, drawn separately, they end at
                // x 760 as one unit.
                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Page-one column headers sLang 83, 56, 41 and 46, right-aligned at x 140, 320,
                // 570 and 730.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 570 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 730 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Rewinds the shared cursor for the first page, so each pass starts at the first
                // entry.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // Continuation pages start directly with the four headers at y 50 plus text height
                // minus 5.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 570 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 730 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule 20 below y 50, and rows from y 70. That fits 66 rows (y 70 to 1045) before
                // the room test trips.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // With four entries per row, the last row starts at Length - 4, below Length - 2, so
            // it is drawn. A zero-row grid skips the loop.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Same overflow handling as TB_cDraw: a closing rule, the page number, finalPage +
                // 1, and conCnt left at the next row.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // Section marker: a caption from the following entry, one more entry passed
                    // over, then all four headers repeated under the second rule, for 50 units in
                    // total.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        // Caption at the left margin in the sub font, 25 below where the section
                        // began.
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 570 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 730 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        // Row cells: the first is left-aligned at 55, the others centered on 300,
                        // 550 and 720. For example, a 60-wide third cell starts at 550 - 30 = 520.
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 300 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 550 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 720 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        // A fixed 15-unit step per row, which the 66-row and 63-row page
                        // capacities depend on.
                        yPos += 15;
                    }
                }
            }
            // Closing rule and page number at fixed y 1050, drawn only when the data ended before
            // the page filled.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases the per-page pen and StringFormat; the shared fonts are kept.
            pen.Dispose(); strFormat.Dispose();
        }

        #endregion

        #endregion

        #region i-Touch Slim IT

        #region 출입자현황

        /// <summary>
        /// Prepares the IT report in its 0 variant from main.itu_grid. The header is built as in
        /// TB_cDataSet with this device's literal, and three cells per row are copied.
        /// </summary>
        private void IT_cDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            // Building lookup through the lock's aID. The building name fills prn_Subject[3],
            // shown after the sLang[85] label.
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // The row count sizes the content and appears in the header.
            int rowCount = main.itu_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "IT LOCK PASSCA";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Three entries per row, the count IT_cDraw reads. 8 rows give 24 entries.
            int conLength = rowCount * 3;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Columns 10 and 11 supply the first two printed columns as displayed text.
                prn_Contents[conCnt++] = main.itu_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.itu_grid[11, i].FormattedValue.ToString();
                // Column 7 is read through Value rather than FormattedValue, so it prints the
                // stored value's ToString() and needs a non-null cell value.
                prn_Contents[conCnt++] = main.itu_grid[7, i].Value.ToString();
            }

            // Blocks while the preview renders pages through IT_cDraw, then the form closes.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the IT 0-variant report. Its layout matches TB_cDraw: headers 39, 40
        /// and 41 at x 140, 400 and 700; cells at 55, 380 and 670; page-one rows from y 120 and
        /// continuation rows from 85.
        /// </summary>
        private void IT_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            // The white fill covers only x 100 to 700 and y 50 to 850 of the drawn area.
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // On page one the title block comes first; the first content row goes at y 120.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                // The label is right-aligned using the combined width, so the count drawn after it
                // ends at the same x 760.
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // The three column headers are right-aligned on x 140, 400 and 700 just below the
                // y 100 rule.
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 400 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // The cursor rewinds here so a repeated pass, such as printing after previewing,
                // reprints from the first entry.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // A continuation page starts with the headers at the top margin, y 50.
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 400 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 80, and rows begin at y 85 after the 35-unit step, giving 65 rows on
                // each later page.
                tPoint[0].Y = (int)yPos + 30;
                tPoint[1].Y = (int)yPos + 30;
                g.DrawLines(pen, tPoint);
                yPos += 35;
            }
            // Stops when fewer than three entries remain, which happens exactly after the last
            // full row.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Checked before each item. On page one, the 64th row would begin at y 1065, so 63
                // rows fit.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    // The -n- page number is right-aligned at x 450, 25 units under the closing
                    // rule.
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    // Signals one more page to pDoc_PrintPage, which compares finalPage with
                    // curPage after this returns.
                    finalPage++;
                    break;
                }
                else
                {
                    // Starts a captioned section. The marker, the caption and the entry after the
                    // caption are all consumed, so conCnt rises by three.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[39], m_SubFont);
                        g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[40], m_SubFont);
                        g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 400 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                        yPos += 15;
                    }
                    else
                    {
                        // The first cell is left-aligned at the x 55 margin.
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // The middle cell is centered on x 380 by halving the truncated width.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 380 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // The right cell is centered on x 670. It holds column 7's raw Value from
                        // IT_cDataSet.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 670 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The fixed footer at y 1050 marks a page on which the data ended.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Per-page drawing objects are disposed here; the fonts are reused across pages.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the IT report in its 1 variant from main.ite_grid, using the sLang 82 title and
        /// sLang 84 count label, with four cells per row.
        /// </summary>
        private void IT_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // The row count of ite_grid sizes the content array and appears in the header.
            int rowCount = main.ite_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "IT LOCK PASSCA";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row, matching IT_eDraw.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 3, 4, 8, 5 maps to the printed columns at x 55, 300, 550 and 720;
                // all four use display text.
                prn_Contents[conCnt++] = main.ite_grid[3, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.ite_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.ite_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.ite_grid[5, i].FormattedValue.ToString();
            }

            // Runs the preview modally through IT_eDraw, then closes the form.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the IT 1-variant report, with the same layout as TB_eDraw. Headers 83,
        /// 56, 41 and 46 sit at x 140, 320, 570 and 730; cells at 55 and centered on 300, 550 and
        /// 720; continuation rows start at y 70.
        /// </summary>
        private void IT_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one shows the title block; later pages begin at y 50 with only the headers.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Four right-aligned headers beneath the y 100 rule. The rule at y 120 below them
                // marks where rows begin.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 570 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 730 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Rewinds to the first entry for each new pass.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header has the same four labels and right edges as page one.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 570 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 730 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70, and rows start at y 70 as well, fitting 66 rows per continuation
                // page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // With four entries per row, this ends after the last row is drawn.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page break test: once the next item would begin below y 1050, the page is
                // closed.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // A section marker consumes three entries and redraws the four headers, taking
                    // 50 units.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 570 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 730 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        // Row cells at x 55 (left), then centered on 300, 550 and 720. A 30-wide
                        // cell centered on 300 starts at 285.
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 300 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 550 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 720 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The footer at y 1050 is drawn only if no overflow occurred on this page.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases the pen and StringFormat made at the top of this page.
            pen.Dispose(); strFormat.Dispose();
        }

        #endregion

        #endregion

        #region i-Touch Slim MADOKA

        #region 출입자현황

        /// <summary>
        /// Prepares the EXE report in its 0 variant from main.exeu_grid, with four cells per row
        /// and the same header lookup as the other DataSet methods.
        /// </summary>
        private void EXE_cDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            // The building row is fetched through the lock's aID and supplies the name printed
            // beside the sLang[85] label.
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // exeu_grid's row count drives the content size and the header count.
            int rowCount = main.exeu_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "i-Touch Slim MADOKA";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row: 5 rows give 20 entries for EXE_cDraw to read four at a time.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {                
                // The order 7, 10, 11, 8 fixes the printed columns: x 55 and 160 left-aligned,
                // then centered on 460 and 670.
                prn_Contents[conCnt++] = main.exeu_grid[7, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.exeu_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.exeu_grid[11, i].FormattedValue.ToString();
                // Column 8 uses Value, so its stored value's ToString() is printed and the cell
                // must not be null.
                prn_Contents[conCnt++] = main.exeu_grid[8, i].Value.ToString();
            }

            // Modal preview rendered through EXE_cDraw; the form closes when it is dismissed.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the EXE 0-variant report. Headers sLang 49, 39, 40 and 41 sit at x 90,
        /// 240, 480 and 700. Cells are left-aligned at 55 and 160 and centered on 460 and 670.
        /// Continuation rows start at y 75.
        /// </summary>
        private void EXE_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            // White fill over x 100 to 700 and y 50 to 850; the rules and text reach beyond it.
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Branch taken on page one, and again on each new pass because BeginPrint resets
            // curPage.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                // Right-aligned label and count pair ending at x 760, placed on the building line.
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Four headers right-aligned at x 90, 240, 480 and 700, with middles at 100 plus
                // height minus 5.
                strSize = g.MeasureString(main.sLang[49], m_SubFont);
                g.DrawString(main.sLang[49], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Page one restarts the shared cursor at the first entry.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // Continuation pages repeat the four headers at the top margin.
                strSize = g.MeasureString(main.sLang[49], m_SubFont);
                g.DrawString(main.sLang[49], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70. yPos += 25 starts rows at y 75, so 66 rows fit (y 75 to 1050).
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 25;
            }
            // Loops while more than two entries remain; with four per row, the final row at Length
            // - 4 qualifies.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Room test before each item; anything starting at or above y 1050 is still drawn.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    // One more page will be requested, and conCnt already points at the entry that
                    // page begins with.
                    finalPage++;
                    break;
                }
                else
                {
                    // A captioned section uses the marker, the caption and one passed-over entry,
                    // then repeats the headers.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[49], m_SubFont);
                        g.DrawString(main.sLang[49], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[39], m_SubFont);
                        g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[40], m_SubFont);
                        g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // The first two cells are both left-aligned, at x 55 and x 160, with no
                        // centering.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 160, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Third cell centered on x 460, fourth on x 670. A 50-wide cell centered
                        // on 460 starts at 435.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 460 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 670 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // Footer at the fixed y 1050 when the data finished on this page.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // The per-page pen and StringFormat are released; the fonts are shared and kept.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the EXE report in its 1 variant from main.exee_grid, with four display-text
        /// cells per row.
        /// </summary>
        private void EXE_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // exee_grid's row count sizes the array and appears in the header.
            int rowCount = main.exee_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "i-Touch Slim MADOKA";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row, as EXE_eDraw expects.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 4, 5, 8, 7 becomes the printed columns at x 55 and centered on 300,
                // 530 and 700.
                prn_Contents[conCnt++] = main.exee_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.exee_grid[5, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.exee_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.exee_grid[7, i].FormattedValue.ToString();
            }

            // Modal preview rendered through EXE_eDraw; the form closes when it is dismissed.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the EXE 1-variant report. Headers 83, 56, 41 and 46 sit at x 140, 320,
        /// 550 and 720. Cells are at 55 and centered on 300, 530 and 700. Continuation rows start
        /// at y 70.
        /// </summary>
        private void EXE_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one draws the title block, a rule at y 100, the headers and a rule at y 120.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Headers right-aligned at x 140, 320, 550 and 720; the third and fourth sit
                // further left than in TB_eDraw.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 550 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Resets the cursor for page one of every pass.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // Later pages open with the headers at y 50.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 550 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70, and rows from y 70, giving 66 rows per continuation page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // Ends once the last four-entry row has been drawn.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Page overflow test on the current position, before each row or section.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // Section handling: rule, caption, second rule, headers; conCnt advances by
                    // three.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 550 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // The first cell is left at x 55; the rest are centered on 300, 530 and
                        // 700.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 300 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 530 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 700 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The closing footer at y 1050 is skipped when an overflow footer was already drawn.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases the per-page drawing objects.
            pen.Dispose(); strFormat.Dispose();
        }

        #endregion

        #endregion

        #region LOCK_iT

        #region 출입자현황

        /// <summary>
        /// Prepares the LOCK report in its 0 variant from main.locku_grid, with four cells per row.
        /// </summary>
        private void LOCK_cDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            // The building row supplies the name shown on the left of the header line.
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // locku_grid's row count goes into both the header and the array size.
            int rowCount = main.locku_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "LOCK IT";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row, matching LOCK_cDraw.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 6, 10, 11, 7 maps to x 55 and 160 (left-aligned) and to x 460 and
                // 670 (centered).
                prn_Contents[conCnt++] = main.locku_grid[6, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.locku_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.locku_grid[11, i].FormattedValue.ToString();
                // Column 7 is read via Value, so a null cell value cannot be printed.
                prn_Contents[conCnt++] = main.locku_grid[7, i].Value.ToString();
            }

            // The preview blocks while LOCK_cDraw renders pages; afterwards the form closes.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the LOCK 0-variant report. Headers sLang 46, 39, 40 and 41 sit at x
        /// 90, 240, 480 and 700. Cells are at 55 and 160 (left-aligned) and centered on 460 and
        /// 670. Continuation rows start at y 75.
        /// </summary>
        private void LOCK_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // The page-one title block and headers; the rows start below the y 120 rule.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // The first header, sLang 46, is right-aligned on x 90; the others on 240, 480 and
                // 700.
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Starts page one from the first entry regardless of where the DataSet loop left
                // the cursor.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header repeats the same four labels at y 50.
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 75 after the 25-unit step: 66 rows per later page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 25;
            }
            // This loop uses an else-if chain but handles overflow, sections and rows in the same
            // order as the other Draw methods.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Checked first, so an overflow ends the page before a section or row is drawn.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else if (prn_Contents[conCnt] == "^Line^")
                {
                    yPos += 15;
                    tPoint[0].Y = (int)yPos;
                    tPoint[1].Y = (int)yPos;
                    g.DrawLines(pen, tPoint);
                    conCnt++;

                    yPos += 10;
                    SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                    g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                    yPos += 10;
                    tPoint[0].Y = (int)yPos;
                    tPoint[1].Y = (int)yPos;
                    g.DrawLines(pen, tPoint);
                    conCnt++;

                    strSize = g.MeasureString(main.sLang[46], m_SubFont);
                    g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                    strSize = g.MeasureString(main.sLang[39], m_SubFont);
                    g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                    strSize = g.MeasureString(main.sLang[40], m_SubFont);
                    g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                    strSize = g.MeasureString(main.sLang[41], m_SubFont);
                    g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                    yPos += 15;
                }
                else
                {
                    SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    // Left-aligned cells at x 55 and 160, then centered cells on 460 and 670, all
                    // at yPos plus text height.
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                    strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 160, yPos + strSize.Height, strFormat);
                    strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 460 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                    strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                    g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 670 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                    yPos += 15;
                }
            }
            // The end-of-data footer goes at the fixed y 1050.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Disposes the per-page pen and StringFormat.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the LOCK report in its 1 variant from main.locke_grid, with four display-text
        /// cells per row.
        /// </summary>
        private void LOCK_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // locke_grid's row count becomes the header count and sets the size of prn_Contents.
            int rowCount = main.locke_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "LOCK IT";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row, the count LOCK_eDraw consumes per row.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 3, 4, 8, 5 maps to x 55 and centered on 300, 530 and 700.
                prn_Contents[conCnt++] = main.locke_grid[3, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.locke_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.locke_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.locke_grid[5, i].FormattedValue.ToString();
            }

            // Modal preview rendered through LOCK_eDraw; the form closes after it.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the LOCK 1-variant report. Headers 83, 56, 41 and 46 sit at x 135,
        /// 330, 560 and 720. Cells are at 55 and centered on 300, 530 and 700. Continuation rows
        /// start at y 70.
        /// </summary>
        private void LOCK_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one: title, device literal, serial, building and count, then headers between
            // the rules at y 100 and 120.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Header right edges are 135, 330, 560 and 720, slightly different from EXE_eDraw.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 330 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 560 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Rewinds the cursor at the start of each pass.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header uses the same right edges, at y 50.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 330 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 560 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 with rows from y 70, so 66 rows fit.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // Stops after the last four-entry row.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Overflow ends the page with a rule and page number and raises finalPage.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // A section uses the marker, caption and one passed-over entry, then repeats
                    // the headers.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 330 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 560 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        // Cells at x 55 (left) and centered on 300, 530 and 700. A 20-wide fourth
                        // cell starts at 690.
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 300 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 530 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 700 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The fixed footer at y 1050 appears only when the data ended on this page.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases the per-page pen and StringFormat.
            pen.Dispose(); strFormat.Dispose();
        }

        #endregion

        #endregion

        #region Touch Reader

        #region 출입자현황

        /// <summary>
        /// Prepares the TR report in its 0 variant from main.tru_grid, with five cells per row.
        /// </summary>
        private void TR_cDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            // The building row gives the name shown after sLang[85] on the header line.
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // tru_grid's row count, used for the header text and the array size.
            int rowCount = main.tru_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "Touch Reader";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Five entries per row: 20 rows give 100 entries for TR_cDraw.
            int conLength = rowCount * 5;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // The order 5, 6, 10, 11, 7 maps to x 55 and 90 (left-aligned) and to x 210, 425
                // and 660 (centered).
                prn_Contents[conCnt++] = main.tru_grid[5, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tru_grid[6, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tru_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tru_grid[11, i].FormattedValue.ToString();
                // The last column uses Value, so the cell's stored value must be non-null.
                prn_Contents[conCnt++] = main.tru_grid[7, i].Value.ToString();
            }

            // Modal preview through TR_cDraw, then the form closes.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the TR 0-variant report, with five headers (sLang 51, 52, 39, 40, 41
        /// at x 70, 115, 240, 440, 680) and five cells per row. Continuation rows start at y 75.
        /// </summary>
        private void TR_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one gets the title block and starts rows at y 120.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // The first two headers are narrow columns right-aligned at x 70 and 115. The rest
                // are at 240, 440 and 680.
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 115 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 440 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 680 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Cursor reset for the first page of the pass.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header repeats all five labels at y 50.
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 115 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 440 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 680 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 75, giving 66 rows on later pages.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 25;
            }
            // With five entries per row, the last row starts at Length - 5, below Length - 2, so
            // it is drawn.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Room test before each item; overflow closes the page and leaves conCnt at the
                // next row.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // A section consumes three entries and redraws the five headers.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[51], m_SubFont);
                        g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[52], m_SubFont);
                        g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 115 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[39], m_SubFont);
                        g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[40], m_SubFont);
                        g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 440 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 680 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // The first two cells are left-aligned at x 55 and 90.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 90, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // The remaining cells are centered on 210, 425 and 660. A 70-wide cell
                        // centered on 425 starts at 390.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 210 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 425 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 660 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // Footer at the fixed y 1050 when the data finished here.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Disposes the per-page drawing objects.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the TR report in its 1 variant from main.tre_grid, with six display-text cells
        /// per row.
        /// </summary>
        private void TR_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // tre_grid's row count sizes the content array and appears in the header.
            int rowCount = main.tre_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "Touch Reader";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Six entries per row: 7 rows give 42 entries.
            int conLength = rowCount * 6;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 3, 4, 5, 6, 8, 7 maps to x 55, 170 and 200 (left-aligned) and to x
                // 380, 612 and 740 (centered).
                prn_Contents[conCnt++] = main.tre_grid[3, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tre_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tre_grid[5, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tre_grid[6, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tre_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.tre_grid[7, i].FormattedValue.ToString();
            }

            // Modal preview through TR_eDraw; the form closes afterwards.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the TR 1-variant report, the widest layout, with six headers and six
        /// cells per row. The last header ends at x 760, the right end of the rules. Continuation
        /// rows start at y 70.
        /// </summary>
        private void TR_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one draws the title block before the headers and rows.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Headers sLang 83, 51, 52, 56, 41 and 46, right-aligned at x 135, 185, 225, 395,
                // 640 and 760.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 225 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 640 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Rewinds the cursor for page one.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // Continuation pages repeat the six headers at y 50.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 225 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 640 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 70, so 66 rows per later page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // With six entries per row, the last row at Length - 6 is still below Length - 2 and
            // gets drawn.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Overflow test before each row or section.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // Section marker: caption, one passed-over entry, and the six headers repeated
                    // below the second rule.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[51], m_SubFont);
                        g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[52], m_SubFont);
                        g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 225 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 640 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Three left-aligned cells at x 55, 170 and 200, so the second and third
                        // columns sit only 30 units apart.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 170, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 200, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Cells four to six are centered on 380, 612 and 740. A 40-wide sixth cell
                        // starts at 720.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 380 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 612 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 740 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The fixed footer at y 1050 marks the end of the data.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases the pen and StringFormat created for this page.
            pen.Dispose(); strFormat.Dispose();
        }


        #endregion

        #endregion

        #region ELEVATOR

        #region 출입자현황

        /// <summary>
        /// Prepares the ELE report in its 0 variant from main.eleu_grid, with five cells per row.
        /// </summary>
        private void ELE_cDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            // The building row supplies the name printed on the header line.
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // eleu_grid's row count is used for the header text and the array size.
            int rowCount = main.eleu_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "Elevator";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Five entries per row, the count ELE_cDraw reads.
            int conLength = rowCount * 5;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Columns 5 and 6 are read through Value and need non-null cells; columns 10, 11
                // and 7 print display text.
                prn_Contents[conCnt++] = main.eleu_grid[5, i].Value.ToString();
                // The order 5, 10, 11, 6, 7 maps to x 55 and 90 (left-aligned) and to x 380, 620
                // and 740 (centered).
                prn_Contents[conCnt++] = main.eleu_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.eleu_grid[11, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.eleu_grid[6, i].Value.ToString();
                prn_Contents[conCnt++] = main.eleu_grid[7, i].FormattedValue.ToString();
            }

            // Modal preview through ELE_cDraw, then the form closes.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the ELE 0-variant report. Five headers (sLang 53, 39, 40, 41, 46) sit
        /// at x 70, 185, 395, 655 and 750, with five cells per row. Continuation rows start at y
        /// 75.
        /// </summary>
        private void ELE_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one: title block, rule at y 100, headers, rule at y 120.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Headers right-aligned at x 70, 185, 395, 655 and 750.
                strSize = g.MeasureString(main.sLang[53], m_SubFont);
                g.DrawString(main.sLang[53], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 655 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 750 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // The cursor starts over on page one.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header repeats the five labels at y 50.
                strSize = g.MeasureString(main.sLang[53], m_SubFont);
                g.DrawString(main.sLang[53], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 655 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 750 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 75, giving 66 rows on later pages.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 25;
            }
            // Five entries per row; the loop stops once the last row has been drawn.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // The page closes once the next item would start below y 1050.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // A section consumes three entries and repeats the headers over 50 units.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[53], m_SubFont);
                        g.DrawString(main.sLang[53], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[39], m_SubFont);
                        g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[40], m_SubFont);
                        g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 655 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 750 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Left-aligned cells at x 55 and 90.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 90, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Centered cells on 380, 620 and 740. Since the width is cast to int
                        // before halving, a 25.9 width gives 12.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 380 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 620 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 740 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // Footer at y 1050 for the final page.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Disposes this page's pen and StringFormat.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the ELE report in its 1 variant from main.elee_grid, with five display-text
        /// cells per row.
        /// </summary>
        private void ELE_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // elee_grid's row count feeds the header and the array size.
            int rowCount = main.elee_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "Elevator";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Five entries per row: 9 rows give 45 entries.
            int conLength = rowCount * 5;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 3, 4, 5, 8, 6 maps to x 55 and 180 (left-aligned) and to x 350, 595
                // and 740 (centered).
                prn_Contents[conCnt++] = main.elee_grid[3, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.elee_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.elee_grid[5, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.elee_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.elee_grid[6, i].FormattedValue.ToString();
            }

            // Modal preview through ELE_eDraw; the form closes when it is dismissed.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the ELE 1-variant report. Headers sLang 83, 53, 56, 41 and 46 sit at x
        /// 135, 195, 365, 625 and 760. Continuation rows start at y 70.
        /// </summary>
        private void ELE_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one lays out the title block first.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Five headers right-aligned at x 135, 195, 365, 625 and 760; the last ends at the
                // rule's right end.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[53], m_SubFont);
                g.DrawString(main.sLang[53], m_SubFont, Brushes.Black, 195 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 365 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 625 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Cursor reset for the first page.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header is drawn at y 50.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[53], m_SubFont);
                g.DrawString(main.sLang[53], m_SubFont, Brushes.Black, 195 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 365 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 625 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 70, 66 per later page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // Stops after the last five-entry row.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Overflow ends the page and requests another through finalPage.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // Section marker handling: caption, one passed-over entry, headers again.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[53], m_SubFont);
                        g.DrawString(main.sLang[53], m_SubFont, Brushes.Black, 195 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 365 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 625 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Left-aligned cells at x 55 and 180.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 180, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Centered cells on 350, 595 and 740.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 350 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 595 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 740 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The fixed footer at y 1050 is drawn when the data ended on this page.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases the per-page pen and StringFormat.
            pen.Dispose(); strFormat.Dispose();
        }

        #endregion

        #endregion

        #region IT LOCK M

        #region 출입자현황

        /// <summary>
        /// Prepares the IM report in its 0 variant from main.imu_grid, with four cells per row,
        /// laid out like the EXE report.
        /// </summary>
        private void IM_cDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            // The building row gives the name printed after the sLang[85] label.
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // imu_grid's row count drives the array size and the header count.
            int rowCount = main.imu_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "IT LOCK MADOCA";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row, as IM_cDraw reads them.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // The order 7, 10, 11, 8 maps to x 55 and 160 (left-aligned) and to x 460 and 670
                // (centered).
                prn_Contents[conCnt++] = main.imu_grid[7, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.imu_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.imu_grid[11, i].FormattedValue.ToString();
                // Column 8 is read through Value, so its cells must be non-null.
                prn_Contents[conCnt++] = main.imu_grid[8, i].Value.ToString();
            }

            // Modal preview through IM_cDraw, then the form closes.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the IM 0-variant report, identical in layout to EXE_cDraw. Headers 49,
        /// 39, 40 and 41 sit at x 90, 240, 480 and 700. Continuation rows start at y 75.
        /// </summary>
        private void IM_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one draws the title block, headers and the rule at y 120 before any rows.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Headers right-aligned at x 90, 240, 480 and 700.
                strSize = g.MeasureString(main.sLang[49], m_SubFont);
                g.DrawString(main.sLang[49], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // The cursor rewinds to the first entry on page one.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // Later pages start with the four headers at y 50.
                strSize = g.MeasureString(main.sLang[49], m_SubFont);
                g.DrawString(main.sLang[49], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 75: 66 rows per continuation page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 25;
            }
            // Four entries per row; ends after the last row.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // Room test before each row or section.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // A section uses three entries and repeats the four headers.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[49], m_SubFont);
                        g.DrawString(main.sLang[49], m_SubFont, Brushes.Black, 90 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[39], m_SubFont);
                        g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[40], m_SubFont);
                        g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 480 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 700 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Left-aligned cells at x 55 and 160, then centered on 460 and 670.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 160, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 460 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 670 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The end-of-data footer goes at y 1050.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Disposes this page's pen and StringFormat.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the IM report in its 1 variant from main.ime_grid, with four display-text cells
        /// per row.
        /// </summary>
        private void IM_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // ime_grid's row count is used for the header and the array size.
            int rowCount = main.ime_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "IT LOCK MADOCA";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Four entries per row, matching IM_eDraw.
            int conLength = rowCount * 4;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 4, 5, 8, 7 maps to x 55 and centered on 300, 530 and 700.
                prn_Contents[conCnt++] = main.ime_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.ime_grid[5, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.ime_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.ime_grid[7, i].FormattedValue.ToString();
            }

            // Modal preview through IM_eDraw; the form then closes.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the IM 1-variant report, with the same layout as EXE_eDraw. Headers
        /// 83, 56, 41 and 46 sit at x 140, 320, 550 and 720. Continuation rows start at y 70.
        /// </summary>
        private void IM_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // The title block appears only on page one.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Headers right-aligned at x 140, 320, 550 and 720.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 550 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Page one restarts the cursor.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header sits at y 50.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 550 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 70, 66 per later page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // Ends after the last four-entry row.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // An overflow closes the page with a rule and a page number.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // Section: caption, one passed-over entry, headers repeated.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 140 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 320 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 550 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 720 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        // Cells at x 55 (left) and centered on 300, 530 and 700.
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 300 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 530 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 700 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The fixed footer at y 1050 on the page where the data ends.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases the per-page drawing objects.
            pen.Dispose(); strFormat.Dispose();
        }

        #endregion

        #endregion

        #region E5000

        #region 출입자현황

        /// <summary>
        /// Prepares the E5 report in its 0 variant from main.e5u_grid, with five cells per row,
        /// laid out like the TR report.
        /// </summary>
        private void E5_cDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            // The building row supplies the header's building name.
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);

            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // e5u_grid's row count feeds the header and the array size.
            int rowCount = main.e5u_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[80];
            prn_Subject[1] = "E5000";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[81];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Five entries per row: 4 rows give 20 entries.
            int conLength = rowCount * 5;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Columns 4, 5 and 7 are read through Value and need non-null cells; columns 10
                // and 11 print display text.
                prn_Contents[conCnt++] = main.e5u_grid[4, i].Value.ToString();
                prn_Contents[conCnt++] = main.e5u_grid[5, i].Value.ToString();
                // The order 4, 5, 10, 11, 7 maps to x 55 and 90 (left-aligned) and to x 210, 425
                // and 660 (centered).
                prn_Contents[conCnt++] = main.e5u_grid[10, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.e5u_grid[11, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.e5u_grid[7, i].Value.ToString();
            }

            // Modal preview through E5_cDraw, then the form closes.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the E5 0-variant report, identical in layout to TR_cDraw. Headers 51,
        /// 52, 39, 40 and 41 sit at x 70, 115, 240, 440 and 680. Continuation rows start at y 75.
        /// </summary>
        private void E5_cDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one draws the title block and starts rows at y 120.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Headers right-aligned at x 70, 115, 240, 440 and 680.
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 115 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 440 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 680 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // Cursor reset for the first page of the pass.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // Later pages repeat the five headers at y 50.
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 115 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[39], m_SubFont);
                g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[40], m_SubFont);
                g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 440 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 680 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 75, giving 66 rows.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 25;
            }
            // Five entries per row; the last row is reached because Length - 5 is below Length -
            // 2.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // The page ends when the next item would start past y 1050.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // A section marker consumes three entries and repeats the five headers.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[51], m_SubFont);
                        g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 70 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[52], m_SubFont);
                        g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 115 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[39], m_SubFont);
                        g.DrawString(main.sLang[39], m_SubFont, Brushes.Black, 240 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[40], m_SubFont);
                        g.DrawString(main.sLang[40], m_SubFont, Brushes.Black, 440 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 680 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Left-aligned cells at x 55 and 90, then centered on 210, 425 and 660.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 90, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 210 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 425 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 660 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The end-of-data footer at y 1050.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Disposes the per-page pen and StringFormat.
            pen.Dispose(); strFormat.Dispose();
        }

        /// <summary>
        /// Prepares the E5 report in its 1 variant from main.e5e_grid, with six display-text cells
        /// per row.
        /// </summary>
        private void E5_eDataSet()
        {
            SBDataDataSet.LocksRow lock_row = main.mDB.GetLockOne(LockID);
            SBDataDataSet.AptRow ap_row = main.mDB.GetApt((int)lock_row.aID);
            SBDataDataSet.UserLinkLockDataTable ull_tb = main.mDB.GetUll(LockID);

            // e5e_grid's row count sizes the content array and appears in the header.
            int rowCount = main.e5e_grid.Rows.Count;

            prn_Subject = new string[7];
            prn_Subject[0] = main.sLang[82];
            prn_Subject[1] = "E5000";
            prn_Subject[2] = main.sLang[85];
            prn_Subject[3] = ap_row.aName;
            prn_Subject[4] = "(SN:" + lock_row.lSN + ")";
            prn_Subject[5] = main.sLang[84];
            prn_Subject[6] = rowCount.ToString() + main.sLang[78];

            conCnt = 0;
            // Six entries per row: 5 rows give 30 entries.
            int conLength = rowCount * 6;

            prn_Contents = new string[conLength];
            for (int i = 0; i < rowCount; i++)
            {
                // Column order 3, 4, 5, 6, 8, 7 maps to x 55, 170 and 200 (left-aligned) and to x
                // 380, 612 and 740 (centered).
                prn_Contents[conCnt++] = main.e5e_grid[3, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.e5e_grid[4, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.e5e_grid[5, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.e5e_grid[6, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.e5e_grid[8, i].FormattedValue.ToString();
                prn_Contents[conCnt++] = main.e5e_grid[7, i].FormattedValue.ToString();
            }

            // Modal preview through E5_eDraw; the form closes when it is dismissed.
            pPreview.ShowDialog();
            Close();
        }

        /// <summary>
        /// Page renderer for the E5 1-variant report, identical in layout to TR_eDraw. Headers 83,
        /// 51, 52, 56, 41 and 46 sit at x 135, 185, 225, 395, 640 and 760. Continuation rows start
        /// at y 70.
        /// </summary>
        private void E5_eDraw(Graphics g)
        {
            Point[] tPoint = new Point[2];
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Center;

            Pen pen = new Pen(Color.Black);
            g.FillRectangle(Brushes.White, 100, 50, 600, 800);

            tPoint[0].X = 55;
            tPoint[1].X = 760;

            float yPos = 50;

            // Page one draws the title block first.
            if (curPage == 1)
            {
                SizeF strSize;
                strSize = g.MeasureString(prn_Subject[0], m_MainFont);
                g.DrawString(prn_Subject[0], m_MainFont, Brushes.Black, 407 - (strSize.Width / 2), yPos, strFormat);

                strSize = g.MeasureString(prn_Subject[1], m_SubFont);
                g.DrawString(prn_Subject[1], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 69, strFormat);

                strSize = g.MeasureString(prn_Subject[4], m_SubFont);
                g.DrawString(prn_Subject[4], m_SubFont, Brushes.Black, 407 - (strSize.Width / 2), 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[2] + prn_Subject[3], m_SubFont);
                g.DrawString(prn_Subject[2] + prn_Subject[3], m_SubFont, Brushes.Black, 55, 70 + strSize.Height, strFormat);

                strSize = g.MeasureString(prn_Subject[5] + prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[5], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);
                strSize = g.MeasureString(prn_Subject[6], m_SubFont);
                g.DrawString(prn_Subject[6], m_SubFont, Brushes.Black, 760 - strSize.Width, 70 + strSize.Height, strFormat);

                tPoint[0].Y = 100;
                tPoint[1].Y = 100;
                g.DrawLines(pen, tPoint);

                yPos = 100;
                // Six headers right-aligned at x 135, 185, 225, 395, 640 and 760.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 225 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 640 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                tPoint[0].Y = 120;
                tPoint[1].Y = 120;
                g.DrawLines(pen, tPoint);
                yPos = 120;
                // The cursor rewinds on page one of every pass.
                conCnt = 0;
            }
            else
            {
                SizeF strSize;
                // The continuation header is drawn at y 50.
                strSize = g.MeasureString(main.sLang[83], m_SubFont);
                g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[51], m_SubFont);
                g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[52], m_SubFont);
                g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 225 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[56], m_SubFont);
                g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[41], m_SubFont);
                g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 640 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                strSize = g.MeasureString(main.sLang[46], m_SubFont);
                g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);

                // Rule at y 70 and rows from y 70, so 66 rows fit per later page.
                tPoint[0].Y = (int)yPos + 20;
                tPoint[1].Y = (int)yPos + 20;
                g.DrawLines(pen, tPoint);
                yPos += 20;
            }
            // Six entries per row; ends after the last row is drawn.
            while (conCnt < prn_Contents.Count() - 2)
            {
                // An overflow closes the page and raises finalPage for pDoc_PrintPage.
                if (yPos > 1050)
                {
                    tPoint[0].Y = (int)yPos + 15;
                    tPoint[1].Y = (int)yPos + 15;
                    yPos += 25;
                    g.DrawLines(pen, tPoint);
                    SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                    g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, yPos + strSize.Height, strFormat);
                    finalPage++;
                    break;
                }
                else
                {
                    // A section uses the marker, the caption and one passed-over entry, then
                    // repeats all six headers.
                    if (prn_Contents[conCnt] == "^Line^")
                    {
                        yPos += 15;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        yPos += 10;
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SubFont);
                        g.DrawString(prn_Contents[conCnt++], m_SubFont, Brushes.Black, 55, yPos, strFormat);

                        yPos += 10;
                        tPoint[0].Y = (int)yPos;
                        tPoint[1].Y = (int)yPos;
                        g.DrawLines(pen, tPoint);
                        conCnt++;

                        strSize = g.MeasureString(main.sLang[83], m_SubFont);
                        g.DrawString(main.sLang[83], m_SubFont, Brushes.Black, 135 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[51], m_SubFont);
                        g.DrawString(main.sLang[51], m_SubFont, Brushes.Black, 185 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[52], m_SubFont);
                        g.DrawString(main.sLang[52], m_SubFont, Brushes.Black, 225 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[56], m_SubFont);
                        g.DrawString(main.sLang[56], m_SubFont, Brushes.Black, 395 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[41], m_SubFont);
                        g.DrawString(main.sLang[41], m_SubFont, Brushes.Black, 640 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        strSize = g.MeasureString(main.sLang[46], m_SubFont);
                        g.DrawString(main.sLang[46], m_SubFont, Brushes.Black, 760 - strSize.Width, yPos + strSize.Height - 5, strFormat);
                        yPos += 15;
                    }
                    else
                    {
                        SizeF strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Left-aligned cells at x 55, 170 and 200.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 55, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 170, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 200, yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        // Centered cells on 380, 612 and 740.
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 380 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 612 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        strSize = g.MeasureString(prn_Contents[conCnt], m_SmallFont);
                        g.DrawString(prn_Contents[conCnt++], m_SmallFont, Brushes.Black, 740 - ((int)strSize.Width / 2), yPos + strSize.Height, strFormat);
                        yPos += 15;
                    }
                }
            }
            // The fixed footer at y 1050 when the data ended on this page.
            if (yPos < 1050)
            {
                tPoint[0].Y = 1050;
                tPoint[1].Y = 1050;
                yPos += 25;
                g.DrawLines(pen, tPoint);
                SizeF strSize = g.MeasureString("-" + curPage.ToString() + "-", m_SmallFont);
                g.DrawString("-" + curPage.ToString() + "-", m_SmallFont, Brushes.Black, 450 - strSize.Width, 1050 + strSize.Height, strFormat);
            }
            // Releases this page's pen and StringFormat; the fonts stay for later pages.
            pen.Dispose(); strFormat.Dispose();
        }

        #endregion

        #endregion
    }
}
