using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    /// <summary>
    /// Finds patients by name or resident number and lists their class decisions month by month,
    /// one PatClassDecControl per month record. SetMDData must be called before InitializeForm.
    /// </summary>
    public partial class FormPatClassDecName : Form
    {
        private MDData myMDData;

        // 최근 평가월 (주민번호 검색의 마지막 달)
        private string InitialYear = null;
        private string InitialMonth = null;

        /// <summary>
        /// 주민번호로만 검색할 때 최근 평가월부터 거슬러 올라가 보여줄 개월 수.
        /// </summary>
        private const int m_periodMonth = 12;

        /// <summary>
        /// Result of the last search: columns 0 to 2 are name, resident number and file name,
        /// columns 3 on are yyyyMM months holding the PatClassDec list of a record or DBNull.
        /// Null when nothing is shown.
        /// </summary>
        private DataTable tb_Data = null;

        /// <summary>
        /// Number of month records in tb_Data, which is the row count DlgPrintReport expects.
        /// </summary>
        private int m_patCount = 0;

        private bool IsInitialized = false;   // 한번 Initial되었으면 true값을 갖음.

        public FormPatClassDecName()
        {
            InitializeComponent();

            // 화면깜박임 현상을 제거하기 위해 Form이 그려지는 방식을 수정합니다.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }

        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        /// <summary>
        /// The first call sets the layout; later calls go to ReInitializeForm.
        /// </summary>
        public void InitializeForm()
        {
            if (IsInitialized == false)   // 처음 실행될 때
            {
                if (myMDData.tb_SAMData.Rows.Count != 0)
                {
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                }

                SetTitle();
                SetControl();
                SetMidCenterPanel();

                IsInitialized = true;
            }
            else   // 재 실행될 때
            {
                ReInitializeForm();
            }
            tbName.Focus();
        }

        /// <summary>
        /// After an upload or a delete the shown result may be stale, so it is cleared and the
        /// latest month is read again.
        /// </summary>
        public void ReInitializeForm()
        {
            if (myMDData.IsUploadSAMFile_fmPatClassDecName == true)   // 업로드한 샘파일이 있으면
            {
                myMDData.IsUploadSAMFile_fmPatClassDecName = false;

                if (myMDData.tb_SAMData.Rows.Count != 0)
                {
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                }
                else
                {
                    InitialYear = null;
                    InitialMonth = null;
                }

                tb_Data = null;
                m_patCount = 0;

                SetTitle();
                SetControl();
            }
        }

        #region 각 컨트롤들의 데이터 설정 관련 함수
        private void SetTitle()
        {
            if (tb_Data == null)
            {
                lbPeriod.Text = "검색결과";
                return;
            }

            lbPeriod.Text = tb_Data.Rows[0][0].ToString() + "님 (" + m_patCount + "건)";
        }

        /// <summary>
        /// Rebuilds one PatClassDecControl per month record of tb_Data, in the table's order.
        /// </summary>
        private void SetControl()
        {
            tbLayoutpn_Controls.Visible = false;

            // 이전 검색결과 컨트롤 삭제
            List<Control> listOld = new List<Control>();
            foreach (Control ctl in tbLayoutpn_Controls.Controls) listOld.Add(ctl);
            tbLayoutpn_Controls.Controls.Clear();
            foreach (Control ctl in listOld) ctl.Dispose();
            tbLayoutpn_Controls.RowStyles.Clear();
            tbLayoutpn_Controls.RowCount = 0;

            int TotalHeight = 0;

            if (tb_Data != null)
            {
                for (int row = 0; row < tb_Data.Rows.Count; row++)
                {
                    for (int col = 3; col < tb_Data.Columns.Count; col++)
                    {
                        if (tb_Data.Rows[row][col] is DBNull) continue;

                        // PatClassDec list: [0] count, [1] name, [2] grade, [3] color, [4] ADL,
                        // [5] first deciding item, [6] on the other items.
                        List<string> listData = (List<string>)tb_Data.Rows[row][col];
                        string _year = tb_Data.Columns[col].ColumnName.Substring(0, 4);
                        string _month = tb_Data.Columns[col].ColumnName.Substring(4, 2);

                        PatClassDecControl ctlPat = new PatClassDecControl();
                        ctlPat.Width = tbLayoutpn_Controls.Width;
                        ctlPat.SetData_Inquiry(listData.GetRange(1, 5), _year, _month);
                        ctlPat.SetEtcItem(listData.GetRange(6, listData.Count - 6));
                        ctlPat.Dock = DockStyle.Fill;

                        tbLayoutpn_Controls.RowCount += 1;
                        tbLayoutpn_Controls.RowStyles.Add(new RowStyle(SizeType.Absolute, ctlPat.Height));
                        tbLayoutpn_Controls.Controls.Add(ctlPat, 0, tbLayoutpn_Controls.RowCount - 1);

                        TotalHeight += ctlPat.Height;
                    }
                }
            }

            tbLayoutpn_Controls.Height = TotalHeight;
            tbLayoutpn_Controls.Visible = true;
        }

        private void SetMidCenterPanel()
        {
            double panel2_Width = panel2.Width;
            double TblMain_Width = tbLayoutpn_Controls.Width;

            int TableLeft = (int)(panel2_Width - TblMain_Width) / 2;

            if (TableLeft < 0) TableLeft = 10; // 여기서 표의 왼쪽 끝 위치가 조절됨, Default = 10

            tbLayoutpn_Controls.Left = TableLeft;
            tbLayoutpn_Title.Left = TableLeft;
            pnInformation1.Left = TableLeft;
            pnPeriod.Left = TableLeft;
        }

        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            SetMidCenterPanel();
        }
        #endregion

        #region 검색 버튼 관련 메소드
        /// <summary>
        /// A name (any part of it, with or without the resident number) searches every month; a
        /// resident number alone shows that patient's last m_periodMonth months.
        /// </summary>
        private void nbtInquiry_Click(object sender, EventArgs e)
        {
            string strName = tbName.Text.Trim();
            string strResident = tbResident.Text.Trim();

            if (strName == "" && strResident == "")
            {
                MessageBox.Show("이름 또는 주민번호를 기입하세요.", "DradaRel", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                return;
            }

            if (myMDData.tb_SAMData.Rows.Count == 0)
            {
                MessageBox.Show("등록된 환자평가표 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                return;
            }

            DataTable _tb_Data;
            if (strName == "")
                _tb_Data = myMDData.GetClassDecByResident(strResident, InitialYear, InitialMonth, m_periodMonth);
            else
                _tb_Data = myMDData.GetClassDecName(strName, strResident);

            int _count = 0;
            foreach (DataRow dr in _tb_Data.Rows)
            {
                for (int col = 3; col < _tb_Data.Columns.Count; col++)
                {
                    if (!(dr[col] is DBNull)) _count++;
                }
            }

            if (_count == 0)   // 검색된 환자가 없을 때
            {
                tb_Data = null;
                m_patCount = 0;
                SetControl();

                // The answer stays on screen in place of the title, with no message box.
                lbPeriod.Text = "'" + (strName == "" ? strResident : strName) + "'에 해당하는 환자가 없습니다.";
                return;
            }

            tb_Data = _tb_Data;
            m_patCount = _count;

            SetTitle();
            SetControl();
            panel2.Focus();
        }

        /// <summary>
        /// Enter in either box runs the search.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.nbtInquiry_Click(sender, e);
        }

        /// <summary>
        /// Clears only the inputs; the result stays.
        /// </summary>
        private void nbtClear_Click(object sender, EventArgs e)   // 초기화 메소드
        {
            tbName.Text = "";
            tbResident.Text = "";
            tbName.Focus();
        }

        // 보고서 출력
        private void nbtOutputReport_Click(object sender, EventArgs e)
        {
            if (tb_Data == null || m_patCount == 0)
            {
                MessageBox.Show("Report를 출력할 데이터가 없습니다.", "DradaRel",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DlgPrintReport rptDlg = new DlgPrintReport();
                rptDlg.SetPatClassDecName(tb_Data, tb_Data.Rows[0][0].ToString(), m_patCount);
                rptDlg.Show();
            }
        }
        #endregion
    }
}
