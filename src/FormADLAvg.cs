/*
 * Shows one month's ADL averages for the year-month chosen in nCBYear, as a three-row grid and a
 * line chart, and exports the grid to an .xls file. The caller hands over the data source with
 * SetMDData and then calls InitializeForm, which fills the period list, picks the starting year
 * and month, and builds the title, chart and grid. Later combo selections rerun only the title,
 * grid and button placement. SetDisplayADL loads dtADL from myMDData, and the Excel export reads
 * back what SetDisplayADL put into nTable. Mouse moves over the chart enlarge the hovered marker
 * and reveal its label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.OleDb;

//==============================
using Nevron.UI.WinForm.Controls;
using Nevron.Chart.WinForm;
using Nevron.Chart;
using Nevron.GraphicsCore;
//==============================

namespace DradaRel
{
    public partial class FormADLAvg : Form
    {
        //==============================================================
        //20150519 월ADL평균
        private string[] strLabel = { " ", "옷벗고입기", "세수하기", "양치질하기", "목욕하기", "식사하기", "체위변경하기", "일어나앉기", 
                                    "옮겨앉기", "방밖으로나오기", "화장실사용하기" }; 
        //==============================================================
        public FormADLAvg()
        {
            InitializeComponent();
            //채우기 스타일을 이중버퍼링으로 설정
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            //不变的背景刷新
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // ResizeRedraw repaints the whole form on each resize, and UpdateStyles applies the
            // three flags set here.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }
        public void SetMDData(ref DradaRel.DBCtrl.MDData _MDData)
        {
            // Only stores the reference; nothing is read from it until InitializeForm, which needs
            // it to be non-null.
            myMDData = _MDData;
            
        }

        //20150519 월ADL평균
        public void InitializeForm() 
        {
            List<string> lstYears;
            string strYMItem;
            // With no SAM rows the combo is left as it is, and InitialYear and InitialMonth keep
            // their previous values, which may still be null.
            if (myMDData.tb_SAMData.Rows.Count > 0)
            {
                // Both branches fill the combo from the same GetYears list; the else branch clears
                // old items first, so repeated calls don't duplicate entries.
                if (nCBYear.Items.Count == 0)
                {
                    lstYears = myMDData.GetYears();
                    foreach (string sYear in lstYears)
                    {
                        strYMItem = sYear;
                        nCBYear.Items.Add(strYMItem);
                    }
                }
                else
                {
                    nCBYear.Items.Clear();
                    lstYears = myMDData.GetYears();
                    foreach (string sYear in lstYears)
                    {
                        strYMItem = sYear;
                        nCBYear.Items.Add(strYMItem);
                    }
                }
                // The start period is taken only once, so later calls keep whatever a combo
                // selection set. strStartYearMonth is read as yyyyMM: "201505" gives year "2015"
                // and month "05".
                if (InitialYear == null && InitialMonth == null)
                {
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                }
            }
            // Rows are 30 pixels tall, and both header strips are hidden because row 0 and column
            // 0 of the grid serve as headers.
            nTable.RowTemplate.Height = 30;
            nTable.RowHeadersVisible = false;
            nTable.ColumnHeadersVisible = false;
            // SetChart runs only from here; each call adds another strip style to the category
            // axis.
            SetTitle();
            SetChart();
            SetDisplayADL();
            SetMidCenterPanel();
        }
        private void SetTitle()
        {
            // Year "2015" and month "05" give "2015년 05월 ADL 평균", and this text also becomes the
            // export file name and heading.
            lbFormName.Text = InitialYear + "년 " + InitialMonth + "월 ADL 평균";            
            nLineControl1.Width = pnTop.Width;
        }
        private void SetChart()
        {
            NChart chart = nChart.Charts[0];
            //Y 축은 ADL 문항 X축은 ADL평균 그래프

            NStandardScaleConfigurator xConfigurator = (NStandardScaleConfigurator)chart.Axis(StandardAxis.Category).ScaleConfigurator;

            //X축 그래프 그라데이션 표출
            NScaleStripStyle columnStripStyle = new NScaleStripStyle();
            // Begin 1, Length 1 and Interval 1 are in category units, and data points start at x =
            // 1, so the translucent red strip on the back wall starts at the first point.
            columnStripStyle.Interval = 1;
            columnStripStyle.Length = 1;
            columnStripStyle.Begin = 1;
            columnStripStyle.SetShowAtWall(ChartWallType.Back, true);
            columnStripStyle.FillStyle = new NColorFillStyle(Color.FromArgb(100, 226, 27, 90));
            xConfigurator.StripStyles.Add(columnStripStyle);
        }
        //Dispaly ADL평균
        private void SetDisplayADL()
        {
            // The guard checks only the row count, but the code below also reads Rows[1]. The
            // table therefore needs at least two rows, and at most 11 columns to fit the grid.
            dtADL = myMDData.SetADLAvg(InitialYear, InitialMonth);
            if (dtADL.Rows.Count > 0)
            {
                //Grid Base Setting
                nTable.Rows.Clear();
                nTable.Columns.Clear();
                // The grid is fixed at 11 columns, matching the eleven strLabel entries, and 3
                // rows: column names, then the two data rows of dtADL.
                nTable.ColumnCount = 11;
                nTable.RowCount = 3;
                nTable.Rows[0].DefaultCellStyle.Font = new System.Drawing.Font(nTable.Font, FontStyle.Bold);
                nTable.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                nTable.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The loops start at 1, so the header row and first column stay centred; only data
                // cells in rows 1–2, columns 1–10 are right aligned.
                for (int i = 1; i < nTable.RowCount; i++)
                {
                    for (int j = 1; j < nTable.ColumnCount; j++)
                    {
                        nTable[j, i].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
                // Row 0 gets the DataTable column names on orange, and rows 1 and 2 copy
                // dtADL.Rows[0] and Rows[1] as text.
                for (int i = 0; i < dtADL.Columns.Count; i++)
                {
                    nTable[i, 0].Style.BackColor = Color.Orange;
                    nTable[i, 0].Value = dtADL.Columns[i].ToString();
                    nTable[i, 1].Value = dtADL.Rows[0][i].ToString();
                    nTable[i, 2].Value = dtADL.Rows[1][i].ToString();
                }
                //Set Chart Base Setting
                NChart chart = nChart.Charts[0];                
                //Y 축은 ADL 항목, X축은 ADL 평균인 Chart
                NStandardScaleConfigurator xConfigurator = (NStandardScaleConfigurator)chart.Axis(StandardAxis.PrimaryY).ScaleConfigurator;                
                // Despite the variable names, xConfigurator configures the value (PrimaryY) axis
                // and yConfigurator the category axis that carries the ADL item names.
                NStandardScaleConfigurator yConfigurator = (NStandardScaleConfigurator)chart.Axis(StandardAxis.Category).ScaleConfigurator;
                xConfigurator.Title.Text = "평균";
                yConfigurator.Title.Text = "ADL";
                //Label Setting
                yConfigurator.Labels.Clear();
                // With AutoLabels off, the category axis shows the ten strLabel entries from index
                // 1. Index 0 is the blank entry that lines up with the grid's first column.
                yConfigurator.AutoLabels = false;
                for (int i = 1; i < strLabel.Length; i++)
                {
                    yConfigurator.Labels.Add(strLabel[i]);
                }
                Debug.Print(chart.Series.Count.ToString());
                // Clearing first keeps exactly one series, so nChart_MouseMove can cast Series[0]
                // to NLineSeries.
                if (chart.Series.Count > 0) chart.Series.Clear();
                NLineSeries ADLSeries = (NLineSeries)chart.Series.Add(SeriesType.Line);

                //MarkerType 및 선표출 색상 설정
                ADLSeries.Name = "평균";
                ADLSeries.DataLabelStyle.Format = "<label>";
                ADLSeries.BorderStyle.Color = Color.FromArgb(125, 51, 51, 51);
                ADLSeries.BorderStyle.Width = new NLength(2.5F);
                ADLSeries.MarkerStyle.Visible = true;
                ADLSeries.MarkerStyle.BorderStyle.Color = Color.FromArgb(158, 12, 57);
                ADLSeries.MarkerStyle.FillStyle = new NColorFillStyle(Color.FromArgb(158, 12, 57));
                ADLSeries.MarkerStyle.Height = new NLength(10.5f);
                ADLSeries.MarkerStyle.Width = new NLength(10.5f);
                ADLSeries.MarkerStyle.PointShape = PointShape.Cylinder;

                //DataBinding
                for (int i = 1; i < strLabel.Length; i++)
                {
                    ADLSeries.AddDataPoint(new NDataPoint((double)i, Convert.ToDouble(dtADL.Rows[1][i]), strLabel[i] + "\r\nADL평균: " + dtADL.Rows[1][i].ToString()));
                }
                //Default 라벨출력 설정
                for (int i = 0; i < strLabel.Length; i++)
                {
                    // Creates one hidden label style per strLabel index, 0 to 10; nChart_MouseMove
                    // toggles Visible on these to show a point's label while hovering.
                    NDataLabelStyle label = new NDataLabelStyle();
                    label.Format = "<label>";
                    label.TextStyle.BackplaneStyle.Shape = BackplaneShape.SmoothEdgeRectangle;
                    label.TextStyle.BackplaneStyle.StandardFrameStyle.InnerBorderColor = Color.FromArgb(158, 12, 57);
                    label.Visible = false;
                    ADLSeries.DataLabelStyles[i] = label;
                }
                nChart.Refresh();
            }
        }
        /// <summary>
        /// 차트 이벤트 처리
        /// </summary>
        private void nChart_MouseMove(object sender, MouseEventArgs e)
        {
            NChart chart = nChart.Charts[0];
            // Nothing to do until SetDisplayADL has added the line series.
            if (chart.Series.Count == 0) return;
            NLineSeries ADLSeries = (NLineSeries)chart.Series[0];
            // DataPointIndex is -1 when the cursor is over no data point.
            NHitTestResult HitResult = nChart.HitTest(e.X, e.Y);
            NDataLabelStyle labelStyle = new NDataLabelStyle();
            int DataPointNum = HitResult.DataPointIndex;
            //point에 마우스 커서가 존재할 경우
            if (DataPointNum != -1)
            {

                     // The hovered point gets a 10.5 marker, larger than the 7.5 used once the
                     // cursor has left all points, and its stored label style is made visible.
                     NMarkerStyle Marker = new NMarkerStyle();
                     Marker.Height = new NLength(10.5f);
                     Marker.Width = new NLength(10.5f);
                     Marker.BorderStyle.Color = Color.FromArgb(158, 12, 57);
                     Marker.FillStyle = new NColorFillStyle(Color.FromArgb(158, 12, 57));
                     Marker.PointShape = PointShape.Cylinder;
                     Marker.Visible = true;
                     ADLSeries.MarkerStyles[DataPointNum] = Marker;

                     labelStyle = (NDataLabelStyle)ADLSeries.DataLabelStyles[DataPointNum];
                     labelStyle.Visible = true;                
            }

            //point에 마우스 커서가 벗어난 경우
            if (DataPointNum == -1 )
            {
               
                // Being off every point resets all markers to 7.5 and hides all labels, so a label
                // shown on hover stays visible until the cursor reaches empty chart area.
                for (int i = 0; i < ADLSeries.Values.Count; i++)
                {
                    NMarkerStyle Marker = new NMarkerStyle();
                    Marker.Height = new NLength(7.5f);
                    Marker.Width = new NLength(7.5f);
                    Marker.BorderStyle.Color = Color.FromArgb(158, 12, 57);
                    Marker.FillStyle = new NColorFillStyle(Color.FromArgb(158, 12, 57));
                    Marker.PointShape = PointShape.Cylinder;
                    Marker.Visible = true;
                    ADLSeries.MarkerStyles[i] = Marker;
                    labelStyle = (NDataLabelStyle)ADLSeries.DataLabelStyles[i];                   
                    labelStyle.Visible = false;
                }

            }

            // An explicit Refresh is needed because AutoRefresh is false on the chart control.
            nChart.Refresh();
        }
        #region 이벤트 처리
        /// <summary>
        /// 검색할 년월 선택 시 이벤트
        /// </summary>
        private void nCBYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "nComboBox1" is the designer's default text, shown before any item is chosen.
            if (nCBYear.Text == "nComboBox1" )
            {
                MessageBox.Show("필터할 년월을 선택하세요.");
                nCBYear.Focus();
                return;
            }

            // The selected text is read as yyyyMM and must be at least six characters long,
            // otherwise Substring throws.
            InitialYear = nCBYear.Text.Substring(0, 4);
            InitialMonth = nCBYear.Text.Substring(4, 2);
            // SetChart isn't rerun here, so the axis strip added by InitializeForm stays as it is.
            SetTitle();
            SetDisplayADL();
            SetMidCenterPanel();
        }
        /// <summary>
        /// pnTop의 폭을 조절하는 이벤트
        /// </summary>
        private void pnTop_Resize(object sender, EventArgs e)
        {
            // Keeps the separator line as wide as the top panel.
            nLineControl1.Width = pnTop.Width;
        }
        /// <summary>
        /// pnClient의 크기가 변할 때 setMidCenterPanel()함수를 호출한다..
        /// </summary>
        private void pnClient_Resize(object sender, EventArgs e)
        {
            SetMidCenterPanel();
        }

        /// <summary>
        /// Panel2에 있는 버튼들의 위치를 조절하는 함수
        /// </summary>
        private void SetMidCenterPanel()
        {
            // Keeps the button 10 pixels left of label2, which is anchored to the right edge. With
            // label2.Left 826 and a button width of 100, Left becomes 716.
            nbtChangeExcel.Left = label2.Left - nbtChangeExcel.Width - 10;
        }
        #endregion
        /// <summary>
        /// Excel로 변환 시발생하는 이벤트 처리
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // dtADL stays null until SetDisplayADL has run.
            if (dtADL == null || dtADL.Rows.Count == 0)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The suggested name is the hospital name, then the current title, then ".xls".
                ExcelFileName = PatManager.HospitalName + this.lbFormName.Text + ".xls";
                saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                saveFileDlg.FileName = ExcelFileName;
                DialogResult result = saveFileDlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    SaveFilePath = saveFileDlg.FileName;
                    ChangeExcel();
                }
                // Focus returns to panel2 whether or not the dialog was confirmed.
                panel2.Focus();
            }
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;
            // The table is first written to a new temporary file and then moved onto the chosen
            // name.
            string filepath = Path.GetTempFileName();
            // The content is an HTML heading and table, written as UTF-8 under the .xls name.
            FileStream stream = new FileStream(filepath, FileMode.Create);
            StreamWriter sw = new StreamWriter(stream, Encoding.UTF8);
            String title = "<br><p><center><font color='#6583c9'><h2><b>" + PatManager.HospitalName + "(" + lbFormName.Text + ")</b></h2></font></center></br>";
            String htmltable = "<table border=1 width=100% cellpadding=0 cellspacing=0>";
            sw.Write(title + htmltable);
            // Every grid cell, header row included, becomes one td element; Value.ToString()
            // requires each cell to hold a value.
            for (int i = 0; i < nTable.RowCount; i++)
            {
                sw.Write("<tr align=center>");
                for (int j = 0; j < nTable.ColumnCount; j++)
                {
                    sw.Write("<td>" + nTable[j, i].Value.ToString() + "</td>");
                }
                sw.Write("</tr>");
            }
            sw.Write("</table>");
            // Closing the writer flushes and releases the temporary file, so File.Move can take
            // it.
            sw.Close();
            if (File.Exists(SaveFilePath))
            {
                // When ExportFile.DeleteTarget returns false the export stops here, and the
                // temporary file is not moved.
                if (!ExportFile.DeleteTarget(SaveFilePath, filepath)) return;
            }
            File.Move(filepath, SaveFilePath);
            // Keeps only the part after the last backslash: C:\data\a.xls gives a.xls.
            string filename = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf(@"\") + 1);
            DialogResult retIndex = MessageBox.Show(@"'" + filename + @"'을(를) 저장하였습니다." + Environment.NewLine +
               "파" + "일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (retIndex == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook excelWbook = null;
                Microsoft.Office.Interop.Excel.Worksheet excelWsheet = null;
                object missingValue = Type.Missing;
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                // The Excel instance is left open and visible for the user.
                excelApp.Visible = true;
                excelApp.DisplayAlerts = false;
                // Passes 6 as the format argument and a comma as the delimiter; the remaining
                // optional arguments stay Type.Missing.
                excelWbook = excelApp.Workbooks.Open(SaveFilePath, missingValue, missingValue, 6, missingValue,
                    missingValue, missingValue, missingValue, ",", missingValue, missingValue, missingValue, missingValue,
                    missingValue, missingValue);
                // The Worksheets index is 1-based in Excel interop, so this renames the first
                // sheet.
                excelWsheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWbook.Worksheets[1];
                excelWsheet.Name = "월ADL평균";
            }
        }
    }
}
