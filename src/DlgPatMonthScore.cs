using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    /// <summary>
    /// 환자별 월별 분류군 (FormPatScore). Opened with the month's class-up or class-down list
    /// (ShowDialogPanel), or for one patient of the grid (HideDialogPanel). The patient's six
    /// months up to the end month come from MDData.GetClassDecByResident; DlgPrintReport's
    /// SetRptPatMonthScore prints them.
    /// </summary>
    public partial class DlgPatMonthScore : Form
    {
        private MDData myMDData;
        private string endYear;
        private string endMonth;
        private string curYear;
        private string curMonth;
        private List<string> listPatName = new List<string>();
        private List<string> listPatResi = new List<string>();
        internal DataTable tb_Data;
        private string patName;

        public bool IsPatScoreLow = false;
        public bool IsPatScoreHigh = false;

        public DlgPatMonthScore()
        {
            InitializeComponent();
        }

        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        /// <summary>
        /// _endYear/_endMonth end the six months shown; _year/_month are the month clicked, empty
        /// when the dialog is opened for one patient.
        /// </summary>
        public void SetYearMonth(string _endYear, string _endMonth, string _year, string _month)
        {
            endYear = _endYear;
            endMonth = _endMonth;
            curYear = _year;
            curMonth = _month;
        }

        /// <summary>
        /// Lists the names (with their resident numbers) on the left and shows the first.
        /// </summary>
        public void ShowDialogPanel(List<string> _listPatName, List<string> _listPatResi)
        {
            listPatName = _listPatName;
            listPatResi = _listPatResi;
            pnList.Visible = true;
            lbxPatList.Items.Clear();
            foreach (string name in listPatName) lbxPatList.Items.Add(name);
            if (lbxPatList.Items.Count > 0) lbxPatList.SelectedIndex = 0;
        }

        /// <summary>
        /// One patient only, from FormPatScore's grid: _resident is the grid row's second column.
        /// </summary>
        public void HideDialogPanel(string _name, string _resident)
        {
            pnList.Visible = false;
            SetPatData(_name, _resident);
        }

        private void lbxPatList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbxPatList.SelectedIndex < 0) return;
            SetPatData(listPatName[lbxPatList.SelectedIndex], listPatResi[lbxPatList.SelectedIndex]);
        }

        private string ScoreHighLowText()
        {
            if (IsPatScoreHigh) return "분류군 상향";
            if (IsPatScoreLow) return "분류군 하향";
            return "월별 분류군";
        }

        private void SetPatData(string _name, string _resident)
        {
            patName = _name;
            tb_Data = myMDData.GetClassDecByResident(_resident, endYear, endMonth, 6);

            string title = _name + "님 " + ScoreHighLowText();
            if (curYear != "") title = curYear + "년 " + curMonth + "월 " + title;
            lbTitle.Text = title;

            // One column per month, rows as in the report: 환자등급, ADL, 환자등급결정항목.
            ndgvData.Columns.Clear();
            ndgvData.Columns.Add("구분", "구분");
            for (int j = 3; j < tb_Data.Columns.Count; j++)
                ndgvData.Columns.Add(tb_Data.Columns[j].ColumnName, tb_Data.Columns[j].ColumnName.Substring(0, 4) + "년 " + tb_Data.Columns[j].ColumnName.Substring(4, 2) + "월");
            string[] rowNames = { "환자등급", "ADL", "환자등급결정항목" };
            int[] listIndex = { 2, 4, 5 };
            for (int r = 0; r < rowNames.Length; r++)
            {
                ndgvData.Rows.Add();
                ndgvData[0, r].Value = rowNames[r];
                for (int j = 3; j < tb_Data.Columns.Count && tb_Data.Rows.Count > 0; j++)
                {
                    List<string> list = tb_Data.Rows[0][j] as List<string>;
                    ndgvData[j - 2, r].Value = (list == null) ? "" : list[listIndex[r]];
                }
            }
        }

        private void nbtPrint_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0) return;

            // Several assessments in one month show as a second set of values in a cell.
            bool IsMultiData_OneMonth = false;
            for (int j = 3; j < tb_Data.Columns.Count; j++)
            {
                List<string> list = tb_Data.Rows[0][j] as List<string>;
                if (list != null && Convert.ToInt32(list[0]) + 1 < list.Count) IsMultiData_OneMonth = true;
            }

            // The report reads its chart from ChartExport.jpg beside the exe; the grid stands in.
            using (Bitmap bmp = new Bitmap(ndgvData.Width, ndgvData.Height))
            {
                ndgvData.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(Application.StartupPath + "\\ChartExport.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            }

            DlgPrintReport dlg = new DlgPrintReport();
            dlg.SetRptPatMonthScore(tb_Data, patName, ScoreHighLowText(), IsMultiData_OneMonth);
            dlg.Show();
        }
    }
}
