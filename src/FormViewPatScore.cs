using System;
using System.Data;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    /// <summary>
    /// Shows the assessments of one uploaded SAM file, opened from a row of the SAM file list.
    /// FormMain.LoadSAMView calls SetMDData, SetfmMain and then InitializeForm with the file name.
    /// </summary>
    public partial class FormViewPatScore : Form
    {
        private MDData myMDData;
        private FormMain fmMain;
        private string m_SAMFileName = "";
        /// <summary>
        /// One row per patient from MDData.GetViewPatScore: name, ADL items, the class deciding
        /// items and the grade.
        /// </summary>
        private DataTable tb_Data;

        public FormViewPatScore()
        {
            InitializeComponent();

            //Flictering 제거
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }

        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        public void SetfmMain(ref FormMain _fmMain)
        {
            fmMain = _fmMain;
        }

        /// <summary>
        /// _SAMFileName is the stored file name, CCCCCCCC_YYYYMM.Lvv: the year is at 9, the month
        /// at 13 and the version after ".L" at 17.
        /// </summary>
        public void InitializeForm(string _SAMFileName)
        {
            m_SAMFileName = _SAMFileName.Trim();

            string strYear = m_SAMFileName.Substring(9, 4);
            string strMonth = m_SAMFileName.Substring(13, 2);
            string strVersion = m_SAMFileName.Substring(17, 2);

            tb_Data = myMDData.GetViewPatScore(strYear, strMonth, strVersion);

            ndgvData.DataSource = null;
            ndgvData.DataSource = tb_Data;
            for (int i = 0; i < ndgvData.ColumnCount; i++)
            {
                ndgvData.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                ndgvData.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // 이름 열은 고정
            if (ndgvData.ColumnCount > 0) ndgvData.Columns[0].Frozen = true;
            ndgvData.CurrentCell = null;

            lbPeriod.Text = strYear + "년 " + strMonth + "월 (" + m_SAMFileName + ") " + tb_Data.Rows.Count + "명";
        }

        /// <summary>
        /// 파일목록으로 돌아감.
        /// </summary>
        private void nbtBack_Click(object sender, EventArgs e)
        {
            fmMain.LoadSAMFile();
        }
    }
}
