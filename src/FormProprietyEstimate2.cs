using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    /// <summary>
    /// Structure part of the quality evaluation: the monthly staffing figures of one year (the
    /// st_ table), entered in the grid and saved with MDData.SaveST. Grid row i is value column
    /// i + 2 of the st_ table, grid column m is month m.
    /// </summary>
    public partial class FormProprietyEstimate2 : Form
    {
        #region 변수
        private bool IsInitialized = false;
        int cntNullList = 0;
        private MDData myMDData;
        private string InitialYear;
        /// <summary>
        /// Ten rows by twelve months from GetProprietyEstimate2. Null when there is no data.
        /// </summary>
        private DataTable st_Data;
        private bool m_IsSettingYear = false;

        /// <summary>
        /// 구조부분 항목명, st_ 테이블의 st_aver_patient 부터 st_mrt_workday 까지의 순서.
        /// </summary>
        private readonly string[] m_ItemNames =
        {
            "해당기간 평균 환자수",
            "해당기간 평균 의사수",
            "해당기간 평균 간호사수",
            "해당기간 평균 간호인력수",
            "해당기간 평균 물리치료사수",
            "약사 재직일수율(%)",
            "방사선사 재직일수율(%)",
            "임상병리사 재직일수율(%)",
            "사회복지사 재직일수율(%)",
            "의무기록사 재직일수율(%)"
        };
        #endregion

        public FormProprietyEstimate2()
        {
            InitializeComponent();

            //Flictering 제거
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();

            SetndgvData();
        }

        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        #region InitializeForm, ReInitializeForm
        public void InitializeForm()
        {
            if (IsInitialized)
            {
                ReInitializeForm();
            }
            else
            {
                LoadData();
                SetMidCenterPanel();
                IsInitialized = true;
            }
            this.panel2.Focus();
        }

        /// <summary>
        /// Reloads only when an upload or a delete set the flag.
        /// </summary>
        public void ReInitializeForm()
        {
            if (myMDData.IsUploadSAMFile_fmST)
            {
                myMDData.IsUploadSAMFile_fmST = false;
                LoadData();
            }
        }
        #endregion

        /// <summary>
        /// Fills the year list and reads the latest year, or clears the grid when there is no data.
        /// </summary>
        private void LoadData()
        {
            m_IsSettingYear = true;
            nComboBox1.Items.Clear();
            if (myMDData.tb_SAMData.Rows.Count > 0)
            {
                // GetYears gives yyyyMM per file, newest first; each year is listed once.
                foreach (string yearMonth in myMDData.GetYears())
                {
                    string strYear = yearMonth.Substring(0, 4);
                    if (!nComboBox1.Items.Contains(strYear)) nComboBox1.Items.Add(strYear);
                }

                InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                nComboBox1.SelectedItem = InitialYear;
                st_Data = myMDData.GetProprietyEstimate2(InitialYear, ref cntNullList);
            }
            else
            {
                InitialYear = "";
                st_Data = null;
            }
            m_IsSettingYear = false;

            SetData();
        }

        // ndgvData 셋팅: 항목 열과 1월~12월 열, 항목별 10행
        private void SetndgvData()
        {
            ndgvData.Columns.Add("Item", "구조부분 항목");
            ndgvData.Columns[0].Width = 205;
            ndgvData.Columns[0].ReadOnly = true;
            ndgvData.Columns[0].DefaultCellStyle.ForeColor = Color.Blue;
            ndgvData.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            for (int m = 1; m <= 12; m++)
            {
                ndgvData.Columns.Add("Month" + m.ToString(), m.ToString() + "월");
                ndgvData.Columns[m].Width = 65;
                ndgvData.Columns[m].SortMode = DataGridViewColumnSortMode.NotSortable;
                ndgvData.Columns[m].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            ndgvData.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            ndgvData.RowCount = m_ItemNames.Length;
            for (int i = 0; i < m_ItemNames.Length; i++)
                ndgvData[0, i].Value = m_ItemNames[i];

            ndgvData.Height = ndgvData.RowTemplate.Height * ndgvData.RowCount + ndgvData.ColumnHeadersHeight + 3;
        }

        // ndgvData 내용 채우기. 자료가 없으면 월 칸을 비움.
        private void SetData()
        {
            for (int i = 0; i < m_ItemNames.Length; i++)
            {
                for (int m = 0; m < 12; m++)
                {
                    ndgvData[m + 1, i].Value = (st_Data == null) ? "" : st_Data.Rows[i][m].ToString();
                }
            }

            if (st_Data == null)
                lbPeriod.Text = "기간";
            else
                lbPeriod.Text = this.InitialYear + " 년";

            ndgvData.CurrentCell = null;
        }

        private void SetMidCenterPanel()
        {
            double nScreenWidth = panel2.Width;
            double nDataGridWidth = ndgvData.Width;

            int nOffset = (int)(nScreenWidth - nDataGridWidth) / 2;

            if (nOffset < 0)
            {
                nOffset = 10;
            }

            ndgvData.Left = nOffset;
            pnPeriod.Left = nOffset;
            nLineControl1.Left = nOffset;
            lbInformation.Left = nOffset;
            lbInformation2.Left = nOffset;

            label2.Left = nOffset + (int)nDataGridWidth - (nComboBox1.Width + 67);
            nComboBox1.Left = nOffset + (int)nDataGridWidth - nComboBox1.Width;
            nbtSave.Left = nOffset + (int)nDataGridWidth - nbtSave.Width;
        }

        #region pnClient_SizeChanged() - 클라이언트 사이즈에 변화가 있을 때
        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            this.SetMidCenterPanel();
        }
        #endregion

        #region nComboBox1_SelectedIndexChanged - 조회년도 변경
        private void nComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsSettingYear || nComboBox1.SelectedItem == null)
                return;

            string strYear = nComboBox1.SelectedItem.ToString();
            if (strYear == InitialYear)
                return;

            InitialYear = strYear;
            st_Data = myMDData.GetProprietyEstimate2(InitialYear, ref cntNullList);
            SetData();
            this.panel2.Focus();
        }
        #endregion

        #region nbtSave_Click() - 저장
        /// <summary>
        /// Saves the twelve months of the shown year; SaveST first deletes that year's rows. An
        /// empty cell is saved as 0, and a cell that is not a number stops the save.
        /// </summary>
        private void nbtSave_Click(object sender, EventArgs e)
        {
            if (st_Data == null)
            {
                MessageBox.Show("저장할 년도의 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ndgvData.EndEdit();

            string[] InsertValue = new string[12];
            for (int m = 0; m < 12; m++)
            {
                // st_institution, st_year_month, then the ten figures in grid row order.
                string strValues = "'" + PatManager.HospitalCode + "', '" + InitialYear + (m + 1).ToString("0#") + "'";
                for (int i = 0; i < m_ItemNames.Length; i++)
                {
                    string strValue = Convert.ToString(ndgvData[m + 1, i].Value).Trim();
                    if (strValue == "") strValue = "0";

                    double dValue;
                    if (!double.TryParse(strValue, out dValue))
                    {
                        MessageBox.Show((m + 1).ToString() + "월 " + m_ItemNames[i] + "에 숫자를 기입하세요.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ndgvData.CurrentCell = ndgvData[m + 1, i];
                        return;
                    }
                    strValues += ", '" + strValue + "'";
                }
                InsertValue[m] = strValues;
            }

            nbtSave.Text = "저장중";
            nbtSave.Enabled = false;

            myMDData.SaveST(PatManager.HospitalCode, InitialYear, InsertValue);
            st_Data = myMDData.GetProprietyEstimate2(InitialYear, ref cntNullList);
            SetData();
            // 예상점수보기는 이 플래그가 있어야 구조부분을 다시 읽음.
            myMDData.IsUploadSAMFile_fmProprietyEstimate3 = true;

            nbtSave.Text = "저장";
            nbtSave.Enabled = true;
        }
        #endregion
    }
}
