/*
 * Draws a pie chart of one value per entry in ScoreManager.dicScore for a chosen year and month,
 * and prints it. The constructor takes the first chart and its first series from the designer
 * state. SetYearMonth stores the period and sets the window title, and SetPieChart then rebuilds
 * the slices, so it should run second. Mouse handlers hit-test the chart: a left click pulls a
 * slice out, and clicking the same slice again puts it back.
 */
using System;
using System.Windows.Forms;

using Nevron.Chart;
using Nevron.Chart.WinForm;
using System.Drawing;

using Nevron.Dom;
using Nevron.GraphicsCore;

namespace DradaRel
{
    public partial class DlgPatScoreComPie : Form
    {
        public NChart myPieChart;
        public NPieSeries PieSrs;

        //검색 년월
        public string strYear;
        public string strMonth;

        public DlgPatScoreComPie()
        {
            InitializeComponent();

            // Charts[0] and Series[0] come from the chart state loaded from resources in
            // InitializeComponent, and the cast requires that first series to be a pie series.
            myPieChart = PieChart.Charts[0];
            PieSrs = (NPieSeries)myPieChart.Series[0];
        }

        private void DlgPatScoreComPie_Load(object sender, EventArgs e)
        {
        }

        //검색 년월
        public void SetYearMonth(string _year, string _month)
        {
            strYear = _year;
            strMonth = _month;

            this.Text = PatManager.HospitalName + " - " + strYear + "년 " + strMonth + "월 환자등급비율";
        }

        //파이차트 그리기
        public void SetPieChart(double[] arrPieMonthData)
        {
            // Reads strYear and strMonth, so SetYearMonth must run first; if it hasn't, the null
            // strings concatenate as empty text.
            PieChart.Labels[0].Text = this.strYear + "년 " + this.strMonth + "월 환자등급비율";
            PieSrs.PieEdgePercent = 30;
            PieSrs.PieStyle = Nevron.Chart.PieStyle.CutEdgePie;

            PieSrs.EmptyDataPointsAppearance.AppearanceMode = EmptyDataPointsAppearanceMode.Show;
            PieSrs.EmptyDataPointsAppearance.ShowLabels = true;

            // With "0.0#", 12.345 shows as "12.35" and 12 as "12.0".
            PieSrs.Values.ValueFormatter = new NNumericValueFormatter("0.0#");

            //파이차트 아이템 초기화
            PieSrs.ClearDataPoints();

            // arrPieMonthData is read by position in dicScore's key order, so it needs at least as
            // many elements as dicScore has entries or it throws IndexOutOfRangeException; iLoop
            // also pairs each label style with its data point.
            int iLoop = 0;
            foreach (string itemKey in ScoreManager.dicScore.Keys)
            {
                GalnetraScoreClass itemValue = ScoreManager.dicScore[itemKey];

                string _Value = arrPieMonthData[iLoop].ToString();
                string _Colors = itemValue.listScoreColor[0];
                // FromHtml parses the entry's first color string, and a string it cannot parse
                // throws.
                Color _rgbCode = ColorTranslator.FromHtml(_Colors);

                NDataLabelStyle myDataLabelStyle = new NDataLabelStyle();
                myDataLabelStyle.ArrowStrokeStyle.Color = _rgbCode;
                myDataLabelStyle.TextStyle.BackplaneStyle.Visible = false;
                myDataLabelStyle.TextStyle.FontStyle = new NFontStyle("맑은 고딕", 10.0f);
                myDataLabelStyle.Format = "<label> <value>%";
                PieSrs.DataLabelStyles[iLoop] = myDataLabelStyle;
                PieSrs.AddDataPoint(new NDataPoint(Convert.ToDouble(_Value), itemKey, new NColorFillStyle(_rgbCode)));

                iLoop++;
            }
            
            // One zero detachment is added per data point so the mouse handlers can index
            // Detachments by DataPointIndex.
            int iLoop2 = 0;
            PieSrs.Detachments.Clear();
            for (; iLoop2 < PieSrs.Values.Count; ++iLoop2)
                PieSrs.Detachments.Add(0);

            PieChart.Refresh();
        }

        //파이차트 조각
        private void PieChart_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            bool alreadySelected = false;
            NHitTestResult result = this.PieChart.HitTest(e.X, e.Y);

            if (result.ChartElement == ChartElement.DataPoint)
            {
                // Every slice is reset to 0 while the loop notes whether the clicked slice was
                // already out at 5; such a click only collapses it.
                for (int iLoop = 0; iLoop < PieSrs.Detachments.Count; iLoop++)
                {
                    if ((double)PieSrs.Detachments[iLoop] == 5.0f)
                        if (iLoop == result.DataPointIndex)
                            alreadySelected = true;

                    PieSrs.Detachments[iLoop] = 0.0f;
                }
                SetPieDefaultFillStyles();

                if (alreadySelected)
                    return;

                PieSrs.Detachments[result.DataPointIndex] = 5.0f;
                this.PieChart.Refresh();
            }
        }

        //파이차트 조각컬러
        private void PieChart_MouseMove(object sender, MouseEventArgs e)
        {
            // The chart is refreshed on every move except while the pointer is over a detached
            // slice.
            NHitTestResult result = this.PieChart.HitTest(e.X, e.Y);
            if (result.ChartElement == ChartElement.DataPoint)
            {
                if ((double)PieSrs.Detachments[result.DataPointIndex] > 0.0f)
                    return;

                SetPieDefaultFillStyles();
            }
            else
            {
                SetPieDefaultFillStyles();
            }

            this.PieChart.Refresh();
            return;
        }

        private void SetPieDefaultFillStyles()
        {
            if (PieSrs.Detachments.Count == 0)
                return;

            for (int iLoop = 0; iLoop < ((NIndexedDataSeries)PieSrs.FillStyles).Count; iLoop++)
            {
                if ((double)PieSrs.Detachments[iLoop] <= 0.0f)
                    continue;
            }
        }

        //파이차트 출력
        private void nbtPrint_Click(object sender, EventArgs e)
        {
            this.PieChart.Refresh();
            // Shows a print preview of the chart's document.
            NPrintManager ppm = new NPrintManager(this.PieChart.Document);
            ppm.ShowPrintPreview();
        }
    }
}
