/*
 * Shows one year of patient-classification scores as a 12-month grid, and offers a bar chart,
 * per-month pie charts, a report and an Excel export from it. The owner passes the shared MDData
 * with SetMDData and then calls InitializeForm. The first call builds the grid; later calls go to
 * ReInitializeForm, which reloads only after MDData's upload flag for this form is set. The
 * initial load, reloads and year changes from cmbYear all store the query result in tb_Data and
 * the year in curYear. SetData writes these into the grid, and the chart, report and export
 * handlers read them. The grid's bottom total row doubles as the test for whether a month has
 * data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Text;
using System.IO;

namespace DradaRel
{
    public partial class FormPatScoreCom : Form
    {
        /// <summary>
        /// Shared data source supplied by SetMDData; every handler dereferences it, so it must be
        /// set before InitializeForm runs.
        /// </summary>
        DradaRel.DBCtrl.MDData myMDData;

        /// <summary>
        /// Year currently shown, as the string passed to the MDData queries; it stays null until
        /// uploaded rows exist.
        /// </summary>
        string curYear;
        /// <summary>
        /// Start year taken from the first four characters of strStartYearMonth; ReInitializeForm
        /// compares against it to decide whether the year list must be rebuilt.
        /// </summary>
        string InitialYear;

        /// <summary>
        /// Table rows map to grid rows 2 and below, and table columns to grid columns 1 and up;
        /// null means nothing is loaded, which SetData shows as blank cells and the action buttons
        /// reject.
        /// </summary>
        DataTable tb_Data;
        /// <summary>
        /// Set after the first full build, so later InitializeForm calls only refresh through
        /// ReInitializeForm.
        /// </summary>
        public bool IsInitialized = false;

        /// <summary>
        /// Default name offered in the save dialog, built from the hospital name and curYear.
        /// </summary>
        string ExcelFileName = null;
        /// <summary>
        /// Path chosen in the save dialog; ChangeExcel writes nothing while it is null.
        /// </summary>
        string SaveFilePath = null;

        public FormPatScoreCom()
        {
            InitializeComponent();
            // Double buffering and painting everything in WM_PAINT reduce flicker when the
            // merged-cell grid redraws; ResizeRedraw repaints on every resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// Builds the grid on the first call and only refreshes it afterwards; SetMDData must have
        /// been called first.
        /// </summary>
        public void InitializeForm()
        {
            panel2.Focus();
            string strHeader = "";

            if (IsInitialized)
            {
                ReInitializeForm();
            }
            else
            {
                // With no uploaded rows nothing is queried: curYear and tb_Data stay null, so the
                // grid shows only its labels and the period label shows just the unit.
                if (myMDData.tb_SAMData.Rows.Count != 0)
                {
                    // For example, a start value of "201703" gives "2017".
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    curYear = InitialYear;

                    // Fills the list with the five years ending at the start year, in ascending
                    // order, e.g. 2013 to 2017 for 2017.
                    for (int i = 4; i >= 0; i--)
                    {
                        cmbYear.Items.Add(Convert.ToInt32(InitialYear) - i);
                    }
                    // Leaves the combo blank; the change handler ignores a null selection.
                    cmbYear.SelectedIndex = -1;

                    tb_Data = myMDData.GetMonthPatCom(curYear);

                    strHeader = curYear + "년";
                }

                for (int i = 0; i < ndgvData.ColumnCount; i++)
                {
                    ndgvData.Columns[i].Resizable = DataGridViewTriState.False;
                }
                // The grid stays hidden while spans, colors and values are rewritten, and is shown
                // again once they are complete.
                ndgvData.Visible = false;
                // SetndgvData must run before SetData, because SetData writes into the rows and
                // spans it lays out.
                SetndgvData();
                SetData();
                SetMidCenterPanel();
                SetInformation();
                ndgvData.Visible = true;
                IsInitialized = true;                
                panel2.Focus();
            }            
        }

        /// <summary>
        /// Refreshes an already built grid. With uploaded rows, it reloads only when this form's
        /// upload flag is set and returns to the start year. With no rows, it clears the grid once.
        /// </summary>
        public void ReInitializeForm()
        {
            if (myMDData.tb_SAMData.Rows.Count != 0)
            {
                if (myMDData.IsUploadSAMFile_fmPatScoreCom)
                {
                    // Clearing the flag first means later calls skip the reload until the flag is
                    // set again.
                    myMDData.IsUploadSAMFile_fmPatScoreCom = false;

                    // The year list is rebuilt only when the start year changed; otherwise the
                    // existing five entries stay.
                    if (InitialYear != myMDData.strStartYearMonth.Substring(0, 4))
                    {
                        cmbYear.Items.Clear();

                        for (int i = 4; i >= 0; i--)
                        {
                            cmbYear.Items.Add(Convert.ToInt32(myMDData.strStartYearMonth.Substring(0, 4)) - i);
                        }
                        cmbYear.SelectedIndex = -1;
                    }

                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    curYear = InitialYear;
                    tb_Data = myMDData.GetMonthPatCom(curYear);
                    
                    ndgvData.Visible = false;                    
                    // Only the values and the period label are refreshed; the labels, spans and
                    // shading from the earlier build are kept.
                    SetData();
                    SetInformation();
                    // Clears the selection even when the list was not rebuilt, so the combo never
                    // shows a year other than the reloaded start year.
                    cmbYear.SelectedIndex = -1;                    
                    ndgvData.Visible = true;
                    panel2.Focus();
                }
            }
            else //초기화                 
            {
                // The null check makes clearing happen once; repeated calls with no data leave the
                // cleared grid alone.
                if (tb_Data != null)
                {
                    tb_Data = null;
                    // Resetting InitialYear together with the emptied list makes the next upload
                    // with rows rebuild the year list.
                    InitialYear = "";
                    cmbYear.Items.Clear();

                    ndgvData.Visible = false;
                    SetData();
                    ndgvData.Visible = true;
                    panel2.Focus();
                }
            }
        }

        /// <summary>
        /// Stores the shared MDData that every query on this form uses; call it before
        /// InitializeForm.
        /// </summary>
        public void SetMDData(ref DradaRel.DBCtrl.MDData _MDData)
        {
            myMDData = _MDData;
        }

        private void FormPatScoreCom_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lays out a fixed 8-row sheet. Rows 0 and 1 are headers, with each month over 계 and %.
        /// From row 2, the names in ScoreManager.listScore follow in order, and row 7 is the total.
        /// The bottom row is merged per month pair, so the total shows one value per month. Cells
        /// are cast to DataGridViewTextBoxCellEx for the spans.
        /// </summary>
        private void SetndgvData()
        {        
            ndgvData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ndgvData.RowsDefaultCellStyle.BackColor = Color.White;
            // Selection colors equal the normal ones, so clicking a cell leaves no visible
            // highlight.
            ndgvData.RowsDefaultCellStyle.SelectionBackColor = ndgvData.RowsDefaultCellStyle.BackColor;
            ndgvData.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            ndgvData.RowCount = 8;
            // Sizes the grid to show every row without scrolling: with the 27-pixel row template,
            // 27 × 8 + 5 = 221 pixels.
            ndgvData.Height = ndgvData.RowTemplate.Height * ndgvData.RowCount + 5;

            DataGridViewTextBoxCellEx cell;
            cell = (DataGridViewTextBoxCellEx)ndgvData[0, 0];
            // 구분 spans both header rows.
            cell.RowSpan = 2;
            ndgvData[0, 0].Value = "구분";

            //계 % Set
            int j = 0;
            // Each month takes a column pair: i = 1, 3, ..., 23 gives months 1 to 12 across the 24
            // data columns, with the month name merged over the 계 and % cells below it.
            for (int i = 1; i < ndgvData.ColumnCount; i += 2)
            {
                ((DataGridViewTextBoxCellEx)ndgvData[i, 0]).ColumnSpan = 2;
                j++;
                ndgvData[i, 0].Value = j.ToString() + "월";
                ndgvData[i, 1].Value = "계";
                ndgvData[i + 1, 1].Value = "%";
            }

            //Score Set            
            List<int> listScorePos = new List<int>();
            // Score names start under the two header rows.
            int iRow = 2;
            foreach (string strScore in ScoreManager.listScore)
            {
                GalnetraScoreClass mdScore = new GalnetraScoreClass();
                mdScore = (GalnetraScoreClass)ScoreManager.dicScore[strScore];
                int nOrder = mdScore.listScoreName.Count;
                ndgvData[0, iRow].Value = strScore;
                iRow++;
            }

            //Last Row 합계 Set
            ndgvData[0, ndgvData.RowCount - 1].Value = "합     계";

            //배경설정
            Color color = Color.LemonChiffon;
            // Steps by four so alternate month pairs are shaded: columns 1–2 (month 1), 5–6 (month
            // 3) and so on, through every row including the headers.
            for (int i = 1; i < ndgvData.ColumnCount; i += 4)
            {
                for (int j1 = 0; j1 < ndgvData.RowCount; j1++)
                {
                    ndgvData[i, j1].Style.BackColor = color;
                    ndgvData[i + 1, j1].Style.BackColor = color;
                    ndgvData[i, j1].Style.SelectionBackColor = color;
                    ndgvData[i + 1, j1].Style.SelectionBackColor = color;
                }
            }

            //하단 Column Merge
            for (int i = 1; i < ndgvData.ColumnCount; i += 2)
            {
                ((DataGridViewTextBoxCellEx)ndgvData[i, ndgvData.RowCount - 1]).ColumnSpan = 2;
            }
        }

        /// <summary>
        /// Copies tb_Data into the grid, offset by two rows and one column, so table cell [0,0]
        /// lands in grid cell (1, 2). A null table blanks every value cell but keeps the header
        /// rows and the score-name column.
        /// </summary>
        private void SetData()
        {            
            if (tb_Data == null)
            {
                for (int i = 2; i < ndgvData.RowCount; i++)
                {
                    for (int j = 1; j < ndgvData.ColumnCount; j++)
                    {
                        ndgvData[j, i].Value = "";
                    }
                }
            }
            else
            {
                for (int i = 0; i < tb_Data.Rows.Count; i++)
                {
                    int ri = i + 2;
                    for (int j = 0; j < tb_Data.Columns.Count; j++)
                    {
                        int rj = j + 1;
                        // DBNull cells are shown as blank.
                        if (tb_Data.Rows[i][j] is DBNull)
                        {
                            ndgvData[rj, ri].Value = "";
                        }
                        else
                        {
                            // The cast requires string-typed table columns; any other type throws
                            // InvalidCastException here. "0" is shown blank, and the click and
                            // hover handlers treat a blank total-row cell as a month without data.
                            string strTemp = (string)tb_Data.Rows[i][j];
                            if (strTemp == "0") strTemp = "";
                            ndgvData[rj, ri].Value = strTemp;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Centers the grid horizontally in panel2 and lines up the top-panel controls with it.
        /// Example: a 1400-wide panel and a 1220-wide grid give an offset of 90. When the grid is
        /// wider, as with the designer sizes 1016 and 1220, the negative result is replaced by 10.
        /// </summary>
        private void SetMidCenterPanel()
        {
            double tempWidth = panel2.Width;
            double tempWidth2 = ndgvData.Width;

            int nStart = ((int)tempWidth - (int)tempWidth2) / 2;
            if (nStart < 0)
            {
                nStart = 10;
            }

            ndgvData.Left = nStart;
            // The margin repeats the offset on both sides of the grid.
            ndgvData.Margin = new System.Windows.Forms.Padding((int)nStart, 3, (int)nStart, 3);
            lbInformation.Left = nStart;
            pnPeriod.Width = (int)tempWidth2;
            pnPeriod.Left = nStart;
            nLineControl1.Width = (int)tempWidth2;
            nLineControl1.Left = nStart;
            // The period-selection label, the combo and the 년 label are placed from the grid's
            // right edge; the chart and Excel buttons below right-align to it, with a 10-pixel gap
            // between them.
            label2.Left = ndgvData.Left + ndgvData.Width - (cmbYear.Width + label1.Width + 67);
            cmbYear.Left = ndgvData.Left + ndgvData.Width - (label1.Width + 82);
            label1.Left = ndgvData.Left + ndgvData.Width - 18;

            nbtLoadBarChart.Left = ndgvData.Left + ndgvData.Width - nbtLoadBarChart.Width;
            nbtChangeExcel.Left = nbtLoadBarChart.Left - nbtChangeExcel.Width - 10;
        }

        private void SetInformation()
        {
            lbPeriod.Text = curYear + " 년";
            lbInformation.Text = "＊각 월을 클릭하시면 월별 차트를 확인하실 수 있습니다.";
        }

        /// <summary>
        /// Opens a modeless bar chart of the averages MDData returns for curYear; the tb_Data check
        /// only confirms that the shown year has rows, since the chart uses its own query.
        /// </summary>
        private void nbtLoadBarChart_Click(object sender, EventArgs e)
        {            
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("차트를 출력할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DataTable tb_Temp = new DataTable();
                tb_Temp = myMDData.GetAverageMonthPatCom(curYear);
                panel2.Focus();
                DlgAverageBar dlgBAR = new DlgAverageBar();
                dlgBAR.SetInformation();
                dlgBAR.SetAverBar_PatScoreCom(tb_Temp, curYear);
                dlgBAR.Show();
            }
        }

        /// <summary>
        /// Re-centers on every resize of the client panel, which is docked to fill the form.
        /// </summary>
        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            SetMidCenterPanel();    
        }

        /// <summary>
        /// Clicking a month name in the first header row opens a modeless pie chart for that year
        /// and month.
        /// </summary>
        private void ndgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == 0 && e.ColumnIndex >= 1)
            {
                if (tb_Data == null || tb_Data.Rows.Count == 0)
                {
                    MessageBox.Show("차트를 출력할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // A blank merged total cell means the month has no data, so nothing opens.
                    if (ndgvData[e.ColumnIndex, ndgvData.RowCount - 1].Value.ToString() == "") return;
                    // The month number comes from the clicked header's text, for example "3월"
                    // becomes "3".
                    string month = ndgvData[e.ColumnIndex, e.RowIndex].Value.ToString().Replace("월", "");
                    double[] dThisArr = myMDData.GetPatScoreComPie(curYear, month);

                    DlgPatScoreComPie dlgPie = new DlgPatScoreComPie();
                    dlgPie.SetYearMonth(curYear, month);
                    dlgPie.SetPieChart(dThisArr);
                    dlgPie.Show();
                }
            }
        }

        /// <summary>
        /// Hovering over header cells from column 2 on shows a hand cursor when the total-row cell
        /// in that column has a value. It also tints one header cell blue: the cell to the left for
        /// an odd column, and the cell itself for an even one.
        /// </summary>
        private void ndgvData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == 0 && e.ColumnIndex >= 2)
            {
                if ((string)ndgvData[e.ColumnIndex, ndgvData.RowCount - 1].Value == "")
                {
                    ndgvData.Cursor = Cursors.Default;
                }
                else
                {
                    ndgvData.Cursor = Cursors.Hand;
                    if (e.ColumnIndex % 2 == 1)
                    {
                        ndgvData[e.ColumnIndex - 1, e.RowIndex].Style.ForeColor = Color.DodgerBlue;
                    }
                    else
                    {
                        ndgvData[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.DodgerBlue;
                    }
                }
            }
            else
            {
                ndgvData.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Resets to black the same cell that CellMouseMove tinted for that column.
        /// </summary>
        private void ndgvData_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == 0 && e.ColumnIndex >= 2)
            {
                if (e.ColumnIndex % 2 == 1)
                {
                    ndgvData[e.ColumnIndex - 1, e.RowIndex].Style.ForeColor = Color.Black;
                }
                else
                {
                    ndgvData[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Opens the report dialog with the shown table and year; the button is hidden in the
        /// designer, so this runs only once the button is made visible.
        /// </summary>
        private void nbtOutputReport_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Report를 출력할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                panel2.Focus();
                DlgPrintReport dlgRpt = new DlgPrintReport();
                dlgRpt.SetRptPatScoreCom(tb_Data, curYear);
                dlgRpt.Show();
            }
        }
        
        /// <summary>
        /// Loads the chosen year and rebuilds the grid. A selection cleared to -1 arrives with a
        /// null item and is ignored.
        /// </summary>
        private void cmbYear_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbYear.SelectedItem == null) return;

            string newYear = cmbYear.SelectedItem.ToString();

            // tb_Data is reloaded before the comparison, so choosing the year already shown
            // refreshes the table but not the grid.
            tb_Data = myMDData.GetMonthPatCom(newYear);

            if (curYear == newYear) return;

            // With no rows for the chosen year, the form keeps showing curYear: its table is
            // reloaded and the combo selection is cleared.
            if (tb_Data.Rows.Count == 0)
            {
                //Data가 없다는 Dialog Box를 띄워줌/
                MessageBox.Show(newYear + "년의 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tb_Data = myMDData.GetMonthPatCom(curYear);
                cmbYear.SelectedIndex = -1;
            }
            else
            {
                curYear = newYear;
                SetInformation();
                ndgvData.Visible = false;
                // SetndgvData runs again before SetData, so labels, spans and shading are
                // rewritten before the new values go in.
                SetndgvData();
                SetData();
                SetMidCenterPanel();
                ndgvData.Visible = true;
                panel2.Focus();
            }
        }
        
        /// <summary>
        /// Releases a COM reference with Marshal.ReleaseComObject and shows any exception in a
        /// message box; the finally block forces a garbage collection in both cases.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Asks for a path and exports when the user confirms. On cancel, SaveFilePath keeps its
        /// previous value and nothing is written.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {            
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Example: hospital name H and year 2017 give "H - 환자분류군구성(2017년).xls".
                ExcelFileName = PatManager.HospitalName + " - 환자분류군구성(" + curYear.ToString() + "년).xls";
                saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                saveFileDlg.FileName = ExcelFileName;
                DialogResult result = saveFileDlg.ShowDialog();
                if (result == DialogResult.OK) //Save를 눌렀다면 경로저장후 Excel 변환
                {
                    SaveFilePath = saveFileDlg.FileName;
                    ChangeExcel();
                }
                panel2.Focus();
            }
        }
        
        /// <summary>
        /// Writes the grid as an HTML table to a temporary file, then moves it to the chosen .xls
        /// path so Excel opens it as a sheet.
        /// </summary>
        private void ChangeExcel()
        {
            // No path has been chosen yet, so no file is created.
            if (SaveFilePath == null) return;

            //Excel파일 생성 -> 다시 생성하는 이유는 각 Column의 Merge를 가로로 여러칸 합치는 경우에 문제가 발생하기 때문에 Text로 임시저장후 Excel로 변환함.            
            string tempPath = Path.GetTempFileName();
            // GetTempFileName has already created an empty file at this path; FileMode.Create
            // truncates and reuses it.
            FileStream fs = new FileStream(tempPath, FileMode.Create);
            // Encoding.UTF8 writes a byte-order mark ahead of the HTML.
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);

            string strTitle = "<br><p><center><font color='#6583c9'><h2><b>" + PatManager.HospitalName + "(" + curYear + "년)환자분류군구성</b></h2></font></center></br>";
            string strTable = "<table border=1 width=100% cellpadding=0 cellspacing=0>";
            sw.Write(strTitle + strTable);

            // Each grid row becomes a table row. Cells covered by a merge (OwnerCell set) are
            // skipped, and their owner carries colspan or rowspan instead. For example, row 0
            // writes 구분 with rowspan=2 and then 1월 with colspan=2, skipping column 2; row 1 skips
            // column 0, which 구분 covers.
            for (int i = 0; i < ndgvData.RowCount; i++)
            {
                sw.Write("<tr align=center>");
                for (int j = 0; j < ndgvData.ColumnCount; j++)
                {
                    DataGridViewTextBoxCellEx cell1 = (DataGridViewTextBoxCellEx)ndgvData[j, i];
                    if (cell1.OwnerCell == null)
                    {
                        sw.Write("<td");
                        if (cell1.ColumnSpan >= 2)
                        {
                            sw.Write(" colspan=" + cell1.ColumnSpan);
                        }
                        if (cell1.RowSpan >= 2)
                        {
                            sw.Write(" rowspan=" + cell1.RowSpan);
                        }
                        // Every written cell needs a non-null Value, since ToString is called on
                        // it.
                        sw.Write(">" + ndgvData[j, i].Value.ToString() + "</td>");
                    }
                }
                sw.Write("</tr>");
            }

            sw.Write("</table>");
            // Closing the writer also closes the FileStream; this must happen before the file is
            // moved.
            sw.Close();

            // File.Move does not overwrite, so an existing target goes through
            // ExportFile.DeleteTarget first; if that returns false, the export stops here.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, tempPath)) return;
            }

            File.Move(tempPath, SaveFilePath);

            // Keeps the text after the last backslash: C:\out\a.xls gives a.xls, and a path
            // without a backslash is kept whole because LastIndexOf returns -1.
            string fileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult msgResult = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (msgResult == System.Windows.Forms.DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook workBook = null;
                Microsoft.Office.Interop.Excel.Worksheet workSheet = null;
                object missing = System.Type.Missing;

                // Opens the saved file in a visible Excel instance with alerts off and renames its
                // first worksheet; Excel is left running for the user.
                excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excelApp.Visible = true;
                excelApp.DisplayAlerts = false;
                workBook = excelApp.Workbooks.Open(SaveFilePath, missing, missing, 6, missing, missing, missing, missing, ",", missing, missing, missing, missing, missing, missing);
                workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.get_Item(1);

                workSheet.Name = "환자분류군(ADL)";
            }
        }

    }
}
