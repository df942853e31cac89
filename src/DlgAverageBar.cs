/*
 * Shows average scores as bars in one Nevron chart control that holds two charts: the first has
 * one bar per score, with values from column 0 of each table row and names and colors from
 * ScoreManager, and the second has twelve monthly bars for one score. SetInformation must run
 * before the monthly view is built, because it fills the color map and axis labels that view
 * reads. Mouse movement stores the hovered bar index, and a left click on a bar switches charts,
 * rebuilding the monthly series from the stored table, year and index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.GraphicsCore;
using Nevron.UI.WinForm.Controls;

namespace DradaRel
{
    public partial class DlgAverageBar : Form
    {
        /// <summary>
        /// Overall chart and its bar series, with one bar per score.
        /// </summary>
        NChart myBarChart1;
        NBarSeries BarSrs1;

        /// <summary>
        /// Monthly chart and its series, rebuilt each time it is shown.
        /// </summary>
        NChart myBarChart2;
        NBarSeries BarSrs2;
        /// <summary>
        /// Maps a score name to its bar color, so a score's monthly bars match its overall bar.
        /// </summary>
        Dictionary<string, Color> dicScoreColor = new Dictionary<string, Color>();
        NStandardScaleConfigurator XAxis1;
        NStandardScaleConfigurator XAxis2;

        DataTable tb_Data;
        string curYear;
        /// <summary>
        /// Both indexes are set to the same hovered bar in MouseMove; the PatScoreCom path reads
        /// idx and the ClassOfDet path reads SelDataPointidx.
        /// </summary>
        int SelDataPointidx;
        int idx;

        /// <summary>
        /// Each SetAverBar method sets its own flag and nothing clears it, so if both are called,
        /// ShowBar2 takes the PatScoreCom path because it is checked first.
        /// </summary>
        bool IsPatScoreCom = false;
        bool IsClassOfDet = false;

        public DlgAverageBar()
        {
            InitializeComponent();

            // The designer resource state must contain at least two charts, each with a bar series
            // at index 0, or these casts and indexes fail.
            myBarChart1 = this.BarChart.Charts[0];
            BarSrs1 = (NBarSeries)myBarChart1.Series[0];

            myBarChart2 = this.BarChart.Charts[1];
            BarSrs2 = (NBarSeries)myBarChart2.Series[0];

            XAxis1 = ((NStandardScaleConfigurator)myBarChart1.Axis(StandardAxis.PrimaryX).ScaleConfigurator);
            XAxis2 = ((NStandardScaleConfigurator)myBarChart2.Axis(StandardAxis.PrimaryX).ScaleConfigurator);

            BarSrs1.ClearDataPoints();
            BarSrs2.ClearDataPoints();
        }

        private void DlgAverageBar_Load(object sender, EventArgs e)
        {
          
        }

        public void SetAverBar_PatScoreCom(DataTable _tb_Data, string _year)
        {
            IsPatScoreCom = true;
            tb_Data = _tb_Data;
            curYear = _year;
            this.BarChart.Labels[0].Text = curYear + "년 환자분류군 전체 평균";
            if(myBarChart1.Visible)
            {
                ((XAxis1)).AutoLabels = false;
                ((XAxis1)).Title.Text = curYear + "년 전체평균";

                // Row i is paired with listScore[i], so listScore needs at least as many entries
                // as the table has rows; the series is not cleared here, so each call adds more
                // bars.
                for (var i = 0; i < this.tb_Data.Rows.Count; i++)
                {
                    BarSrs1.AddDataPoint(new NDataPoint(Convert.ToDouble(tb_Data.Rows[i][0]), ScoreManager.listScore[i]));
                }
            }
            else if(!myBarChart1.Visible)
            {
                BarSrs2.ClearDataPoints();

                // Columns 1 to 12 of the hovered row become months; for example, nc = 3 reads
                // ItemArray[3] and labels it "3월", so the table needs at least 13 columns.
                for (var nc = 1; nc < 13; nc++)
                {
                    double yy = Convert.ToDouble(tb_Data.Rows[idx].ItemArray[nc]);
                    BarSrs2.AddDataPoint(new NDataPoint(yy, nc.ToString() + "월"));
                }

                // The overall axis label at the same index gives the score name, which is the key
                // into dicScoreColor and must already be there.
                string scoreName = (string)XAxis1.Labels[idx];

                for (var cc = 0; cc < BarSrs2.Values.Count; cc++)
                {
                    NFillStyle BarSrsCoclor = new NColorFillStyle(dicScoreColor[scoreName]);
                    BarSrs2.FillStyles[cc] = BarSrsCoclor;
                }
                ((XAxis2)).Title.Text = "월별 " + scoreName;
            }
        }

        public void SetAverBar_ClassOfDet(DataTable _tb_Data, string _year)
        {
            IsClassOfDet = true;
            tb_Data = _tb_Data;
            curYear = _year;
            this.BarChart.Labels[0].Text = curYear + "년 세부분류 전체 평균";
            if (myBarChart1.Visible)
            {
                ((XAxis1)).AutoLabels = false;
                ((XAxis1)).Title.Text = curYear + "년 전체 평균";

                for (var i = 0; i < this.tb_Data.Rows.Count; i++)
                {
                    BarSrs1.AddDataPoint(new NDataPoint(Convert.ToDouble(tb_Data.Rows[i][0]), ScoreManager.listScore[i]));
                }
            }
            else if (!myBarChart1.Visible)
            {
                BarSrs2.ClearDataPoints();

                for (var nc = 1; nc < 13; nc++)
                {
                    // Same monthly build as the PatScoreCom path, but it reads the row from
                    // SelDataPointidx.
                    double yy = Convert.ToDouble(tb_Data.Rows[SelDataPointidx].ItemArray[nc]);
                    BarSrs2.AddDataPoint(new NDataPoint(yy, nc.ToString() + "월"));
                }

                string scoreName = (string)XAxis1.Labels[SelDataPointidx];

                for (var cc = 0; cc < BarSrs2.Values.Count; cc++)
                {
                    NFillStyle BarSrsCoclor = new NColorFillStyle(dicScoreColor[scoreName]);
                    BarSrs2.FillStyles[cc] = BarSrsCoclor;
                }
                ((XAxis2)).Title.Text = "월별 " + scoreName;
            }
        }

        public void SetInformation()
        {
         

            lbInformation.Text = "ㆍ월별 상세보기는 막대그래프를 클릭";
            BarSrs1.DataLabelStyle.Format = "<value>%";
            BarSrs2.DataLabelStyle.Format = "<value>%";

            // i follows listScore order, the same order the SetAverBar loops use for rows, so bar
            // i gets score i's first listed color.
            int i = 0;
            foreach (string str in ScoreManager.listScore)
            {
                string color = ScoreManager.dicScore[str].listScoreColor[0];
                Color aa = ColorTranslator.FromHtml(color);
                NFillStyle BarSrsCoclor = new NColorFillStyle(aa);
                // Add throws if a name repeats or if this method runs twice on the same dialog.
                dicScoreColor.Add(str, aa);
                BarSrs1.FillStyles[i] = BarSrsCoclor;
                XAxis1.Labels.Add(str);
                i++;
            }
        }

        void ShowBar2()
        {
            if (myBarChart1.Visible)
            {
                myBarChart1.Visible = false;
                myBarChart2.Visible = true;
            }
            else if (!myBarChart1.Visible)
            {
                myBarChart1.Visible = true; 
                myBarChart2.Visible = false;
            }
          
            // Only the switch to the monthly chart rebuilds data; switching back just shows the
            // overall bars already built.
            if (!myBarChart1.Visible)
            {
                if (IsPatScoreCom)
                {
                    SetAverBar_PatScoreCom(tb_Data, curYear);
                }
                else if (IsClassOfDet)
                {
                    SetAverBar_ClassOfDet(tb_Data, curYear);
                }
                BarChart.Refresh();
            }
        }

        private void BarChart_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left clicks that hit a data point switch charts, so clicking a monthly bar
            // returns to the overall view.
            if (e.Button != MouseButtons.Left)
                return;
            NHitTestResult result = this.BarChart.HitTest(e.X, e.Y);
            if (result.ChartElement == ChartElement.DataPoint)
            {
                ShowBar2();
            }
        }

        private void BarChart_MouseMove(object sender, MouseEventArgs e)
        {
            NBarSeries barSeries1 = null;
            NStandardScaleConfigurator xAxis = null;

            if (this.BarSrs1.Visible)
            {
                barSeries1 = (NBarSeries)myBarChart1.Series[0];
                xAxis = ((NStandardScaleConfigurator)myBarChart1.Axis(StandardAxis.PrimaryX).ScaleConfigurator);
            }
            else if (this.BarSrs2.Visible)
            {
                barSeries1 = (NBarSeries)myBarChart2.Series[0];
                xAxis = ((NStandardScaleConfigurator)myBarChart2.Axis(StandardAxis.PrimaryX).ScaleConfigurator);
            }

            NHitTestResult result = this.BarChart.HitTest(e.X, e.Y);

          

            if (result.ChartElement == ChartElement.DataPoint)
            {
              

                // Clears every bar's own border first, so only the bar under the pointer is
                // outlined.
                for (int i = 0; i < barSeries1.Values.Count; i++)
                {

                    barSeries1.BorderStyles[i] = null;
                    barSeries1.BorderStyle.Width = new NLength(0.1f, NRelativeUnit.ParentPercentage);

                }
                SelDataPointidx = result.DataPointIndex;
                this.idx = result.DataPointIndex;

			    // The hovered bar gets a 1.8 pt black outline.
			    NStrokeStyle borderStyle = new NStrokeStyle();
                borderStyle.Color = Color.Black;
                borderStyle.Width = new NLength(1.8f, NGraphicsUnit.Point);
                barSeries1.BorderStyles[SelDataPointidx] = borderStyle;
                barSeries1.BorderStyles[idx] = borderStyle;
            }
            else   // 컬럼을 떠났을떄
            {
                // When the pointer leaves the bars, all outlines are removed.
                for (int i = 0; i < barSeries1.Values.Count; i++)
                {
                    barSeries1.BorderStyles[i] = null;
                    barSeries1.BorderStyle.Width = new NLength(0.1f, NRelativeUnit.ParentPercentage);
                }
            }
             // The designer turns AutoRefresh off, so border changes appear only after this
             // explicit refresh.
             BarChart.Refresh();
        }

        private void nbtPrint_Click(object sender, EventArgs e)
        {
            this.BarChart.Refresh();

            // Previews the chart's current document, refreshed just above, for printing.
            NPrintManager pm = new NPrintManager(this.BarChart.Document);
            pm.ShowPrintPreview();
        }
    }
}
