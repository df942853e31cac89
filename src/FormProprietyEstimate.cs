using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    /// <summary>
    /// Year view of the ten clinical quality indicators: one ProprietyEstimateControl per row of
    /// MDData.GetProprietyEstimate, in the order of ScoreManager's keys PE0 to PE9.
    /// </summary>
    public partial class FormProprietyEstimate : Form
    {
        #region 변수
        private bool IsInitialized = false;
        int cntNullList = 0;
        private MDData myMDData;
        private string InitialYear;
        /// <summary>
        /// Ten rows (indicators) by twelve month columns. Null when there is no data.
        /// </summary>
        private DataTable tb_Data;
        /// <summary>
        /// Set while the year list is refilled, so the selection handler does not reload.
        /// </summary>
        private bool m_IsSettingYear = false;
        #endregion

        public FormProprietyEstimate()
        {
            InitializeComponent();

            //Flictering 제거
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();

            SetTitleRow();
        }

        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        #region InitializeForm, ReInitializeForm
        /// <summary>
        /// 폼을 로드시킬때 최근 평가년도의 지표를 읽어와 보여준다.
        /// </summary>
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
            if (myMDData.IsUploadSAMFile_fmPE)
            {
                myMDData.IsUploadSAMFile_fmPE = false;
                LoadData();
            }
        }
        #endregion

        /// <summary>
        /// Fills the year list and reads the latest year, or clears the view when there is no data.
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

                cntNullList = 0;
                tb_Data = myMDData.GetProprietyEstimate(InitialYear, ref cntNullList);
            }
            else
            {
                InitialYear = "";
                tb_Data = null;
            }
            m_IsSettingYear = false;

            SetInformation();
            SetControl();
        }

        /// <summary>
        /// 제목행: 지표명과 1월~12월.
        /// </summary>
        private void SetTitleRow()
        {
            for (int i = 0; i <= 12; i++)
            {
                Label _lblText = new Label();
                _lblText.Dock = DockStyle.Fill;
                _lblText.Margin = new Padding(0);
                _lblText.TextAlign = ContentAlignment.MiddleCenter;
                _lblText.Text = (i == 0) ? "평 가 지 표" : i.ToString() + "월";
                tbLayoutpn_Title.Controls.Add(_lblText, i, 0);
            }
        }

        /// <summary>
        /// Builds one ProprietyEstimateControl per indicator. New controls are made on each load,
        /// because SetData only ever dims a month and never restores its colour.
        /// </summary>
        private void SetControl()
        {
            tbLayoutpn_Controls.Visible = false;

            List<Control> listOld = new List<Control>();
            foreach (Control ctl in tbLayoutpn_Controls.Controls) listOld.Add(ctl);
            tbLayoutpn_Controls.Controls.Clear();
            foreach (Control ctl in listOld) ctl.Dispose();
            tbLayoutpn_Controls.RowStyles.Clear();
            tbLayoutpn_Controls.RowCount = 0;

            int TotalHeight = 0;
            if (tb_Data != null)
            {
                // Row i of tb_Data is indicator PEi.
                for (int i = 0; i < ScoreManager.dicProprietyEstimate.Count; i++)
                {
                    ProprietyEstimateControl ctlPE = new ProprietyEstimateControl();
                    ctlPE.SetMDData(ref myMDData);
                    ctlPE.SetPEClass(i);
                    ctlPE.SetData(tb_Data.Rows[i], InitialYear);
                    ctlPE.Dock = DockStyle.Fill;

                    tbLayoutpn_Controls.RowCount += 1;
                    tbLayoutpn_Controls.RowStyles.Add(new RowStyle(SizeType.Absolute, ctlPE.Height));
                    tbLayoutpn_Controls.Controls.Add(ctlPE, 0, i);
                    TotalHeight += ctlPE.Height;
                }
            }
            tbLayoutpn_Controls.Height = TotalHeight;
            tbLayoutpn_Controls.Visible = true;
        }

        private void SetInformation()
        {
            if (tb_Data == null)
                lbPeriod.Text = "기간";
            else
                lbPeriod.Text = this.InitialYear + " 년";
        }

        private void SetMidCenterPanel()
        {
            double nScreenWidth = panel2.Width;
            double nTableWidth = tbLayoutpn_Controls.Width;

            int nOffset = (int)(nScreenWidth - nTableWidth) / 2;

            if (nOffset < 0)
            {
                nOffset = 10;
            }

            tbLayoutpn_Controls.Left = nOffset;
            tbLayoutpn_Title.Left = nOffset;
            pnPeriod.Left = nOffset;
            nLineControl1.Left = nOffset;
            lbInformation.Left = nOffset;
            lbInformation2.Left = nOffset;

            label2.Left = nOffset + (int)nTableWidth - (nComboBox1.Width + 67);
            nComboBox1.Left = nOffset + (int)nTableWidth - nComboBox1.Width;
            nbtOutputReport.Left = nOffset + (int)nTableWidth - nbtOutputReport.Width;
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
            cntNullList = 0;
            tb_Data = myMDData.GetProprietyEstimate(InitialYear, ref cntNullList);

            SetInformation();
            SetControl();
            this.panel2.Focus();
        }
        #endregion

        #region nbtOutputReport_Click() - Report 출력 클릭시
        private void nbtOutputReport_Click(object sender, EventArgs e)
        {
            if (tb_Data == null)
            {
                MessageBox.Show("Report를 출력할 데이터가 없습니다.", "DradaRel",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DlgPrintReport rptDlg = new DlgPrintReport();
            rptDlg.SetRptProprietyEstimate(tb_Data, InitialYear);
            rptDlg.Show();
        }
        #endregion
    }
}
