using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaRel.DBCtrl;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Xunit;

namespace DradaRel.Tests
{
    /// <summary>
    /// The chart dialogs as FormPatScoreCom opens them: the bar chart of yearly class averages
    /// (with its drill-down to one class's months) and the pie chart of one month, each showing
    /// what MDData computed from uploaded SAM files.
    /// </summary>
    public class ChartTests
    {
        static FormPatScoreCom OpenPatScoreCom(out MDData md)
        {
            md = TestSam.TwoMonths();
            FormPatScoreCom form = new FormPatScoreCom();
            form.SetMDData(ref md);
            form.InitializeForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static double[] Values(NSeries series)
        {
            return Enumerable.Range(0, series.Values.Count).Select(i => (double)series.Values[i]).ToArray();
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        [Fact]
        public void BarChartShowsYearlyAveragesAndDrillsIntoAClassMonths()
        {
            MDData md;
            FormPatScoreCom form = OpenPatScoreCom(out md);
            DataTable expected = md.GetAverageMonthPatCom("2024");
            ((Button)form.Controls.Find("nbtLoadBarChart", true)[0]).PerformClick();

            DlgAverageBar dlg = TestSam.Opened<DlgAverageBar>();
            NChartControl chart = dlg.Controls.OfType<NChartControl>().Single();
            Assert.Equal(Enumerable.Range(0, expected.Rows.Count).Select(i => Convert.ToDouble(expected.Rows[i][0])),
                Values(chart.Charts[0].Series[0]));

            // Hover, then click, the bar of the largest class: that class's monthly chart replaces it.
            int k = Enumerable.Range(0, expected.Rows.Count).OrderBy(i => -Convert.ToDouble(expected.Rows[i][0])).First();
            Point p = (from y in Enumerable.Range(0, chart.Height / 10).Select(i => chart.Height - 1 - i * 10)
                       from x in Enumerable.Range(0, chart.Width / 4).Select(i => i * 4)
                       where chart.HitTest(x, y).DataPointIndex == k
                       select new Point(x, y)).First();
            Raise(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
            Raise(chart, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));

            Assert.False(chart.Charts[0].Visible);
            Assert.True(chart.Charts[1].Visible);
            Assert.Equal(Enumerable.Range(1, 12).Select(m => Convert.ToDouble(expected.Rows[k][m])),
                Values(chart.Charts[1].Series[0]));
            dlg.Close();
            form.Close();
        }

        [Fact]
        public void PieChartShowsTheClickedMonthsShares()
        {
            MDData md;
            FormPatScoreCom form = OpenPatScoreCom(out md);
            DataGridView grid = (DataGridView)form.Controls.Find("ndgvData", true)[0];
            // February's header spans columns 3 and 4 (month m starts at column 2m-1), January's
            // starts at column 1; the selection stays on "구분", as on Mono, where CellClick comes
            // before it moves.
            foreach (var click in new[] { (column: 3, month: "2"), (column: 4, month: "2"), (column: 1, month: "1") })
            {
                Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(click.column, 0));

                DlgPatScoreComPie dlg = TestSam.Opened<DlgPatScoreComPie>();
                Assert.Equal(md.GetPatScoreComPie("2024", click.month), Values(dlg.PieSrs));
                Assert.Equal(ScoreManager.dicScore.Count, dlg.PieSrs.Values.Count);
                dlg.Close();
            }
            form.Close();
        }
    }
}
