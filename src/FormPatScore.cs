/*
 * Shows a six-month grid of patient class and ADL scores per patient, built from a DataTable that
 * MDData returns. The user can pick another period, open a list of patients whose score rose or
 * fell, open a patient's detail dialog, or save the table as HTML markup in an .xls file.
 * SetMDData must run before InitializeForm. On its first call InitializeForm fills the year list,
 * loads the table and calls SetTitle, SetControl, SetMidCenterPanel and SetInformation; later
 * calls go through ReInitializeForm, which reloads only when MDData flags a new upload. tb_Data is
 * the shared state: SetTitle derives the start and end year/month fields from its column names,
 * and the click handlers, the export and the inquiry all read it and those fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;

using Excel = Microsoft.Office.Interop.Excel;

using DradaRel.DBCtrl;
using System.Data.SqlClient;

namespace DradaRel
{
    public partial class FormPatScore : Form
    {
        /// <summary>
        /// Shared data source set by SetMDData; every load and every dialog goes through it.
        /// </summary>
        private MDData myMDData;
        /// <summary>
        /// Year and two-digit month cut from MDData.strStartYearMonth; ReInitializeForm compares
        /// the year to decide whether the year list must be rebuilt.
        /// </summary>
        private string InitialYear;
        private string InitialMonth;
        /// <summary>
        /// Period bounds taken by SetTitle from the names of tb_Data's columns 3 and 8; they name
        /// the export file, head its table and are passed to every dialog as the end of the period.
        /// </summary>
        private int startYear;
        private int endYear;
        private int startMonth;
        private int endMonth;
        /// <summary>
        /// One row per patient: column 0 is the name, column 1 is passed as the year in the
        /// name-click dialog, and columns 3 to 8 each hold one month as DBNull or a
        /// List&lt;string&gt; of cell fields. Null means nothing is loaded.
        /// </summary>
        private DataTable tb_Data;

        /// <summary>
        /// Suggested name for the save dialog and the path chosen there; ChangeExcel returns at
        /// once while SaveFilePath is null.
        /// </summary>
        private string ExcelFileName = null;
        private string SaveFilePath = null;
        /// <summary>
        /// False until the first full build, so InitializeForm knows whether to build or to call
        /// ReInitializeForm.
        /// </summary>
        private bool IsInitialized = false;
        /// <summary>
        /// Positive scroll offset of panel2, saved by the grid's mouse handlers and re-applied
        /// after a cell edit.
        /// </summary>
        private Point PanelScrollPosition;


        public FormPatScore()
        {
            InitializeComponent();

            // Double buffering and repaint on resize reduce flicker while the grid and layout
            // panels are rebuilt.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();

            // The designer wires only the first low and high label; the other five of each share
            // the same handlers, which tell the months apart by the last digit of the sender's
            // name.
            lbpatScoreLow2.Click += new EventHandler(lbpatScoreLow1_Click);
            lbpatScoreLow3.Click += new EventHandler(lbpatScoreLow1_Click);
            lbpatScoreLow4.Click += new EventHandler(lbpatScoreLow1_Click);
            lbpatScoreLow5.Click += new EventHandler(lbpatScoreLow1_Click);
            lbpatScoreLow6.Click += new EventHandler(lbpatScoreLow1_Click);

            lbpatScoreHigh2.Click += new EventHandler(lbpatScoreHigh1_Click);
            lbpatScoreHigh3.Click += new EventHandler(lbpatScoreHigh1_Click);
            lbpatScoreHigh4.Click += new EventHandler(lbpatScoreHigh1_Click);
            lbpatScoreHigh5.Click += new EventHandler(lbpatScoreHigh1_Click);
            lbpatScoreHigh6.Click += new EventHandler(lbpatScoreHigh1_Click);
        }


        /// <summary>
        /// Entry point for showing the form; SetMDData must run first, since the first path reads
        /// myMDData.
        /// </summary>
        public void InitializeForm()///기본 셋팅
        {
            panel2.Focus();

            // Legend colours are set here and replace those from the designer.
            label10.BackColor = System.Drawing.ColorTranslator.FromHtml("#50143d");
            label10.ForeColor = Color.White;
            label9.BackColor = System.Drawing.ColorTranslator.FromHtml("#A00F42");
            label9.ForeColor = Color.White;
            label11.BackColor = System.Drawing.ColorTranslator.FromHtml("#B82D12");
            label11.ForeColor = Color.White;
            label13.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFB399");
            label13.ForeColor = Color.Black;
            label12.BackColor = System.Drawing.ColorTranslator.FromHtml("#C08FA0");
            label12.ForeColor = Color.Black;
            
            // After the first build, data is reloaded only when MDData reports a new upload, which
            // ReInitializeForm handles.
            if (IsInitialized)
            {
                ReInitializeForm();
            }
            else
            {
                // With no source rows tb_Data stays null, so SetTitle leaves the placeholder
                // headers and SetControl hides the grid.
                if (myMDData.tb_SAMData.Rows.Count != 0)
                {
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);

                    // Offers the start year and the four years before it, oldest first; a start of
                    // 2021 gives 2017 through 2021.
                    for (int i = 4; i >= 0; i--)
                    {
                        cmbYear.Items.Add(Convert.ToInt32(InitialYear) - i);
                    }
                    // No year is preselected, so a search needs an explicit choice.
                    cmbYear.SelectedIndex = -1;

                    int increaseDate = 6;
                    // Loads six months from the upload's start year and month.
                    tb_Data = myMDData.GetADLPeriodData(InitialYear, InitialMonth, increaseDate);
                }
                
                // The layout panel is hidden while it is rebuilt and shown again afterwards.
                tbLayoutpn_Controls.Visible = false;
                SetTitle();
                SetControl();
                SetMidCenterPanel();
                SetInformation();
                tbLayoutpn_Controls.Visible = true;

                IsInitialized = true;
                panel2.Focus();
            }
        }

        /// <summary>
        /// Reloads only when the upload flag is set. The flag is cleared first, so later calls do
        /// nothing until another upload sets it again.
        /// </summary>
        public void ReInitializeForm()
        {
            if (myMDData.tb_SAMData.Rows.Count != 0)
            {
                if (myMDData.IsUploadSAMFile_fmPatScore)
                {
                    myMDData.IsUploadSAMFile_fmPatScore = false;

                    // The year list is rebuilt only when the start year differs from the one it
                    // was built for.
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
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);

                    int increaseDate = 6;
                    tb_Data = myMDData.GetADLPeriodData(InitialYear, InitialMonth, increaseDate);

                    tbLayoutpn_Controls.Visible = false;
                    UserControl_Dispose();
                    SetTitle();
                    SetControl();
                    tbLayoutpn_Controls.Visible = true;

                    // Any period the user had picked or typed is cleared, since the grid now shows
                    // the new upload's period.
                    cmbYear.SelectedIndex = -1;
                    tbMonth.Text = "";

                    panel2.Focus();
                }
            }
            else
            {
                // The source rows are gone. If data was showing, the form is reset once: with
                // tb_Data null, SetTitle changes nothing and SetControl hides the grid, so the
                // month headers are restored by hand here.
                if (tb_Data != null)
                {
                    tb_Data = null;
                    InitialYear = "";
                    InitialMonth = "";

                    cmbYear.Items.Clear();
                    lbPeriod.Text = "기간";
                    for (int i = 1; i <= 6; i++)
                    {
                        // The header labels are looked up by name, lbMonth1 to lbMonth6.
                        tbLayoutpn_Title.Controls["lbMonth" + i.ToString()].Text = "Month" + i.ToString();
                    }

                    tbLayoutpn_Controls.Visible = false;
                    UserControl_Dispose();
                    SetTitle();
                    SetControl();
                    tbLayoutpn_Controls.Visible = true;

                    panel2.Focus();
                }
            }
        }

        /// <summary>
        /// Keeps the caller's MDData object; the ref parameter is only read, so the field refers to
        /// the same object the caller holds.
        /// </summary>
        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        private void FormPatScore_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the six month headers and the period caption from tb_Data's column names, whose
        /// first four characters are the year and next two the month, such as "202403". Columns 3
        /// to 8 map to lbMonth1 to lbMonth6.
        /// </summary>
        private void SetTitle()
        {
            if (tb_Data == null)
                return;

            for (int i = 3; i < tb_Data.Columns.Count; i++)
            {
                string tempMonth = tb_Data.Columns[i].ColumnName.Substring(4, 2);
                // Below 10 the zeros are removed, so "03" becomes "3월"; 10 to 12 keep both digits,
                // since removing zeros would turn "10" into "1".
                if (Convert.ToInt32(tempMonth) < 10)
                {
                    tempMonth = tempMonth.Replace("0", "") + "월";
                }
                else
                {
                    tempMonth = tempMonth + "월";
                }

                // Only the first and last month columns set the start and end fields; with fewer
                // than six month columns the end fields keep their earlier values.
                if (i == 3)
                {
                    startYear = Convert.ToInt32(tb_Data.Columns[i].ColumnName.Substring(0,4));
                    startMonth = Convert.ToInt32(tempMonth.Replace("월",""));
                    lbMonth1.Text = tempMonth;
                    lbPeriod.Text = startYear.ToString() + "년 " + tempMonth;
                }
                else if (i == 4)
                {
                    lbMonth2.Text = tempMonth;
                }
                else if (i == 5)
                {
                    lbMonth3.Text = tempMonth;
                }
                else if (i == 6)
                {
                    lbMonth4.Text = tempMonth;
                }
                else if (i == 7)
                {
                    lbMonth5.Text = tempMonth;
                }
                else if (i == 8)
                {
                    endYear = Convert.ToInt32(tb_Data.Columns[i].ColumnName.Substring(0,4));
                    endMonth = Convert.ToInt32(tempMonth.Replace("월",""));
                    lbMonth6.Text = tempMonth;
                    lbPeriod.Text += " ~ " + endYear.ToString() + "년 " + tempMonth;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from tb_Data and sizes it to show every row at once, so panel2 does
        /// the scrolling rather than the grid.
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

                // Each row is 51 pixels plus 2 in total for the border; 10 patients give 512
                // pixels.
                int rowHeight = 51;
                int dataCnt = tb_Data.Rows.Count;
                int controllerHeight = (rowHeight * dataCnt) + 2;

                tbLayoutpn_Controls.RowCount = 1;
                tbLayoutpn_Controls.RowStyles[0].Height = controllerHeight;
                tbLayoutpn_Controls.Height = controllerHeight;

                // Moves the grid into the single cell of tbLayoutpn_Controls and docks it to fill
                // that cell.
                tbLayoutpn_Controls.Controls.Add(ndgvData, 0, 0);
                ndgvData.Dock = DockStyle.Fill;
                ndgvData.Margin = new Padding(0, 0, 0, 0);
                ndgvData.RowTemplate.Height = rowHeight;
                ndgvData.Height = controllerHeight;
                ndgvData.RowCount = dataCnt;
                // Grid column 0 is the name, and each month takes a pair of columns: 1–2 for the
                // first month through 11–12 for the sixth.
                ndgvData.ColumnCount = 13;

                for (int iRow = 0; iRow < tb_Data.Rows.Count; iRow++)
                {
                    DataRow dr = tb_Data.Rows[iRow];
                    ndgvData[0, iRow].Value = dr[0];
                    // col is raised before use, so j = 1 reads column 3 and j = 11 reads column 8.
                    int col = 2;
                    for (int j = 1; j <= 12; j += 2)
                    {
                        col += 1;
                        // A month with no data becomes one empty cell spanning its two columns.
                        // The span cast needs columns 2 to 13 to be DataGridViewTextBoxColumnEx,
                        // as the designer makes them.
                        if (dr.ItemArray[col] is System.DBNull)
                        {
                            DataGridViewTextBoxCellEx dataGridViewTextBoxCellEx = (DataGridViewTextBoxCellEx)ndgvData[j, iRow];
                            dataGridViewTextBoxCellEx.ColumnSpan = 2;
                        }
                        else
                        {
                            // Fields 4, 5 and 6 form the cell text, with a blank line after field
                            // 4, and field 7 is an HTML colour for the background. Field 0 gives
                            // the offset of an optional second entry.
                            List<string> li = (List<string>)dr.ItemArray[col];
                            ndgvData[j, iRow].Value = li[4] + "\r\n\r\n" + li[5] + li[6];

                            string colorHex = li[7];
                            Color col1 = System.Drawing.ColorTranslator.FromHtml(colorHex);
                            ndgvData[j, iRow].Style.BackColor = col1;
                            ndgvData[j, iRow].Style.ForeColor = System.Drawing.Color.White;
                            // With li[0] = "8" the offset is 9. If the list has more than 9 items,
                            // the right cell takes li[13], then li[14]+li[15], with colour li[16];
                            // otherwise the left cell spans both columns.
                            int nextInt = Convert.ToInt32(li[0]) + 1;

                            if (li.Count > nextInt)
                            {
                                ndgvData[j + 1, iRow].Value = li[4 + nextInt] + "\r\n\r\n" + li[5 + nextInt] + li[6 + nextInt];

                                colorHex = li[7 + nextInt];
                                col1 = System.Drawing.ColorTranslator.FromHtml(colorHex);
                                ndgvData[j + 1, iRow].Style.BackColor = col1;
                                ndgvData[j + 1, iRow].Style.ForeColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                DataGridViewTextBoxCellEx dataGridViewTextBoxCellEx = (DataGridViewTextBoxCellEx)ndgvData[j, iRow];
                                dataGridViewTextBoxCellEx.ColumnSpan = 2;
                            }
                        }
                    }
                }

                // Clearing the current cell leaves no cell highlighted after the rebuild.
                ndgvData.CurrentCell = null;
            }

        }

        /// <summary>
        /// Centres the header panels and the grid container horizontally in panel2; it also runs on
        /// every resize of pnClient.
        /// </summary>
        private void SetMidCenterPanel()
        {
            double panelWidth = panel2.Width;
            double controllerWidth = tbLayoutpn_Controls.Width;
            // The difference is cast to int before the integer division, so widths 1026 and 1000
            // give 13. A narrower panel gives a negative value, which is replaced by 10.
            int marginValue = (int)(panelWidth - controllerWidth) / 2;

            if (marginValue < 0)
            {
                marginValue = 10;
            }

            tbLayoutpn_Controls.Left = marginValue;
            tbLayoutpn_Controls.Margin = new Padding(marginValue, 0, marginValue, 3);
            pnInformation.Left = marginValue;
            pnInformation.Margin = new Padding(marginValue, 3, marginValue, 3);
            tbLayoutpn_Title.Left = marginValue;
            tbLayoutpn_Title.Margin = new Padding(marginValue, 3, marginValue, 0);
            pnPeriod.Left = marginValue;
            pnPeriod.Margin = new Padding(marginValue, 3, marginValue, 3);
            panel2.Focus();
        }

        /// <summary>
        /// Sets the two help lines under the search row.
        /// </summary>
        private void SetInformation()
        {
            lbInfoText1.Text = "ㆍ세부점수(식사하기/체위변경하기/옮겨앉기/화장실사용하기)";
            lbInfoText2.Text = "ㆍ환자이름을 클릭하면 주증상과 부증상을 확인하실 수 있습니다.";
        }
    
        /// <summary>
        /// Shared by the six low labels: it opens a dialog for the month under the clicked label,
        /// listing the patients returned by GetScoreUpDownList with its flag false.
        /// </summary>
        private void lbpatScoreLow1_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("검색된 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Label lbLabel = (Label)sender;
            // The last digit of the label's name is its month slot, so lbpatScoreLow4 reads column
            // 6. The month text then loses a leading zero, turning "04" into "4".
            int monthnum = Convert.ToInt32(lbLabel.Name.Substring(lbLabel.Name.Length - 1, 1));
            string year = tb_Data.Columns[2 + monthnum].ColumnName.Substring(0, 4);
            string month = tb_Data.Columns[2 + monthnum].ColumnName.Substring(4, 2);
            if (month.Substring(0, 1) == "0") month = month.Remove(0, 1);

            List<string> patList = new List<string>();
            List<string> oldpatList = new List<string>();
            myMDData.GetScoreUpDownList(ref patList, ref oldpatList, false, year, month);

            // With no matching patients nothing opens and no message is shown.
            if (patList.Count == 0)
                return;

            DlgPatMonthScore dlg = new DlgPatMonthScore();
            dlg.SetMDData(ref myMDData);
            // The dialog gets the period end from SetTitle together with the clicked month.
            dlg.SetYearMonth(endYear.ToString(), endMonth.ToString(), year, month);
            dlg.IsPatScoreLow = true;
            dlg.ShowDialogPanel(patList, oldpatList);
            dlg.Show();
        }

        /// <summary>
        /// Same flow as the low handler, but with the flag true and the dialog's high flag set.
        /// </summary>
        private void lbpatScoreHigh1_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("검색된 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Label lbLabel = (Label)sender;
            int monthnum = Convert.ToInt32(lbLabel.Name.Substring(lbLabel.Name.Length - 1, 1));
            string year = tb_Data.Columns[2 + monthnum].ColumnName.Substring(0, 4);
            string month = tb_Data.Columns[2 + monthnum].ColumnName.Substring(4, 2);
            if (month.Substring(0, 1) == "0") month = month.Remove(0, 1);

            List<string> patList = new List<string>();
            List<string> oldpatList = new List<string>();
            myMDData.GetScoreUpDownList(ref patList, ref oldpatList, true, year, month);

            if (patList.Count == 0)
                return;

            DlgPatMonthScore dlg = new DlgPatMonthScore();
            dlg.SetMDData(ref myMDData);
            dlg.SetYearMonth(endYear.ToString(), endMonth.ToString(), year, month);
            dlg.IsPatScoreHigh = true;
            dlg.ShowDialogPanel(patList, oldpatList);
            dlg.Show();
        }

        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            SetMidCenterPanel();
        }

        /// <summary>
        /// Checks that data exists and proposes a file name with both period ends, the months
        /// padded by "0#" so 3 becomes "03". The file is written only if the user confirms the save
        /// dialog.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ExcelFileName = "[" + PatManager.HospitalName + "]환자분류군_ADL(" + startYear.ToString() + startMonth.ToString("0#") + "~" + endYear.ToString() + endMonth.ToString("0#") + ").xls";

            saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDlg.FileName = ExcelFileName;
            DialogResult dr = saveFileDlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                SaveFilePath = saveFileDlg.FileName;
                ChangeExcel();
            }

            panel2.Focus();
        }

        /// <summary>
        /// Writes tb_Data as an HTML table under a heading, saves it under the chosen .xls name,
        /// then offers to open it in Excel.
        /// </summary>
        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;

            // The table is written to a new temporary file first and moved onto the chosen path
            // at the end.
            string tempSaveFile = Path.GetTempFileName();

            System.IO.FileStream FS = new System.IO.FileStream(tempSaveFile, System.IO.FileMode.Create);
            // Encoding.Default writes with the system's ANSI code page.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(FS, Encoding.Default);

            string startYearStr = startYear.ToString();
            string endYearStr = endYear.ToString();
            string startMonthStr = startMonth.ToString("0#");
            string endMonthStr = endMonth.ToString("0#");

            string headText = "<br />\n";
            string saveText = "<br><p><center><font color='#6583c9'><h2><b>" + PatManager.HospitalName +
                                "(" + startYearStr + startMonthStr + " ~ " + endYearStr + endMonthStr + ") 환자분류군</b></h2></font></center><br>";
            string saveText2 = "<table border=1 width=100% cellpadding=5 cellspacing=2><tr align=center><td rowspan=2>이름</td>";
            sw.Write(saveText + saveText2);

            // Month headings run from startMonth to endMonth and wrap past December when the
            // period crosses a year, so 9 to 2 gives 9, 10, 11, 12, 1, 2. When both are equal, no
            // month heading is written.
            if (startMonth < endMonth)
            {
                for (int i = startMonth; i <= endMonth; i++)
                {
                    sw.Write("<td colspan=2>" + i.ToString() + "월</td>");
                }
            }
            else if (startMonth > endMonth)
            {
                for (int i = startMonth; i <= 12; i++)
                {
                    sw.Write("<td colspan=2>" + i.ToString() + "월</td>");
                }

                for (int i = 1; i <= endMonth; i++)
                {
                    sw.Write("<td colspan=2>" + i.ToString() + "월</td>");
                }
            }

            // The second heading row always has six fixed month pairs.
            string headStr3 = "</tr><tr align=center><td colspan=2>환자등급<br>ADL점수(세부점수)</td><td colspan=2>환자등급<br>ADL점수(세부점수)</td><td colspan=2>환자등급<br>ADL점수(세부점수)</td><td colspan=2>환자등급<br>ADL점수(세부점수)</td><td colspan=2>환자등급<br>ADL점수(세부점수)</td><td colspan=2>환자등급<br>ADL점수(세부점수)</td></tr>";
            sw.Write(headStr3);

            foreach (DataRow dr in tb_Data.Rows)
            {
                string nameStr = dr.ItemArray[0].ToString();
                string nameCol = headText + "<tr align=center><td><font color=\"#18536b\">" + nameStr + "</font></td>";
                sw.Write(nameCol);

                string colorCol = null;
                // Columns 3 to 8 are the six months, as in SetControl.
                for (int i = 3; i < 9; i++)
                {
                    if (dr.ItemArray[i] is System.DBNull)
                    {
                        colorCol = "<td colspan=2 bgcolor=><font color=FFFFFF><br></font></td>";
                    }
                    else
                    {
                        List<string> li = (List<string>)dr.ItemArray[i];

                        // A month gets two cells when the list length differs from field 0 plus 1,
                        // using the same offset as SetControl; otherwise it gets one cell spanning
                        // both columns. A DBNull month becomes one empty spanning cell.
                        if (!(Convert.ToInt32(li[0]) + 1 == li.Count)) //colSpan2
                        {
                            int nextInt = Convert.ToInt32(li[0]) + 1;

                            colorCol = "<td bgcolor=" + li[7] + "><font color=FFFFFF>" + li[4] + "<br>" + li[5] + li[6] + "</font></td>";
                            colorCol = colorCol + "<td bgcolor=" + li[7 + nextInt] + "><font color=FFFFFF>" + li[4 + nextInt] + "<br>" + li[5 + nextInt] + li[6 + nextInt] + "</font></td>";
                        }
                        else //colSpan 1
                        {
                            colorCol = "<td colspan=2 bgcolor=" + li[7] + "><font color=FFFFFF>" + li[4] + "<br>" + li[5] + li[6] + "</font></td>";
                        }
                    }
                    sw.Write(colorCol);
                }

                sw.Write("</tr>");
            }

            sw.Write("</table>");
            sw.Close();

            // An existing target goes through ExportFile.DeleteTarget; if that returns false, the
            // method returns before the move and no message appears.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, tempSaveFile)) return;
            }
            File.Move(tempSaveFile, SaveFilePath);

            // Takes the part after the last backslash for the message.
            string saveFileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf(@"\") + 1);
            DialogResult result;
            result = MessageBox.Show("'" + saveFileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?",
                                   "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                Excel.Application oXL = null;
                Excel.Workbook oWB = null;
                Excel.Worksheet oSheet = null;
                object oMissing = Type.Missing;

                // Starts a visible Excel instance, opens the saved file and renames its first
                // worksheet.
                oXL = new Excel.Application();
                oXL.Visible = true;
                oXL.DisplayAlerts = false;

                oWB = oXL.Workbooks.Open(SaveFilePath, oMissing, oMissing, 6, oMissing, oMissing, oMissing, oMissing, ",", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                oSheet = (Excel.Worksheet)oWB.Worksheets[1];
                oSheet.Name = "환자분류군(ADL)";
            }
        }

        /// <summary>
        /// Passes the loaded table to the report dialog; the button starts hidden in the designer.
        /// </summary>
        private void nbtOutputReport_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Report를 출력할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            panel2.Focus();

            DlgPrintReport dr = new DlgPrintReport();
            dr.SetRptPatScore(tb_Data);
            dr.Show();
        }

        /// <summary>
        /// Loads six months for the chosen year and typed month. Both must be given and the month
        /// must be digits from 1 to 12; each failure shows a warning, and the non-numeric and
        /// out-of-range cases also clear the month box.
        /// </summary>
        private void nbtInquiry_Click(object sender, EventArgs e)
        {
            //Period
            string year = cmbYear.Text.Trim();
            string month = tbMonth.Text.Trim();

            if (year == "")
            {
                MessageBox.Show("년도를 기입하세요.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (month == "")
            {
                MessageBox.Show("달을 기입하세요.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < month.Length; i++)
            {
                if (Information.IsNumeric(month.Substring(i, 1)) == false)
                {
                    MessageBox.Show("숫자를 기입하세요.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbMonth.Text = "";
                    return;
                }
            }

            if (Convert.ToInt32(month) <= 0 || Convert.ToInt32(month) > 12)
            {
                MessageBox.Show("1~12의 값만 가능합니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbMonth.Text = "";
            }
            else
            {
                string inputYear = cmbYear.Text;
                string inputMonth = tbMonth.Text;
                int increaseDate = 6;
                tb_Data = myMDData.GetADLPeriodData(inputYear, inputMonth, increaseDate);

                // The warning names column 3, the first month of the empty result, up to the
                // entered year and month, with the month padded to two digits.
                if (tb_Data.Rows.Count == 0)
                {
                    MessageBox.Show(tb_Data.Columns[3].ColumnName + " ~ " + inputYear + Convert.ToInt32(inputMonth).ToString("0#") + " 까지의 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // tb_Data is reloaded with the end year and month from the last SetTitle, and
                    // the grid is not rebuilt.
                    tb_Data = myMDData.GetADLPeriodData(endYear.ToString(), endMonth.ToString(), increaseDate);
                    panel2.Focus();
                }
                else
                {
                    tbLayoutpn_Controls.Visible = false;
                    UserControl_Dispose();
                    SetTitle();
                    SetControl();
                    tbLayoutpn_Controls.Visible = true;

                    // Marks the form as built, so a later InitializeForm goes to ReInitializeForm.
                    IsInitialized = true;
                    panel2.Focus();
                }
            }
        }

        void UserControl_Dispose()
        {
        }


        /// <summary>
        /// The hand cursor marks the name column, the only one with a click action.
        /// </summary>
        private void ndgvData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                ndgvData.Cursor = Cursors.Hand;
            }
            else
            {
                ndgvData.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A click on a name opens the patient dialog with that name and tb_Data column 1 of the
        /// row, with no month picked.
        /// </summary>
        private void ndgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string year = tb_Data.Rows[e.RowIndex][1].ToString();
                string name = ndgvData[e.ColumnIndex, e.RowIndex].Value.ToString();

                var dlg = new DlgPatMonthScore();
                dlg.SetMDData(ref myMDData);
                dlg.SetYearMonth(endYear.ToString(), endMonth.ToString(), "", "");
                dlg.HideDialogPanel(name, year);
                dlg.Show();
            }

            // AutoScrollPosition reads back negative offsets but is set with positive ones, so the
            // value is negated: a read of -120 sets 120, which holds panel2 where it is.
            PanelScrollPosition.Y = panel2.AutoScrollPosition.Y;
            PanelScrollPosition.Y = PanelScrollPosition.Y * -1;
            panel2.AutoScrollPosition = PanelScrollPosition;
        }

        private void ndgvData_MouseDown(object sender, MouseEventArgs e)
        {
            // Re-applies panel2's current offset, as the cell click handler does.
            PanelScrollPosition.Y = panel2.AutoScrollPosition.Y;
            PanelScrollPosition.Y = PanelScrollPosition.Y * -1;
            panel2.AutoScrollPosition = PanelScrollPosition;
        }

        private void ndgvData_MouseClick(object sender, MouseEventArgs e)
        {
            // Re-applies panel2's current offset, as the cell click handler does.
            PanelScrollPosition.Y = panel2.AutoScrollPosition.Y;
            PanelScrollPosition.Y = PanelScrollPosition.Y * -1;
            panel2.AutoScrollPosition = PanelScrollPosition;
        }

        private void ndgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Re-applies panel2's current offset, as the cell click handler does.
            PanelScrollPosition.Y = panel2.AutoScrollPosition.Y;
            PanelScrollPosition.Y = PanelScrollPosition.Y * -1;
            panel2.AutoScrollPosition = PanelScrollPosition;
        }

        private void ndgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the offset last saved by the mouse handlers.
            panel2.AutoScrollPosition = PanelScrollPosition;
        }

        private void ndgvData_Scroll(object sender, ScrollEventArgs e)
        {
            // The grid is tall enough for all its rows, so its own scrolling is held at the first
            // row and panel2 scrolls instead.
            ndgvData.FirstDisplayedScrollingRowIndex = 0;
        }

        private void ndgvData_SelectionChanged(object sender, EventArgs e)
        {
            // Clears every selection as it happens, so rows never show as selected.
            ndgvData.ClearSelection();
        }

        #region MonthInquiry Validation
        private void tbMonth_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void tbMonth_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the month box runs the search.
            if (e.KeyCode == Keys.Enter) nbtInquiry_Click(sender, e);
        }
        #endregion
    }
}
