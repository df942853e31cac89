/*
 * Lists stored files ten per grid page and lets the user upload new files, open one, delete one or
 * delete all. InitializeForm must run after SetMDData and SetfmMain, because it reads both and
 * wires the worker's handlers once. An upload opens a file dialog, and bwWait_DoWork shows a
 * loading image and runs UpFile on the worker. UpFile validates each name, stores it through
 * myMDData and refreshes listSAMFile; the completed handler then redraws the grid. Paging state
 * (curPage, curPageRow, endPage) is shared by every navigation handler, and each of them finishes
 * through SetSAMFileList, which calls ControlPage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;


namespace DradaRel
{
    public partial class FormSAMFileManager : Form
    {
        DBCtrl.MDData myMDData;
        FormMain fmMain;

        /// <summary>
        /// False until the first InitializeForm; SetSAMFileList and ControlPage do one-time grid
        /// setup and force the first page row while it is false.
        /// </summary>
        bool IsInitialized = false;
        /// <summary>
        /// 1-based page shown in the grid. curPageRow is the 1-based group of five pages, so row r
        /// covers pages 5r-4 to 5r.
        /// </summary>
        int curPage = 1;
        int curPageRow = 1;
        /// <summary>
        /// Last page number, recomputed by every SetSAMFileList call and used as the stop for the
        /// next-page and end-page buttons.
        /// </summary>
        int endPage;

        Color FocusBtColor = Color.PowderBlue;

        OpenFileDialog dlg;
        /// <summary>
        /// Cached file names, ten per grid page; refreshed by UpFile and the delete handlers rather
        /// than on each redraw.
        /// </summary>
        List<string> listSAMFile = new List<string>();

        public FormSAMFileManager()
        {
            InitializeComponent();
            // Double buffering with all painting in WM_PAINT and redraw on resize reduces flicker
            // while the panels re-center.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }
        /// <summary>
        /// Must be called before InitializeForm, since SetSAMFileList reads the data tables through
        /// this object.
        /// </summary>
        public void SetMDData(ref DBCtrl.MDData _MDData)
        {
            myMDData = _MDData;
        }
        /// <summary>
        /// Required before InitializeForm and before any grid click, which call ShowExpiredDate and
        /// LoadSAMView on this form.
        /// </summary>
        public void SetfmMain(ref FormMain _fmMain)
        {
            fmMain = _fmMain;
        }
        private void nbtConvert_Click(object sender, EventArgs e)
        {
            // Ignores the click while an upload is still running, so UpFile never sees the dialog
            // replaced mid-run.
            if (bwWait.IsBusy)
                return;
            // Kept in a field because UpFile reads the selected names from it on the worker thread
            // after the dialog closes.
            dlg = new OpenFileDialog();
            dlg.Filter = "SAM Files (*.L*)|*.L*" + "|" + "All Files (*.*)|*.*";
            dlg.Multiselect = true;

            DialogResult result = dlg.ShowDialog();
            
            if (result == DialogResult.OK)
            {
                bwWait.RunWorkerAsync();
            }
        }
        void UpFile()
        {
            string strPath = System.IO.Path.GetDirectoryName(dlg.FileName);
            // Only the first selected name is checked here, so a bad first name rejects the whole
            // batch. Later names are checked one by one below.
            if (dlg.SafeFileName.Length == 19)
            {
                for (int i = 0; i < dlg.SafeFileNames.Count(); i++)
                {
                    string FName = dlg.SafeFileNames[i];

                    // The expected 19 characters are an 8-character code, an underscore at index
                    // 8, six digits at 9 to 14, then a 4-character extension.
                    if (FName.Length != 19)
                        MessageBox.Show("파일명길이는 19자리여야 합니다. \r\n예)요양기호_년월.확장자", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (FName.Substring(0, 8) != PatManager.HospitalCode)
                    {
                        MessageBox.Show("파일명과 요양기호가 맞지 않습니다.\r\n예)요양기호_년월.확장자",
                            "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if ((FName.Substring(8, 1) != "_" || !Information.IsNumeric(FName.Substring(9, 6))))
                    {
                        MessageBox.Show("파일명 형식을 확인하세요.\r\n예)요양기호_년월.확장자",
                            "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        bool bCompleteUpdate = true;
                        bool bAreadyExist = false;

                        // Both flags come back by ref. bCompleteUpdate false means the file was
                        // not accepted, and true with bAreadyExist means its month is already
                        // stored.
                        myMDData.AddPatientScoreCal(strPath + "\\" + dlg.SafeFileNames[i], ref bCompleteUpdate, ref bAreadyExist);

                        if (bCompleteUpdate)
                        {
                            if (bAreadyExist)
                                MessageBox.Show(FName + "은 이미 등록된 월의 환자평가표입니다. 재등록하시려면 해당월의 파일을 삭제하시고 등록해주십시오.",
                                    "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            MessageBox.Show(FName + "은(는) 해당 요양기관 파일이 아니거나 자보 또는 산재가 포함되어 있습니다.(적정성평가시 포함되지 않으므로 제외하여 주세요)",
                                "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                // Reload and go back to page 1 so the completed handler redraws the list from its
                // start. As in SetSAMFileList, the list is read only once data is stored: before
                // the first upload the tables do not exist.
                if (myMDData.tb_SAMData.Rows.Count != 0)
                    listSAMFile = myMDData.GetSAMFileList(PatManager.HospitalCode);
                // Page 1 of row 1 is what bwWait_RunWorkerCompleted redraws after the upload.
                curPage = 1;
                curPageRow = 1;
            }
            else
            {
                // Reached when the first selected name is not 19 characters long; nothing is
                // uploaded.
                MessageBox.Show("파일명을 확인하세요.\r\n예)요양기호_년월.확장자",
                    "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public void InitializeForm()
        {
            // Each visit to the form redraws page 1, but the handler wiring below happens only on
            // the first visit.
            curPage = 1;
            SetSAMFileList(1);

            fmMain.ShowExpiredDate(0);

            if (IsInitialized)
                return;
            // Set after the first SetSAMFileList call, so that call takes the one-time setup
            // branch (grid height, headers, first list load).
            IsInitialized = true;
            label1.Left = pnTop.Width / 2 - label1.Width / 2;
            // Guarded by IsInitialized: subscribing again on a later visit would run UpFile twice
            // per upload.
            bwWait.DoWork += new DoWorkEventHandler(bwWait_DoWork);
            bwWait.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwWait_RunWorkerCompleted);
        }
        /// <summary>
        /// Hides the loading image, shows any exception thrown by UpFile (delivered in e.Error),
        /// and redraws curPage, which UpFile reset to 1.
        /// </summary>
        void bwWait_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            panel1.Invoke(new MethodInvoker(delegate
            {
                picLoading.Visible = false;
            }));

            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);


            SetSAMFileList(curPage);
        }

        /// <summary>
        /// Runs on the worker thread, so the loading image is centered and shown through
        /// panel1.Invoke before the upload begins.
        /// </summary>
        void bwWait_DoWork(object sender, DoWorkEventArgs e)
        {
            panel1.Invoke(new MethodInvoker(delegate
            {
                picLoading.Top = panel1.Height / 2 - picLoading.Height / 2;
                picLoading.Left = panel1.Width / 2 - picLoading.Width / 2;
                picLoading.Visible = true;
            }));


            UpFile();
        }
        void SetSAMFileList(int idxPage)
        {
            // The grid always has exactly ten rows. Rows past the end of the list keep null
            // values, which the click handler ignores.
            ndgvSAMFileList.Rows.Clear();
            ndgvSAMFileList.RowCount = 10;

            if (!IsInitialized)
            {
                // With the designer values, 28 × 10 + 30 + 2 = 312, so the ten rows fit without a
                // scrollbar.
                ndgvSAMFileList.Height =
                    ndgvSAMFileList.RowTemplate.Height * ndgvSAMFileList.RowCount + ndgvSAMFileList.ColumnHeadersHeight + 2;

                ndgvSAMFileList.Columns[0].HeaderText = "파일명(파일명을 클릭하시면 자료를 볼 수 있습니다.)";
                ndgvSAMFileList.Columns[1].HeaderText = "삭제";
                
                // The list is loaded only when the data table already has rows.
                if (myMDData.tb_SAMData.Rows.Count != 0)
                    listSAMFile = myMDData.GetSAMFileList(PatManager.HospitalCode);
            }

            // Page count is the ceiling of count/10. For example, 23 files give 2.3, Fix gives 2,
            // the fraction is nonzero and endPage is 3. 20 files give exactly 2, and 0 files give
            // 1.
            double dEndPage = Convert.ToDouble(listSAMFile.Count) / 10;
            double dEndPage2 = Conversion.Fix(dEndPage);

            if (dEndPage < 1)
                endPage = 1;
            else if (dEndPage - dEndPage2 == 0)
                endPage = Convert.ToInt32(dEndPage2);
            else
                endPage = Convert.ToInt32(dEndPage2) + 1;


            if (listSAMFile.Count != 0)
            {
                // Page 3 starts at index 20. With 23 files the loop fills indices 20 to 22 into
                // rows 0 to 2 and breaks after the last item.
                int startSAMFile = (idxPage - 1) * 10;
                int startRow = 0;

                for (int i = startSAMFile; i < startSAMFile + 10; i++)
                {
                    ndgvSAMFileList[0, startRow].Value = listSAMFile[i];
                    ndgvSAMFileList[1, startRow].Value = "삭제";
                    startRow++;

                    if (i + 1 == listSAMFile.Count)
                        break;
                }
            }
            // ControlPage takes curPageRow, not idxPage, so every caller must update curPageRow
            // before calling here.
            ControlPage(curPageRow);

            // Clears the grid's default cell selection so no row looks chosen after a refill.
            if (ndgvSAMFileList.SelectedCells.Count != 0)
            {
                ndgvSAMFileList.SelectedCells[0].Selected = false;
            }
            
        }

        void ControlPage(int pageRow)
        {
            // Before initialization the first page row is forced and page 1 is highlighted,
            // whatever pageRow was passed.
            if (!IsInitialized)
            {
                pageRow = 1;
                lbPage1.BackColor = FocusBtColor;
            }

            // iPageRow is the last page number in the row. For row 1 it is 5, and next-row is
            // enabled only when there are at least 51 files, meaning page 6 exists.
            int iPageRow = pageRow * 5;
            if (listSAMFile.Count < (iPageRow * 10) + 1) btNextPageRow.Enabled = false;
            else btNextPageRow.Enabled = true;

            // Each label n of the row is enabled when its page's first item (1-based) exists. For
            // row 2, lbPage5 is page 10 and needs at least 91 files.
            if (listSAMFile.Count < ((iPageRow - 1) * 10) + 1) lbPage5.Enabled = false;
            else lbPage5.Enabled = true;

            if (listSAMFile.Count < ((iPageRow - 2) * 10) + 1) lbPage4.Enabled = false;
            else lbPage4.Enabled = true;

            if (listSAMFile.Count < ((iPageRow - 3) * 10) + 1) lbPage3.Enabled = false;
            else lbPage3.Enabled = true;

            // The next-page button shares lbPage2's test, so it is enabled when the second page of
            // the current row exists.
            if (listSAMFile.Count < ((iPageRow - 4) * 10) + 1)
            {
                lbPage2.Enabled = false;
                btNextPage.Enabled = false;
            }
            else
            {
                lbPage2.Enabled = true;
                btNextPage.Enabled = true;
            }

            if (listSAMFile.Count < ((iPageRow - 5) * 10) + 1) lbPage1.Enabled = false;
            else lbPage1.Enabled = true;

            // The labels are renumbered only when the row changes, which is detected through
            // lbPage1's text.
            if (lbPage1.Text != (iPageRow - 4).ToString())
            {
                lbPage1.Text = (iPageRow - 4).ToString();
                lbPage2.Text = (iPageRow - 3).ToString();
                lbPage3.Text = (iPageRow - 2).ToString();
                lbPage4.Text = (iPageRow - 1).ToString();
                lbPage5.Text = (iPageRow).ToString();
            }

            InitBtColor();

            // After resetting all labels to white, at most one label, the one whose text equals
            // curPage, gets the focus color.
            if (curPage.ToString() == lbPage1.Text) lbPage1.BackColor = FocusBtColor;
            else
            {
                if (curPage.ToString() == lbPage2.Text) lbPage2.BackColor = FocusBtColor;
                else
                {
                    if (curPage.ToString() == lbPage3.Text) lbPage3.BackColor = FocusBtColor;
                    else
                    {
                        if (curPage.ToString() == lbPage4.Text) lbPage4.BackColor = FocusBtColor;
                        else
                        {
                            if (curPage.ToString() == lbPage5.Text) lbPage5.BackColor = FocusBtColor;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Header clicks (row -1) and empty padding rows are ignored. The file name is always taken
        /// from column 0, whichever column was clicked.
        /// </summary>
        private void ndgvSAMFileList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (ndgvSAMFileList[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            string fileName = ndgvSAMFileList[0, e.RowIndex].Value.ToString();

            if (e.ColumnIndex == 0)
            {
                Cursor oldCursor = fmMain.Cursor;
                fmMain.Cursor = Cursors.WaitCursor;

                fmMain.LoadSAMView(fileName);

                fmMain.Cursor = oldCursor;
            }
            else if (e.ColumnIndex == 1)
            {
                DialogResult r = MessageBox.Show(fileName + "의 데이터를 삭제합니다.\r\n" +
                    "정말 삭제하시겠습니까?", "DradaRel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (r == DialogResult.Yes)
                {
                    // Keeps only the part after the last backslash. If there is none, LastIndexOf
                    // gives -1 and the whole name is used.
                    string strFileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);
                    myMDData.DeleteSAMFile_FromDB(PatManager.HospitalCode, strFileName);
                    // The list is re-read after the delete, and the view returns to page 1 of row
                    // 1 before redrawing.
                    listSAMFile = myMDData.GetSAMFileList(PatManager.HospitalCode);
                    curPage = 1;
                    curPageRow = 1;
                    SetSAMFileList(curPage);

                    if (ndgvSAMFileList.SelectedCells.Count != 0)
                        ndgvSAMFileList.SelectedCells[0].Selected = false;
                    MessageBox.Show(fileName + "의 데이터를 삭제하였습니다.",
                        "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (r == DialogResult.No)
                {
                    MessageBox.Show("삭제를 취소합니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Each page label ignores clicks while disabled or when it already shows the current page,
        /// then jumps to the page number in its text.
        /// </summary>
        private void lbPage1_Click(object sender, EventArgs e)
        {
            if (!lbPage1.Enabled)
                return;
            if (lbPage1.Text == curPage.ToString())
                return;
            curPage = Convert.ToInt32(lbPage1.Text);
            SetSAMFileList(curPage);
        }

        private void lbPage2_Click(object sender, EventArgs e)
        {
            if (!lbPage2.Enabled)
                return;
            if (lbPage2.Text == curPage.ToString())
                return;
            curPage = Convert.ToInt32(lbPage2.Text);
            SetSAMFileList(curPage);
        }

        private void lbPage3_Click(object sender, EventArgs e)
        {
            if (!lbPage3.Enabled)
                return;
            if (lbPage3.Text == curPage.ToString())
                return;
            curPage = Convert.ToInt32(lbPage3.Text);
            SetSAMFileList(curPage);
        }

        private void lbPage4_Click(object sender, EventArgs e)
        {
            if (!lbPage4.Enabled)
                return;
            if (lbPage4.Text == curPage.ToString())
                return;
            curPage = Convert.ToInt32(lbPage4.Text);
            SetSAMFileList(curPage);
        }

        private void lbPage5_Click(object sender, EventArgs e)
        {
            if (!lbPage5.Enabled)
                return;
            if (lbPage5.Text == curPage.ToString())
                return;
            curPage = Convert.ToInt32(lbPage5.Text);
            SetSAMFileList(curPage);
        }

        void InitBtColor()
        {
            lbPage1.BackColor = Color.White;
            lbPage2.BackColor = Color.White;
            lbPage3.BackColor = Color.White;
            lbPage4.BackColor = Color.White;
            lbPage5.BackColor = Color.White;
        }

        /// <summary>
        /// Returns to page 1 and row 1; nothing happens when page 1 is already shown.
        /// </summary>
        private void btStartPage_Click(object sender, EventArgs e)
        {
            if (curPage == 1)
                return;
            curPage = 1;
            curPageRow = 1;

            SetSAMFileList(curPage);
        }

        private void btPrePageRow_Click(object sender, EventArgs e)
        {
            if (curPageRow == 1)
                return;
            if (!btPrePageRow.Enabled)
                return;
            curPageRow--;
            // Jumps to the first page of the previous row. For example, moving to row 2 gives page
            // 5 × 2 - 4 = 6.
            curPage = curPageRow * 5 - 4;
            SetSAMFileList(curPage);
        }

        private void btPrePage_Click(object sender, EventArgs e)
        {
            if (curPage == 1)
                return;
            if (!btPrePage.Enabled)
                return;

            curPage--;

            // Integer division already truncates, and the remainder check rounds up. Page 7 gives
            // 7/5 = 1 plus 1 for the remainder, so row 2. Page 10 gives row 2 with no remainder.
            curPageRow = Convert.ToInt32(Conversion.Fix(curPage / 5));

            if (curPage % 5 != 0)
                curPageRow++;
            SetSAMFileList(curPage);
        }

        private void btNextPage_Click(object sender, EventArgs e)
        {
            // Stops at endPage, then recomputes the row the same way as btPrePage_Click.
            if (curPage == endPage)
                return;
            if (!btNextPage.Enabled)
                return;

            curPage++;

            curPageRow = Convert.ToInt32(Conversion.Fix(curPage / 5));

            if (curPage % 5 != 0)
                curPageRow++;
            SetSAMFileList(curPage);
        }

        /// <summary>
        /// Relies on ControlPage having disabled this button when the next row has no files, then
        /// opens that row's first page.
        /// </summary>
        private void btNextPageRow_Click(object sender, EventArgs e)
        {
            if (!btNextPageRow.Enabled)
                return;
            curPageRow++;
            curPage = curPageRow * 5 - 4;
            SetSAMFileList(curPage);
        }

        private void btEndPage_Click(object sender, EventArgs e)
        {
            if (curPage == endPage)
                return;
            // Jumps to the last page and derives its row. For example, endPage 12 gives 12/5 = 2
            // plus 1, so row 3.
            curPage = endPage;

            curPageRow = Convert.ToInt32(Conversion.Fix(curPage / 5));

            if (curPage % 5 != 0)
                curPageRow++;
            SetSAMFileList(curPage);
        }

        /// <summary>
        /// Keeps the title horizontally centered in the top panel.
        /// </summary>
        private void pnTop_Resize(object sender, EventArgs e)
        {
            label1.Left = pnTop.Width / 2 - label1.Width / 2;
        }

        /// <summary>
        /// Keeps the grid and the button panel horizontally centered as the client panel resizes.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            ndgvSAMFileList.Left = panel1.Width / 2 - ndgvSAMFileList.Width / 2;
            panel2.Left = panel1.Width / 2 - panel2.Width / 2;
        }

        private void nbtAllKill_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("모든 데이터를 삭제합니다.\r\n" +
                "정말 삭제하시겠습니까?", "DradaRel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r == DialogResult.Yes)
            {
                // Re-reads the list so every stored file is deleted, including ones outside the
                // page shown, then re-reads the list again to redraw from page 1.
                listSAMFile = myMDData.GetSAMFileList(PatManager.HospitalCode);
                for (int i = 0; i < listSAMFile.Count; i++)
                {
                    myMDData.DeleteSAMFile_FromDB(PatManager.HospitalCode, listSAMFile[i]);
                }

                listSAMFile = myMDData.GetSAMFileList(PatManager.HospitalCode);
                curPage = 1;
                curPageRow = 1;
                SetSAMFileList(curPage);

                if (ndgvSAMFileList.SelectedCells.Count != 0)
                    ndgvSAMFileList.SelectedCells[0].Selected = false;
                MessageBox.Show("모든 데이터를 삭제하였습니다.",
                    "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts an external program from a fixed path only if it exists there. Any start failure
        /// is shown in a message box.
        /// </summary>
        private void nButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(@"C:\HIRA\DDMD\bin\dec.exe"))
                {
                    System.Diagnostics.Process.Start(@"C:\HIRA\DDMD\bin\dec.exe");
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }
    }
}
