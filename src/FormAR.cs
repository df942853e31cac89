/*
 * Shows one period's patient rows from the MDData source in a grid and lets the user toggle three
 * flags, save them, or export them. GetAR fills tb_Data, SetControl and SetData copy it into
 * ndgvData, and the flag columns 3 to 5 appear as check marks that ndgvData_CellClick toggles. The
 * save button and the Excel export both read the grid, not tb_Data, so unsaved toggles are
 * included. SetMDData must be called before InitializeForm, and InitialYear, InitialMonth and
 * tb_Data hold the period and table that every handler shares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Nevron.UI;
using System.IO;
using System.Reflection;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using DradaRel.DBCtrl;
using System.Drawing.Imaging;
using Nevron.Chart.WinForm;
using Nevron.Chart;
using Excel = Microsoft.Office.Interop.Excel;

namespace DradaRel
{
    public partial class FormAR : Form
    {
        /// <summary>
        /// Source of all data. It is assigned only through SetMDData, and InitializeForm,
        /// ReInitializeForm, the combo handler and the save handler all dereference it, so it must
        /// be set before any of them run.
        /// </summary>
        private DBCtrl.MDData myMDData = null;

        /// <summary>
        /// The first InitializeForm call does the full setup. Once this is true, later calls go to
        /// ReInitializeForm instead.
        /// </summary>
        private bool IsInitialized = false;

        /// <summary>
        /// The shown period as a four-character year and a two-character month, cut from a "YYYYMM"
        /// string. They name the Excel file, fill the period label, and are joined as "YYYYMM" to
        /// key the save.
        /// </summary>
        string InitialYear = null;
        string InitialMonth = null;
        string ExcelFileName = null;
        string SaveFilePath = null;
        string curYear, curMonth;

        private List<Control> listControl = new List<Control>();

        //for printing
        DataTable tb_Data;
        PrintDocument printDocument1;
        PrintDialog printDialog1;

        private bool chang = false;
        
        /// <summary>
        /// Double buffering, painting only in WM_PAINT, and redrawing on resize reduce flicker when
        /// the centred layout is moved around.
        /// </summary>
        public FormAR()
        {
            InitializeComponent();
            
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// Loads data only when tb_SAMData has rows. The period defaults to strStartYearMonth only
        /// while both year and month are still null, so a period picked in the combo survives later
        /// calls. With no source rows, tb_Data keeps its value and the label shows a count of 0.
        /// </summary>
        public void InitializeForm()
        {
            panel2.Focus();
            if (IsInitialized)
            {
                ReInitializeForm();
            }
            else
            {
                if (myMDData.tb_SAMData.Rows.Count > 0)
                {
                    // Both branches rebuild the combo from GetYears, so its items always match the
                    // current source.
                    if (nComboBox1.Items.Count == 0)
                    {
                        List<string> ylist = myMDData.GetYears();
                        foreach (string yr in ylist)
                        {
                            nComboBox1.Items.Add(yr);
                        }
                    }
                    else
                    {
                        nComboBox1.Items.Clear();
                        List<string> ylist = myMDData.GetYears();
                        foreach (string yr in ylist)
                        {
                            nComboBox1.Items.Add(yr);
                        }
                    }
                    if (InitialYear==null && InitialMonth==null)
                    {
                        InitialYear= myMDData.strStartYearMonth.Substring(0, 4);
                        InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                    }
                    tb_Data = myMDData.GetAR(InitialYear, InitialMonth);
                }

                // Adds five pixels above and below each row's text. SetControl's per-row height
                // sum must include this padding.
                ndgvData.RowTemplate.DefaultCellStyle.Padding = new Padding(0, 5, 0, 5);

                // The layout panel stays hidden while SetControl rebuilds and resizes it, and is
                // shown again only after centring.
                tbLayoutpn_Controls.Visible = false;
                lbPeriod.Text = InitialYear + " 년 " + InitialMonth + " 월" + "(" + (tb_Data == null ? 0 : tb_Data.Rows.Count) + "명)";
                SetControl();
                SetMidCenterPanel();
                SetInformation();

                tbLayoutpn_Controls.Visible = true;

                IsInitialized = true;

                panel2.Focus();
            }
        }

        /// <summary>
        /// Repeats the load path of InitializeForm but does not re-centre. When the source has no
        /// rows, it clears the table, the combo and the period label so that no stale period is
        /// left on screen.
        /// </summary>
        public void ReInitializeForm()
        {
            if (myMDData.tb_SAMData.Rows.Count != 0)
            {
                if (nComboBox1.Items.Count == 0)
                {
                    List<string> ylist = myMDData.GetYears();
                    foreach (string yr in ylist)
                    {
                        nComboBox1.Items.Add(yr);
                    }
                }
                else
                {
                    nComboBox1.Items.Clear();
                    List<string> ylist = myMDData.GetYears();
                    foreach (string yr in ylist)
                    {
                        nComboBox1.Items.Add(yr);
                    }
                }
                if (InitialYear == null && InitialMonth == null)
                {
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                }
                tb_Data = myMDData.GetAR(InitialYear, InitialMonth);

                ndgvData.Visible = true;

                tbLayoutpn_Controls.Visible = false;

                lbPeriod.Text = InitialYear + " 년 " + InitialMonth + " 월" + "(" + tb_Data.Rows.Count + "명)";
                SetControl();

                tbLayoutpn_Controls.Visible = true;

                IsInitialized = false;
                IsInitialized = true;
                panel2.Focus();
            }
            else
            {
                if (tb_Data != null)
                {
                    tb_Data = null;
                    InitialYear = "";
                    InitialMonth = "";
                    nComboBox1.Items.Clear();
                    ndgvData.Visible = true;
                    lbPeriod.Text = "기간";
                }
            }
        }

        /// <summary>
        /// Stores the reference that every other method reads through myMDData.
        /// </summary>
        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        /// <summary>
        /// Rebuilds the grid from tb_Data. The grid is docked into the single cell of
        /// tbLayoutpn_Controls, and that panel is then sized to the sum of the row heights, so the
        /// grid itself never scrolls and panel2's AutoScroll scrolls the whole page instead. For
        /// example, three rows of 33 pixels give a row style height of 99 and a panel height of
        /// 101.
        /// </summary>
        private void SetControl()
        {
            ndgvData.Rows.Clear();
            if (tb_Data == null)
            {
                ndgvData.Visible = false;
            }
            else
            {
                if (ndgvData.Visible == false)
                    ndgvData.Visible = true;

                int LayAdd = 100;
                int RowCount = tb_Data.Rows.Count;
                tbLayoutpn_Controls.RowCount = 1;
                tbLayoutpn_Controls.Height = Convert.ToInt32(tbLayoutpn_Controls.RowStyles[0].Height) + LayAdd;
                tbLayoutpn_Controls.Controls.Add(ndgvData, 0, 0);
                ndgvData.Dock = DockStyle.Fill;
                ndgvData.Margin = new Padding(0, 0, 0, 0);

                // Creates every row before filling any, because SetData writes cells by column and
                // row index.
                ndgvData.RowCount = RowCount;

                int tableHeight = 0;
                for (int i = 0; i < RowCount; i++)
                {
                    // A skipped row stays empty in the grid and adds nothing to tableHeight.
                    if (tb_Data.Rows[i].ItemArray[0] == null)
                        continue;
                    SetData(tb_Data.Rows[i], i);
                    // Mono's auto size leaves the padding out of the row and clips its text.
                    ndgvData.Rows[i].MinimumHeight = GridRowHeight.Of(ndgvData.Rows[i]);
                    tableHeight += ndgvData.Rows[i].Height;
                }

                tbLayoutpn_Controls.RowStyles[0].Height = (float)tableHeight;
                tbLayoutpn_Controls.Height = tableHeight + 2;
                // Clears the current cell, so that full-row selection does not highlight the first
                // row after a rebuild.
                ndgvData.CurrentCell = null;
            }
        }

        /// <summary>
        /// Copies one table row into six grid cells. Columns 0 and 2 are copied as they are. Column
        /// 1 keeps only its first six characters, so its text must be at least that long. Columns 3
        /// to 5 must hold strings, and only "1" becomes "√" while anything else becomes blank.
        /// </summary>
        private void SetData(DataRow tb_DataRow, int _idxRow)
        {
            int tableCol = 6;
            for (int i = 0; i < tableCol; i++)
            {
                if (i == 1)
                {
                    ndgvData[i, _idxRow].Value = tb_DataRow.ItemArray[i].ToString().Substring(0, 6);
                }
                else if (i > 2)
                {
                    if ((string)tb_DataRow.ItemArray[i] == "1")
                        ndgvData[i, _idxRow].Value = "√";
                    else
                        ndgvData[i, _idxRow].Value = "";
                }
                else
                {
                    ndgvData[i, _idxRow].Value = tb_DataRow.ItemArray[i];
                }
            }
        }


        /// <summary>
        /// Centres the content horizontally inside panel2. The cast applies to the difference
        /// before the halving, so integer division truncates. A panel of 1016 and content of 1000
        /// give a gap of 8. A panel narrower than the content gives a negative gap, which is
        /// replaced by a fixed 10.
        /// </summary>
        private void SetMidCenterPanel()
        {
            double panelWidth = panel2.Width;
            double controlWidth = tbLayoutpn_Controls.Width;
            int gap = (int)(panelWidth - controlWidth) / 2;
            if (gap < 0)
            {
                gap = 10;
            }
            tbLayoutpn_Controls.Left = gap;
            pnInformation1.Left = gap;
            pnPeriod.Left = gap;
            tbLayoutpn_Title.Left = gap;
        }

        private void SetInformation()
        {
            
        }

        /// <summary>
        /// Keeps the content centred whenever the client area is resized.
        /// </summary>
        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            SetMidCenterPanel();
        }

        /// <summary>
        /// Stops with an error message when nothing is loaded. Otherwise it proposes a name built
        /// from the hospital name and the shown period, and exports only if the dialog returns OK.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ExcelFileName = String.Format("[{0}]Advanced Result({1}년 {2}월)", PatManager.HospitalName, InitialYear, InitialMonth)+".xls"; 
                
            saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*" ;//excel 파일만 저장
            saveFileDlg.FileName = ExcelFileName;
            DialogResult rslt = saveFileDlg.ShowDialog();

            if (rslt == DialogResult.OK)
            {
                SaveFilePath = saveFileDlg.FileName;
                ChangeExcel();
            }
            panel2.Focus();
            return;
        }

        //Excel로 보기
        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;
            // The HTML goes into a new temporary file first and is then moved onto the chosen
            // name.
            string TextFileName = Path.GetTempFileName();

            FileStream fs = new FileStream(TextFileName, FileMode.Create);
            StreamWriter writer = new StreamWriter(fs, Encoding.UTF8);

            string str_center = "<br><p><center><font color='#6583c9'><h2><b>"
                                                                                                    + PatManager.HospitalName + "(" + InitialYear.ToString() + "년" + InitialMonth + "월)"
                                                                                                   + "Advanced Result"
                                                                                                    + "</b></h2></font></center></br>";

            string str_table = "<table border=1 width=100% cellpadding=0 cellspacing=0>";
            writer.Write(str_center + str_table);
            // Walks the grid rather than tb_Data, so the export shows the check marks as they
            // stand on screen.
            for (int r = 0; r < ndgvData.RowCount; r++)
            {
                writer.Write("<tr align=center>");//row의 align center시키는 부분
                for (int c = 0; c < ndgvData.ColumnCount; c++)
                {
                    DataGridViewTextBoxCellEx cell = (DataGridViewTextBoxCellEx)ndgvData[c, r];
                    // A cell with an OwnerCell is covered by another cell's span and is not
                    // written, since the owner's colspan or rowspan already takes its place. Span
                    // attributes are written only for spans of 2 or more.
                    if (cell.OwnerCell == null)
                    {
                        writer.Write("<td");
                        if (cell.ColumnSpan >= 2)
                        {
                            writer.Write(" colspan="+cell.ColumnSpan);//셀 합친걸 colspan , 위아래는 rowspan , 셀 합친걸 전부 처리해 주기 위해 반드시 필요한 부분
                        }
                        if (cell.RowSpan >= 2)
                        {
                            writer.Write(" rowspan="+cell.RowSpan);
                        }

                        if (ndgvData[c, r].Value == null)
                            writer.Write("></td>");
                        else
                            writer.Write(">" + ndgvData[c, r].Value.ToString() + "</td>");
                    }
                }
                writer.Write("</tr>");
            }
            writer.Write("</table>");
            writer.Close();

            // When DeleteTarget returns false, the export stops there and the existing file is
            // left as it was.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, TextFileName)) return;
            }
            File.Move(TextFileName, SaveFilePath);

            // Keeps the text after the last backslash, for example "a.xls" from "C:\\out\\a.xls".
            // A path with no backslash gives LastIndexOf of -1, so nothing is removed.
            string fileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult rslt = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if(rslt == DialogResult.OK)
            {
                Excel.Application excelApp = null;
                Excel.Workbook excelWorkBook = null;
                Excel.Worksheet excelWorkSheet = null;//excel 파일은 workbook , workbook안에 있는 쉬트는 worksheet
                System.Object Nothing = Type.Missing;

                // Opens the saved file in a visible Excel instance with alerts turned off, then
                // renames its first sheet.
                excelApp = new Excel.ApplicationClass();
                excelApp.Visible = true;//액셀 프로그램 보이는 설정
                excelApp.DisplayAlerts = false;

                excelWorkBook = excelApp.Workbooks.Open(SaveFilePath, Nothing, Nothing, 6, Nothing, Nothing, Nothing, Nothing, ",", Nothing, Nothing, Nothing, Nothing, Nothing, Nothing);
                excelWorkSheet = (Excel.Worksheet)excelWorkBook.Worksheets[1];
                excelWorkSheet.Name = "Advanced Result";
            }
        }

        /// <summary>
        /// Expects the combo text in "YYYYMM" form. Choosing the period already shown does nothing.
        /// A period with no rows shows a warning and leaves the current table and grid unchanged.
        /// </summary>
        private void nComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nComboBox1.Text != null && nComboBox1.Text != string.Empty)
            {
                string yr = nComboBox1.Text.Substring(0, 4);
                string mon = nComboBox1.Text.Substring(4, 2);
                if (InitialYear == yr && InitialMonth == mon)
                    return;
                DataTable tbNew = myMDData.GetAR(yr, mon);
                if (tbNew.Rows.Count == 0)
                {
                    MessageBox.Show("데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    InitialYear = yr;
                    InitialMonth = mon;
                    tb_Data = tbNew;
                    lbPeriod.Text = InitialYear + " 년 " + InitialMonth + " 월" + "(" + tb_Data.Rows.Count + "명)";
                    // Hiding the grid while SetControl rebuilds it avoids painting it row by row.
                    ndgvData.Visible = false;
                    SetControl();
                    SetMidCenterPanel();
                    ndgvData.Visible = true;
                    panel2.Focus();
                }

            }
        }

        /// <summary>
        /// Reads every grid row into six index-aligned lists, so entry i of each list describes row
        /// i. Check marks become 1 and anything else becomes 0. SaveAllAR stores the lists under
        /// the hospital code and the "YYYYMM" period, and LoadCalForAR then runs. The button is
        /// disabled during the save and is restored on both the success and the failure path.
        /// </summary>
        private void nButton1_Click(object sender, EventArgs e)
        {
            nButton1.Text = "저장중";
            nButton1.Enabled = false;
            List<string> JumIDList = new List<string>();
            List<string> JukDateList = new List<string>();
            List<int> PinListList = new List<int>();
            List<int> ThisMonthList = new List<int>();
            List<int> InstitutionList = new List<int>();
            List<int> LongTermList = new List<int>();

            try
            {
                for (int i = 0; i < ndgvData.RowCount; i++)
                {
                    int MonthIn;
                    if ((string)ndgvData[3, i].Value == "√")
                        MonthIn = 1;
                    else
                        MonthIn = 0;
                    int InstIn;
                    if ((string)ndgvData[4, i].Value == "√")
                        InstIn = 1;
                    else
                        InstIn = 0;
                    int LTerm;
                    if ((string)ndgvData[5, i].Value == "√")
                        LTerm = 1;
                    else
                        LTerm = 0;
                    JumIDList.Add((string)ndgvData[0, i].Value);
                    JukDateList.Add((string)ndgvData[1, i].Value);
                    // Column 2 goes through Convert.ToInt32, so a value that is not numeric throws
                    // and is reported by the catch below.
                    PinListList.Add(Convert.ToInt32(ndgvData[2, i].Value));
                    ThisMonthList.Add(MonthIn);
                    InstitutionList.Add(InstIn);
                    LongTermList.Add(LTerm);
                }

                myMDData.SaveAllAR(PatManager.HospitalCode, InitialYear + InitialMonth, JumIDList, JukDateList, PinListList, ThisMonthList, InstitutionList, LongTermList);

                myMDData.LoadCalForAR();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "MDB Error");
                nButton1.Text = "저장";
                nButton1.Enabled = true;
                return;
            }
            nButton1.Text = "저장";
            nButton1.Enabled = true;
        }

        /// <summary>
        /// Toggles only the flag columns. A RowIndex of -1 means a header click, which is ignored.
        /// A toggle changes only the grid and reaches the database only when the save button is
        /// pressed.
        /// </summary>
        private void ndgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 2 && e.RowIndex >= 0)
            {
                if ((String)ndgvData[e.ColumnIndex, e.RowIndex].Value == "√")
                {
                    ndgvData.Visible = false;
                    ndgvData[e.ColumnIndex, e.RowIndex].Value = "";
                    ndgvData.Visible = true;
                }
                else
                {
                    ndgvData[e.ColumnIndex, e.RowIndex].Value = "√";
                }
            }

        }
    }
}
