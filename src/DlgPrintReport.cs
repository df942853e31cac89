/*
 * Builds the printable reports for one report-viewer dialog. Each public Set method points the
 * local report at an RDLC file under the ReportFiles folder and sets its title and header
 * parameters. It then turns a DataTable, whose cells are often List<string> records, into an array
 * of row objects that it binds as the report's single data source. Because ReportPath must be set
 * before SetParameters, every Set method keeps that order. Load and Shown then refresh the viewer,
 * so whatever a Set call put in place before the form opens is what gets rendered. Closing the
 * form deletes the chart image file that the monthly-score report links to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using Microsoft.Reporting.WinForms;
using Nevron.Chart.WinForm;
using Nevron.Chart;
using System.IO;

namespace DradaRel
{
    public partial class DlgPrintReport : Form
    {
        /// <summary>
        /// Image file in the startup folder. SetRptPatMonthScore passes it to the report as an
        /// external image link, and FormClosed deletes it.
        /// </summary>
        private string ChartImgPath = Application.StartupPath + "\\ChartExport.jpg";
        /// <summary>
        /// Base folder for the ReportFiles directory that holds every RDLC definition loaded below.
        /// </summary>
        private string StartUpPath = Application.StartupPath;

        public DlgPrintReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets print-layout mode and page-width zoom before the first render, so the report opens
        /// laid out as it will print.
        /// </summary>
        private void DlgPrintReport_Load(object sender, EventArgs e)
        {
            this.mReportView.SetDisplayMode(DisplayMode.PrintLayout);
            this.mReportView.ZoomMode = ZoomMode.PageWidth;
            this.mReportView.RefreshReport();
        }

        #region 1 1.환자분류표 출력
        /// <summary>
        /// Fills the patient score report from a table in which columns 3 to 8 are six months. Each
        /// such cell is either DBNull or a List&lt;string&gt; with at least eight entries. Column
        /// names must have the month in characters 4 and 5.
        /// </summary>
        public void SetRptPatScore(DataTable tb_Data)
        {
            //데이터 구성

            // Path to the report Definition              
            string ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptPatScore.rdlc";
            // Loading the definition first lets SetParameters below check each parameter name
            // against it.
            this.mReportView.LocalReport.ReportPath = ReportDefinitionPath;

            // Prepare report parameters
            ReportParameter[] rpstr = new ReportParameter[7];

            // Filled with the names of the first and last month columns, which form the date range
            // in the title parameter.
            string sttDate = "";
            string endDate = "";

            // idx 1 to 6 maps to table columns 3 to 8 and to parameters RptPatScore_Month1 to
            // Month6.
            for (int idx = 1; idx <= 6; idx++)
            {
                int colnum = idx + 2;
                if (idx == 1) sttDate = tb_Data.Columns[colnum].ColumnName.ToString();
                else if (idx == 6) endDate = tb_Data.Columns[colnum].ColumnName.ToString();

                // Takes the two month digits from the column name, which must be at least six
                // characters long.
                string tmpMonth = tb_Data.Columns[colnum].ColumnName.Substring(4, 2);

                // Removes the leading zero below ten, so "03" becomes "3" with the month suffix,
                // while "11" stays "11".
                if (Convert.ToInt32(tmpMonth) < 10)
                {
                    tmpMonth = tmpMonth.Replace("0", "");
                    tmpMonth += "월";
                }
                else
                {
                    tmpMonth += "월";
                }


                rpstr[idx - 1] = new ReportParameter("RptPatScore_Month" + idx.ToString(), tmpMonth);
                // Each month parameter is set as soon as it is built, and the title is set later
                // in its own call.
                this.mReportView.LocalReport.SetParameters(rpstr[idx - 1]);
            }

            rpstr[6] = new ReportParameter("RptPatScore_Title", " 환자분류군/ADL - " + PatManager.HospitalName + "(" + sttDate + " ~ " + endDate + ")");
            this.mReportView.LocalReport.SetParameters(rpstr[6]);



            //dataset 생성
            int rowsCount = tb_Data.Rows.Count;
            int i = 0;
            tblPatScore[] pScore = new tblPatScore[rowsCount];

            // Writes one report row per table row, and i indexes pScore in the same order.
            foreach (DataRow rows in tb_Data.Rows)
            {
                // Column 0 holds the patient name, while columns 1 and 2 are not read here.
                string patName = rows.ItemArray[0].ToString();
                List<string> listText = new List<string>();
                List<string> listColor = new List<string>();
                // Reads the same six month columns, 3 to 8, that the header parameters came from.
                for (int j = 3; j < 9; j++)
                {
                    // An empty month prints as blank text on a white background.
                    if (rows.ItemArray[j] is DBNull)
                    {
                        listText.Add("");
                        listColor.Add("#FFFFFF");
                    }
                    else
                    {
                        List<string> list = (List<string>)rows.ItemArray[j];

                        // Cell text is entry 4, a line break, then entries 5 and 6 joined, and
                        // entry 7 is the background color for that cell.
                        listText.Add(list[4] + "\r\n" + list[5] + list[6]);
                        listColor.Add(list[7]);
                    }
                }

                // Six texts first, then the six matching colors, in month order.
                pScore[i] = new tblPatScore(patName, listText[0], listText[1], listText[2],
                                            listText[3], listText[4], listText[5],
                                            listColor[0], listColor[1], listColor[2],
                                            listColor[3], listColor[4], listColor[5]);

                i++;
            }

            // The data source name must match the dataset name inside the RDLC, or the report has
            // no data.
            ReportDataSource rds = new ReportDataSource("DradaRel_tblPatScore", pScore);
            // Clearing first leaves exactly one source bound when a dialog is reused for another
            // report.
            this.mReportView.LocalReport.DataSources.Clear();
            this.mReportView.LocalReport.DataSources.Add(rds);
        }
        #endregion

        #region 2 2.환자분류군결정항목

        /// <summary>
        /// Builds the classification-decision report, with one report row per table row taken from
        /// the List&lt;string&gt; in column 4. The table must have at least one row, since the
        /// title is read from row 0.
        /// </summary>
        public void SetRptPatScoreDec(DataTable tb_Data)
        {
            //데이터 구성

            // Path to the report Definition              
            string ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptPatScoreDec.rdlc";
            this.mReportView.LocalReport.ReportPath = ReportDefinitionPath;

            // The year is characters 9 to 12 and the month characters 13 and 14 of row 0's column
            // 2 text, so that text must be at least 15 characters long.
            string curYear = tb_Data.Rows[0].ItemArray[2].ToString().Substring(9, 4);
            string curMonth = tb_Data.Rows[0].ItemArray[2].ToString().Substring(13, 2);

            // The head count in the title is simply the number of table rows.
            string _peoplenum = tb_Data.Rows.Count.ToString();

            // Prepare report parameters
            ReportParameter[] rpstr = new ReportParameter[1];

            rpstr[0] = new ReportParameter("RptPatScoreDec_Title", "환자분류군 결정항목 - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 (" + _peoplenum + "명)");

            this.mReportView.LocalReport.SetParameters(rpstr[0]);


            //dataset 생성
            int rowsCount = tb_Data.Rows.Count;
            int i = 0;
            tblPatClassDec[] pScore = new tblPatClassDec[rowsCount];

            foreach (DataRow rows in tb_Data.Rows)
            {
                // Entries 1 to 5 are single fields, and entries 6 onward form a variable-length
                // group list.
                List<string> list = (List<string>)rows.ItemArray[4];

                string patName = list[1].Trim();
                // A non-empty column 3 is appended to the name in parentheses.
                if (rows.ItemArray[3].ToString() != "")
                    patName = patName + "(" + rows.ItemArray[3].ToString() + ")";
                string num = list[2];
                string name = list[3];
                string code = list[4];
                string num2 = list[5];
                // Starts as null, and C# concatenation treats null as empty. With seven or fewer
                // list entries there is nothing to join past entry 5, so group stays null.
                string group = null;
                // Joins entries 6 to the end with line breaks and no trailing break. For example,
                // nine entries give list[6], break, list[7], break, list[8].
                for (int j = 6; j < list.Count; j++)
                {
                    if (j == list.Count - 1)
                    {
                        group += list[j];
                    }
                    else
                    {
                        group = group + list[j] + "\r\n";
                    }
                }

                // The constructor takes name last, after group, which differs from the order the
                // values were read in.
                pScore[i] = new tblPatClassDec(patName, num, code, num2, group, name);

                i++;
            }

            ReportDataSource rds = new ReportDataSource("DradaRel_tblPatScoreDec", pScore);
            this.mReportView.LocalReport.DataSources.Clear();
            this.mReportView.LocalReport.DataSources.Add(rds);
        }

        #endregion

        #region 3 3. 상용항목 결정그래프
        /// <summary>
        /// Builds the monthly-score report for the first row of the table. It picks one of two RDLC
        /// layouts by the flag and sends four rows of twelve cells, two per month, to the report.
        /// _patname is not read, because the printed name comes from column 0 of row 0.
        /// </summary>
        public void SetRptPatMonthScore(DataTable tb_Data, string _patname, string strPatScoreHighLow, bool _IsMultiData_OneMonth)
        {
            string chartImgPatch = ChartImgPath;
            string ReportDefinitionPath;
            if (_IsMultiData_OneMonth)
                ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptPatMonthScore2.rdlc";
            else
                ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptPatMonthScore.rdlc";
            // Both layouts must declare the same parameter names and the dataset used below.
            this.mReportView.LocalReport.ReportPath = ReportDefinitionPath;

            DataRow line = tb_Data.Rows[0]; //첫 번째 줄

            string pName = line.ItemArray[0].ToString();
            // Columns 3 and 8 are the first and last of the six month columns and give the range
            // in the title.
            string sDate = tb_Data.Columns[3].ColumnName; //시작년월
            string eDate = tb_Data.Columns[8].ColumnName; //종료년월

            // Prepare report parameters
            ReportParameter[] rpstr = new ReportParameter[8];
            rpstr[0] = new ReportParameter("RptPatMonthScore_PatName", PatManager.HospitalName + " " + pName + "님 " + strPatScoreHighLow + "(" + sDate + " ~ " + eDate + ")");
            // External images must be enabled for the report to load the chart from a file path.
            this.mReportView.LocalReport.EnableExternalImages = true;
            // The parameter is a file link to ChartImgPath, which the report loads when it
            // renders.
            rpstr[1] = new ReportParameter("RptPatMonthScore_ChartImg", "file:\\" + chartImgPatch );

            // reportviewer에 파라메타값 할당
            this.mReportView.LocalReport.SetParameters(rpstr[0]);
            this.mReportView.LocalReport.SetParameters(rpstr[1]);

            // Five passes: pass 0 only sets month header parameters, and passes 1 to 4 each
            // produce one report row. That is why the array holds colcount minus 1, four rows.
            int colcount = 5;
            tblPatMonthScore[] pMonScore = new tblPatMonthScore[colcount - 1];


            int rowidx = 0;
            // listText collects twelve strings per pass, two for each of the six months.
            for( int colidx = 0; colidx < colcount; colidx++)
            {
                string label = null;
                List<string> listText = new List<string>();

                // For this pass the twelve strings are built but never stored. Its output is the
                // Month1 to Month6 parameters.
                if (colidx == 0) 
                {
                    label = "월";

                    for (int j = 3; j < 9; j++)
                    {
                        string month = tb_Data.Columns[j].ColumnName.Substring(4, 2);
                        // Drops a leading zero, so "07" prints as "7" with the month suffix.
                        if (month.Substring(0, 1) == "0")
                            month = month.Remove(0, 1);                        
                        
                        listText.Add(month + "월");
                        listText.Add(month + "월");
                        // j 3 to 8 fills rpstr slots 2 to 7 with Month1 to Month6, after the two
                        // slots already used for name and chart.
                        rpstr[j-1] = new ReportParameter("RptPatMonthScore_Month" + (j-2).ToString(), month + "월");
                        this.mReportView.LocalReport.SetParameters(rpstr[j-1]);
                    }
                }
                else if (colidx == 1)
                {
                    label = "환자등급";

                    for (int j = 3; j < 9; j++)
                    {
                        string scoreTotalText;
                        string donglijongbuScore;
                        if (line.ItemArray[j] is DBNull)
                        {
                            scoreTotalText = "";
                            donglijongbuScore = "";
                        }
                        else
                        {
                            // Each non-null month cell is a List<string> that can hold a second
                            // set of values, starting list[0] + 1 positions after the first.
                            List<string> list = (List<string>)line.ItemArray[j];

                            scoreTotalText = list[2];

                            // Example: list[0] = "7" gives an offset of 8. The first value is
                            // list[2] and the second is list[10], read only if the offset is below
                            // the list's count. Otherwise the second value is blank.
                            int donglivacnt = Convert.ToInt32(list[0]) + 1;

                            if (donglivacnt < list.Count)
                            {
                                donglijongbuScore = list[2 + donglivacnt];
                            }
                            else
                                donglijongbuScore = "";
                        }
                       
                        // Each month adds its first value, then its offset value, giving twelve
                        // entries in month order.
                        listText.Add(scoreTotalText);
                        listText.Add(donglijongbuScore);                        
                    }
                }
                else if (colidx == 2)
                {
                    label = "ADL" + "\r\n" + "(세부점수)";

                    for (int j = 3; j < 9; j++)
                    {
                        string adlScoreText;
                        string adlDongliScoreText;
                        if (line.ItemArray[j] is DBNull)
                        {
                            
                            adlScoreText = "";
                            adlDongliScoreText = "";
                        }
                        else
                        {
                            List<string> list = (List<string>)line.ItemArray[j];
                            // Puts a line break before each opening parenthesis so detail scores
                            // print on their own line.
                            adlScoreText = list[4].Replace("(", "\r\n(");

                            int donglivacnt = Convert.ToInt32(list[0]) + 1;

                            if (donglivacnt < list.Count)
                            {
                                // Same offset rule as the grade pass, applied to entry 4 instead
                                // of entry 2.
                                adlDongliScoreText = list[4 + donglivacnt].Replace("(", "\r\n(");
                            }
                            else
                                adlDongliScoreText = "";
                        }

                        listText.Add(adlScoreText);
                        listText.Add(adlDongliScoreText);


                    }
                }
                else if (colidx == 3)
                {
                    label = "환자등급결정항목";

                    for (int j = 3; j < 9; j++)
                    {
                        string num2;
                        string num2ListText;
                        if (line.ItemArray[j] is DBNull)
                        {

                            num2 = "";
                            num2ListText = "";
                        }
                        else
                        {
                            List<string> list = (List<string>)line.ItemArray[j];
                            // Same offset rule, applied to entry 5.
                            num2 = list[5];

                            int donglivacnt = Convert.ToInt32(list[0]) + 1;

                            if (donglivacnt < list.Count)
                            {
                                num2ListText = list[5 + donglivacnt];
                            }
                            else
                                num2ListText = "";
                        }

                        listText.Add(num2);
                        listText.Add(num2ListText);


                    }
                }
                else if (colidx == 4)
                {
                    label = "기타항목";

                    for (int j = 3; j < 9; j++)
                    {
                        // Both texts start as null and are built by concatenation. If the loop
                        // below never runs, a text stays null and not blank.
                        string otherScoreText = null;
                        string donglijongScoreText = null;
                        if (line.ItemArray[j] is DBNull)
                        {
                            otherScoreText = "";
                            donglijongScoreText = "";

                        }
                        else
                        {
                            List<string> list = (List<string>)line.ItemArray[j];

                            // Here list[0] + 1 marks where the first set ends and also sets the
                            // offset of the second set.
                            int cnt = Convert.ToInt32(list[0]) + 1;


                            // Joins list[6] up to list[cnt - 1] with a line-and-rule separator.
                            // For example, list[0] = "8" gives cnt 9, so entries 6, 7 and 8 are
                            // joined.
                            for (int z = 6; z < cnt; z++)
                            {
                                if (z == cnt - 1)
                                {
                                    otherScoreText += list[z];
                                }
                                else
                                {
                                    otherScoreText = otherScoreText + list[z] + "\r\n" + " ――――――― " + "\r\n";
                                }
                            }

                            if (cnt < list.Count)
                            {
                                // The second set starts at entry 6 + cnt, in the example 15, and
                                // runs to the end of the list.
                                int donglivacnt = 6 + cnt;

                                for (int k = donglivacnt; k < list.Count; k++)
                                {
                                    if (k == list.Count - 1)
                                    {
                                        donglijongScoreText += list[k];
                                    }
                                    else
                                    {
                                        donglijongScoreText = donglijongScoreText + list[k] + "\r\n" + " ――――――― " + "\r\n";
                                    }
                                }
                            }                            
                            else
                                donglijongScoreText = "";
                        }

                        listText.Add(otherScoreText);
                        listText.Add(donglijongScoreText);


                    }
                }

                // Maps passes 1 to 4 onto rows 0 to 3. listText indices 0 to 11 pair each month's
                // first and second values.
                if (colidx > 0)
                {
                    pMonScore[rowidx] = new tblPatMonthScore(label,
                                                    listText[0], listText[1],
                                                    listText[2], listText[3],
                                                    listText[4], listText[5],
                                                    listText[6], listText[7],
                                                    listText[8], listText[9],
                                                    listText[10], listText[11]);

                    rowidx++;
                }
            }

            ReportDataSource rds = new ReportDataSource("DradaRel_tblPatMonthScore", pMonScore);
            this.mReportView.LocalReport.DataSources.Clear();
            this.mReportView.LocalReport.DataSources.Add(rds);
        }
        #endregion

        #region 4 4.월별환자분류구성
        /// <summary>
        /// Builds the yearly classification makeup report: 21 rows for each of 12 months. Count and
        /// percent for month m come from table columns 2m and 2m + 1. Each score in
        /// ScoreManager.listScore maps to table rows in list order.
        /// </summary>
        public void SetRptPatScoreCom(DataTable tb_Data, string _curYear)
        {
            string chartImgPatch = ChartImgPath;
            string ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptPatScoreCom.rdlc";
            this.mReportView.LocalReport.ReportPath = ReportDefinitionPath;

            // Prepare report parameters
            ReportParameter[] rpstr = new ReportParameter[1];

            rpstr[0] = new ReportParameter("RptPatScoreCom_Title", "환자분류군 구성 - " + PatManager.HospitalName + " " + _curYear + "년");

            this.mReportView.LocalReport.SetParameters(rpstr[0]);



            // 12 months times 21 rows per month gives 252 entries. The rows written per month must
            // add up to 21 or i will not match the array.
            int monthNum = 12;
            int scoreItem = 21;
            int pCount = scoreItem * monthNum;

            //dataset 생성
            int rowsCount = pCount;
            int i = 0;
            int rowCnt = 0;
            tblPatScoreCom[] pScore = new tblPatScoreCom[rowsCount];


            for (int monthidx = 0; monthidx < monthNum; monthidx++)
            {
                string MonthText = (monthidx + 1).ToString() + "월";
                // Resets for each month, because every month reads the same table rows, just from
                // different columns.
                rowCnt = 0;

                foreach (string scorename in ScoreManager.listScore)
                {
                    GalnetraScoreClass score = ScoreManager.dicScore[scorename];
                    int numberofDetail = score.listScoreName.Count;
                    // A score whose only detail is its own name uses one row, as the table has one
                    // row per score. A score with more details uses one row per detail plus a
                    // summary row, and this order must match the table's row order.
                    if (numberofDetail <= 1)
                    {
                        string clickCount;
                        // For example, month index 2 reads the count from column 4 and the percent
                        // from column 5. A DBNull cell prints blank.
                        if (tb_Data.Rows[rowCnt][2 * monthidx] is DBNull)
                        {
                            clickCount = "";
                        }
                        else
                        {
                            clickCount = (string)tb_Data.Rows[rowCnt][2 * monthidx];                            
                        }

                        string percent;
                        if (tb_Data.Rows[rowCnt][2 * monthidx +1] is DBNull)
                        {
                            percent = "";
                        }
                        else
                        {
                            percent = (string)tb_Data.Rows[rowCnt][2 * monthidx + 1];                            
                        }

                        rowCnt++;

                        // Zero counts and percents print blank rather than as "0".
                        if (clickCount == "0") clickCount = ""; //0일때 ""
                        if (percent == "0") percent = "";


                        pScore[i] = new tblPatScoreCom(scorename, "", MonthText, clickCount, percent);

                        i++;

                    }
                    else
                    {
                        // Detail rows follow the order of score.listScoreName and read consecutive
                        // table rows.
                        for (int j = 0; j < numberofDetail; j++)
                        {
                            string clickCount;
                            if (tb_Data.Rows[rowCnt][2 * monthidx] is DBNull)
                            {
                                clickCount = "";
                            }
                            else
                            {
                                clickCount = (string)tb_Data.Rows[rowCnt][2 * monthidx];
                            }

                            string percent;
                            if (tb_Data.Rows[rowCnt][2 * monthidx + 1] is DBNull)
                            {
                                percent = "";
                            }
                            else
                            {
                                percent = (string)tb_Data.Rows[rowCnt][2 * monthidx + 1];
                            }
                            rowCnt++;

                            if (clickCount == "0") clickCount = ""; //0일때 ""
                            if (percent == "0") percent = "";

                            string DetailName = score.listScoreName[j];

                            
                            pScore[i] = new tblPatScoreCom(scorename, DetailName, MonthText, clickCount, percent);

                            i++;
                            
                        }

                        //종합
                        string pSum = (string)tb_Data.Rows[rowCnt][2 * monthidx];
                        rowCnt++;

                        pScore[i] = new tblPatScoreCom(scorename, "종        합", MonthText, "0", pSum);

                        i++;
                    }

                                        
                    
                }

                //합계
                string pNumber = (string)tb_Data.Rows[rowCnt][2 * monthidx];

                pScore[i] = new tblPatScoreCom("합      계", "", MonthText, "0", pNumber);

                i++;
            }

            ReportDataSource rds = new ReportDataSource("DradaRel_tblPatScoreCom", pScore);
            this.mReportView.LocalReport.DataSources.Clear();
            this.mReportView.LocalReport.DataSources.Add(rds);

            // Widens the dialog for the twelve-month layout. Shown later maximizes the window.
            this.Width += 200;
        }
        #endregion

        #region 5 5.월별 주/부 분류
        /// <summary>
        /// Builds the yearly detail classification report, skipping the score named "선택입원군". It
        /// writes each remaining score's rows for 12 months, then a total row per month computed
        /// from the values read.
        /// </summary>
        public void SetRptClassOfDetail(DataTable _tb_Data, string _curYear)
        {
            string chartImgPatch = ChartImgPath;
            string ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptClassOfDetail.rdlc";
            this.mReportView.LocalReport.ReportPath = ReportDefinitionPath;

            // Prepare report parameters
            ReportParameter[] rpstr = new ReportParameter[1];

            rpstr[0] = new ReportParameter("RptClassOfDetail_Title", "주/부 분류 - " + PatManager.HospitalName + " " + _curYear + "년");

            this.mReportView.LocalReport.SetParameters(rpstr[0]);

            int monthNum = 12;                                                                                          //월 수            
            // The array holds 41 rows per month: the 40 detail rows and the total row.
            int scoreItem = 41;
            int pCount = scoreItem * monthNum;

            int rowsCount = pCount;
            int i = 0;
            int rowCnt = 0;
            tblClassOfDetail[] pScore = new tblClassOfDetail[rowsCount];

            for (int monthidx = 0; monthidx < monthNum; monthidx++)
            {
                string monthText = (monthidx + 1).ToString() + "월";
                rowCnt = 0;

                int sum1 = 0;
                int sum2 = 0;

                foreach (string scorename in ScoreManager.listScore)
                {
                    // This score has no table rows, so rowCnt does not advance for it.
                    if (scorename == "선택입원군") continue;

                    GalnetraScoreClass score = ScoreManager.dicScore[scorename];
                    int numberofDetail = score.listClassOfDet.Count;
                    if (numberofDetail == 0)
                    {
                        // These cells are cast to string and parsed as integers, so every cell
                        // read here must hold an integer string.
                        string clickCount = (string)_tb_Data.Rows[rowCnt][2 * monthidx];
                        string percent = (string)_tb_Data.Rows[rowCnt][2 * monthidx + 1];

                        // Totals are summed before the zero-to-blank change below, so blanked
                        // cells still count as 0.
                        sum1 += Convert.ToInt32(clickCount);
                        sum2 += Convert.ToInt32(percent);

                        rowCnt++;
                        if (clickCount == "0") clickCount = "";
                        if (percent == "0") percent = "";

                        pScore[i] = new tblClassOfDetail(scorename, "", monthText, clickCount, percent);

                        i++;
                    }
                    else
                    {
                        // Scores with detail entries use one table row per entry of
                        // score.listClassOfDet, in that order.
                        for (int j = 0; j < numberofDetail; j++)
                        {
                            string clickCount = (string)_tb_Data.Rows[rowCnt][2 * monthidx];
                            string percent = (string)_tb_Data.Rows[rowCnt][2 * monthidx + 1];

                            sum1 += Convert.ToInt32(clickCount);
                            sum2 += Convert.ToInt32(percent);

                            rowCnt++;
                            if (clickCount == "0") clickCount = "";
                            if (percent == "0") percent = "";
                            string detailname = score.listClassOfDet[j];

                            pScore[i] = new tblClassOfDetail(scorename, detailname, monthText, clickCount, percent);

                            i++;
                        }
                    }

                }
                string pSum1;
                // A zero total prints blank, like the zero cells above.
                if( sum1 == 0)
                {
                    pSum1 = "";
                }
                else
                {
                    pSum1 = sum1.ToString();
                }
                string pSum2;
                if (sum2 == 0)
                {
                    pSum2 = "";
                }
                else
                {
                    pSum2 = sum2.ToString();
                }

                //합계
                pScore[i] = new tblClassOfDetail("합      계", "", monthText, pSum1, pSum2);
                i++;

            }

            ReportDataSource rds = new ReportDataSource("DradaRel_DataClassOfDetail", pScore);
            this.mReportView.LocalReport.DataSources.Clear();
            this.mReportView.LocalReport.DataSources.Add(rds);

            // Same widening as the other twelve-month reports.
            this.Width += 200;
        }
        #endregion

        #region 6.환자분류군검색(환자성명)
        /// <summary>
        /// Lists every decision record for one patient, with one report row per non-null cell in
        /// columns 3 onward. The array is sized by _patcount, so _patcount must equal the number of
        /// such cells.
        /// </summary>
        public void SetPatClassDecName(DataTable _tb_Data, string _patname, int _patcount)
        {
            string chartImgPatch = ChartImgPath;
            string ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptPatClassDecName.rdlc";
            this.mReportView.LocalReport.ReportPath = ReportDefinitionPath;

            // Prepare report parameters
            ReportParameter[] rpstr = new ReportParameter[2];

            rpstr[0] = new ReportParameter("RptPatClassDecName_Title", " 환자분류군 환자검색 - " + PatManager.HospitalName);
            rpstr[1] = new ReportParameter("RptPatClassDecName_PatName", _patname + "님 " + "(" + _patcount + "명)");

            this.mReportView.LocalReport.SetParameters(rpstr[0]);
            this.mReportView.LocalReport.SetParameters(rpstr[1]);


            // Prepare ReportDataSource
            int rowsCount = _patcount;
            int i = 0;
            tblPatClassDec[] pScore = new tblPatClassDec[rowsCount];

            for (int monIdx = 0; monIdx < _tb_Data.Rows.Count; monIdx++)
            {
                // Columns from 3 to the last are months, and their names start with a four-digit
                // year followed by a two-digit month.
                for (int date = 3; date < _tb_Data.Columns.Count; date++)
                {
                    if (_tb_Data.Rows[monIdx].ItemArray[date] is DBNull) continue;
                    else
                    {
                        List<string> list = (List<string>)_tb_Data.Rows[monIdx].ItemArray[date];

                        string curYear = _tb_Data.Columns[date].ColumnName.Substring(0, 4);
                        // The month keeps its leading zero here, unlike the month headers in other
                        // reports.
                        string curMonth = _tb_Data.Columns[date].ColumnName.Substring(4, 2);

                        // The first field carries the year and month of its column, so records
                        // from different months stay apart.
                        string num = list[1].Trim() + " (" + curYear + "년 " + curMonth + "월)";
                        string num2 = list[2];
                        string name = list[3];
                        string code = list[4];
                        string num3 = list[5];
                        string group = null;
                        // Same group joining as in SetRptPatScoreDec: entries 6 to the end with
                        // line breaks between them.
                        for (int j = 6; j < list.Count; j++)
                        {
                            if (j == list.Count - 1)
                            {
                                group += list[j];
                            }
                            else
                            {
                                group = group + list[j] + "\r\n";
                            }
                        }

                        pScore[i] = new tblPatClassDec(num, num2, code, num3, group, name);

                        i++;
                    }
                }
            }




            ReportDataSource rds = new ReportDataSource("DradaRel_tblPatClassDec", pScore);
            this.mReportView.LocalReport.DataSources.Clear();
            this.mReportView.LocalReport.DataSources.Add(rds);
        }
        #endregion

        #region 7.수가산정추정치
        /// <summary>
        /// Builds the yearly estimate report, with 12 rows per estimate entry. Entries are looked
        /// up by the keys "PE0", "PE1" and so on up to the dictionary count, and table row k holds
        /// the months for "PE" + k.
        /// </summary>
        public void SetRptProprietyEstimate(DataTable tb_Data, string _curYear)
        {
            string ReportDefinitionPath = StartUpPath + "\\ReportFiles\\RptProprietyEstimate.rdlc";
            this.mReportView.LocalReport.ReportPath = ReportDefinitionPath;

            // Prepare report parameters
            ReportParameter[] rpstr = new ReportParameter[1];

            rpstr[0] = new ReportParameter("RptProprietyEstimate_Title", "수가산정추정치 - " + PatManager.HospitalName + " " + _curYear + "년");

            this.mReportView.LocalReport.SetParameters(rpstr[0]);

            // One row per month per estimate entry. For example, 3 entries give 36 rows.
            int pCount = 12 * ScoreManager.dicProprietyEstimate.Count();
            int rowCnt = 0;
            tblProprietyEstimate[] pScore = new tblProprietyEstimate[pCount];

            for (int scoreidx = 0; scoreidx < ScoreManager.dicProprietyEstimate.Count; scoreidx++)
            {
                string scorename = "PE" + scoreidx.ToString();
                ProprietyEstimateClass score = ScoreManager.dicProprietyEstimate[scorename];

                for (int monthidx = 0; monthidx < 12; monthidx++)
                {
                    string monthText = (monthidx + 1).ToString() + "월";
                    // Columns 0 to 11 are the months. A DBNull cell prints as "%" alone; "-1" (no
                    // month to compare with) prints blank, as on the screen.
                    string prop = tb_Data.Rows[scoreidx][monthidx].ToString();

                    // rowCnt runs straight through, so rows are grouped by estimate and then
                    // ordered by month.
                    pScore[rowCnt] = new tblProprietyEstimate(score.Title, monthText, prop == "-1" ? "" : prop + "%");

                    rowCnt++;
                }
            }

            ReportDataSource rds = new ReportDataSource("DradaRel_tblProprietyEstimate", pScore);
            this.mReportView.LocalReport.DataSources.Clear();
            this.mReportView.LocalReport.DataSources.Add(rds);

            this.Width += 200;
        }
        #endregion

        /// <summary>
        /// Deletes the chart image written for the monthly-score report. The existence check also
        /// covers reports that never used it.
        /// </summary>
        private void DlgPrintReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (File.Exists(ChartImgPath))
            {
                File.Delete(ChartImgPath);
            }
        }

        private void DlgPrintReport_Shown(object sender, EventArgs e)
        {
            // Maximizes before the second refresh, so the report lays out again at full width.
            this.WindowState = FormWindowState.Maximized;
            this.mReportView.RefreshReport();
        }
    }
}
