/*
 * Shows two month-specific lists from myMDData side by side: the numerator list arrBetterHigh and
 * the denominator list arrHigh, with a percentage string supplied by the caller. SetMDData must
 * run before SetData, because SetData, and later the detail-label click, read myMDData. SetData
 * also stores curYear and curMonth, which the Excel export and the detail dialog reuse. The export
 * writes an HTML table to a temporary file, moves it to the chosen .xls path, and can then open it
 * in Excel to rename the first sheet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DradaRel
{
    public partial class DlgPE_BetterHigh : Form
    {
        public DlgPE_BetterHigh()
        {
            InitializeComponent();
            
        }

        #region 변수 선언 및 초기화
        /// <summary>
        /// Holds the object that SetMDData receives and is null until then. Both data queries in
        /// this form go through it.
        /// </summary>
        private DBCtrl.MDData myMDData;

        /// <summary>
        /// Both lists are passed by ref to GetProprietyEstimate_better, which fills them. After
        /// that, the grids, the count labels and the export all read from them.
        /// </summary>
        List<String> arrHigh = new List<String>();
        List<String> arrBetterHigh = new List<String>();

        /// <summary>
        /// Set only by SetData. The export title and the detail query reuse them, so both need
        /// SetData to have run first.
        /// </summary>
        string curYear;
        string curMonth;

        #endregion
        #region Set 함수
        /// <summary>
        /// The ref parameter's current value is copied into the field. Reassigning the caller's
        /// variable later does not change myMDData.
        /// </summary>
        public void SetMDData(ref DBCtrl.MDData _MDData)
        {
            myMDData = _MDData;
        }
        /// <summary>
        /// _IsShowDlg is set to false only when both lists come back empty. Otherwise its incoming
        /// value is left unchanged.
        /// </summary>
        public void SetData(string _curYear, string _curMonth, string _percent, ref bool _IsShowDlg)
        {
            PEClass_BetterHigh PEClassBH = new PEClass_BetterHigh();

            curYear = _curYear;
            curMonth = _curMonth;

            int Top = 0;

            myMDData.GetProprietyEstimate_better(_curYear, _curMonth, ref arrHigh, ref arrBetterHigh);
            if (arrHigh.Count == 0 && arrBetterHigh.Count == 0)
            {
                MessageBox.Show("데이터가 없습니다.", "Mdjing Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _IsShowDlg = false;
            }
            else
            {
                // Sorting uses the default string comparison, so grid order and export order
                // match.
                arrHigh.Sort();
                arrBetterHigh.Sort();

                lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + PEClassBH.Title;
                lbPercent.Text = _percent;

                lbNumeratorText.Text = PEClassBH.PENumeratorText + " :";
                lbDenominatorText.Text = PEClassBH.PEDenominatorText + " :";

                // Each count label is placed right after its caption label, using the caption
                // width that results from the new text.
                lbNumeratorPatCnt.Left = lbNumeratorText.Left + lbNumeratorText.Width;
                lbDenominatorPatCnt.Left = lbDenominatorText.Left + lbDenominatorText.Width;
                lbNumeratorPatCnt.Text = "총" + arrBetterHigh.Count.ToString() + "명";
                lbDenominatorPatCnt.Text = "총" + arrHigh.Count.ToString() + "명";

                int rowIdx = 0;
                int colIdx = 0;

                // A new grid row starts whenever the index is a multiple of five. For example, 12
                // entries add rows at indexes 0, 5 and 10. The last row fills columns 0–1 and
                // leaves 2–4 empty.
                for (int intIdx = 0; intIdx < arrBetterHigh.Count; intIdx++)
                {
                    if (intIdx % 5 == 0)
                    {
                        ndgvNumerator.Rows.Add();
                        rowIdx = ndgvNumerator.RowCount - 1;
                        colIdx = 0;
                    }

                    ndgvNumerator.Rows[rowIdx].Cells[colIdx].Value = arrBetterHigh[intIdx];
                    colIdx++;

                }

                // The grid is sized to fit every row, so the grid itself never scrolls; panel2
                // scrolls instead. With 3 rows, height = 27 × 3 + 3 = 84, and the group box
                // becomes 51 + 84 + 20 = 155. With no entries, the grid height is 3.
                ndgvNumerator.Height = ndgvNumerator.RowTemplate.Height * ndgvNumerator.RowCount + 3;
                ngbNumerator.Height = ndgvNumerator.Top + ndgvNumerator.Height + 20;

                // The detail link appears only when there are numerator entries. It is
                // right-aligned 5 px inside the group box edge.
                if (arrBetterHigh.Count > 0)
                {
                    lbNumeratorDetail.Visible = true;
                    lbNumeratorDetail.Text = PEClassBH.PENumeratorTextDetail;
                    lbNumeratorDetail.Left = ngbNumerator.Width - lbNumeratorDetail.Width - 5;
                }

                // The denominator box goes 20 px below the numerator box. For example, top 22 and
                // height 155 put it at 197.
                Top = ngbNumerator.Top + ngbNumerator.Height + 20;

                for (int intIdx = 0; intIdx < arrHigh.Count; intIdx++)
                {
                    if (intIdx % 5 == 0)
                    {
                        ndgvDenominator.Rows.Add();
                        rowIdx = ndgvDenominator.RowCount - 1;
                        colIdx = 0;
                    }

                    ndgvDenominator.Rows[rowIdx].Cells[colIdx].Value = arrHigh[intIdx];
                    colIdx++;

                }

                ndgvDenominator.Height = ndgvDenominator.RowTemplate.Height * ndgvDenominator.RowCount + 3;
                ngbDenominator.Height = ndgvDenominator.Top + ndgvDenominator.Height + 20;
                ngbDenominator.Top = Top;

                Top = ngbDenominator.Top + ngbDenominator.Height + 20;


            }
        }

        #endregion

        #region 엑셀저장 버튼

        /// <summary>
        /// Keeps the last path chosen in the save dialog. ChangeExcel does nothing while it is
        /// null.
        /// </summary>
        string SaveFilePath = null;

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The suggested name combines the hospital name and the title label text, and uses the
            // .xls extension even though the content written is HTML.
            string strFileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog.FileName = strFileName;

            DialogResult dialog = saveFileDialog.ShowDialog();   // 여기서 경로를 설정해주자
            if (dialog == DialogResult.OK) { // 확인을 눌렀다면~ 
                SaveFilePath = saveFileDialog.FileName;    //이 변수에 저장경로를 기록한 다음 
                ChangeExcel();
            }
            
            // Focus returns to panel2 whether the dialog was accepted or cancelled.
            panel2.Focus();

        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;
            //임시 파일 생성 후 값 넣고 이름 바꾸기
            string FilePath = Path.GetTempFileName();
            FileStream fs = new FileStream(FilePath, FileMode.Create); // 이렇게 해주면 폴더가 없을때에도 생성하며, 같은 이름으로 파일이 있으면 덮어쓰기 해줌
            // Text is written in the platform's default encoding, which is not necessarily UTF-8.
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);

            string strHtmlTag;
            string str;
            string pStr1;
            string pStr2;

            strHtmlTag = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 욕창이 개선된 환자율</title>";
            sw.Write(strHtmlTag);
            sw.Write("<body class='background_sub'><br><p><br><p>");
            sw.Write("<table width='45%' height='100%' border='0' cellspacing='0' cellpadding='0'><tr align='left' height='50px'><td>");
            pStr1 = "<strong>" + curYear + "년 " + curMonth + "월 욕창이 개선된 환자율</strong>";
            pStr2 = "<span class='titi'><strong><font color='#4169E1' size='5'>" + lbPercent.Text + "</font></strong></span></td></tr>";
            // The percentage markup, pStr2, is written before the title heading, pStr1.
            sw.Write(pStr2);
            sw.Write(pStr1);

            //분모 , 분자
            sw.Write("<tr><td colspan='0' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            //분자
            pStr2 = "<strong>분자</strong> : 전월 평가에 비해 해당월 평가에서 욕창이 개선된 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arrBetterHigh.Count.ToString() + "명</font></span>";
            // The numerator count uses arrBetterHigh.Count, the same value shown in
            // lbNumeratorPatCnt.
            sw.Write(pStr2);
            sw.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");
            //----리스트
            str = "";
            // A table row is closed after every fifth item, when (index + 1) % 5 == 0. For
            // example, with 7 items the break follows index 4, and indexes 5–6 start the second
            // row.
            for (int intIdx = 0; intIdx < arrBetterHigh.Count; intIdx++)
            {
                if ((intIdx + 1) % 5 != 0)
                    str = "<td><span class='font_black_b_18px'>" + arrBetterHigh[intIdx] + "</span></td>";
                else
                    str = "<td><span class='font_black_b_18px'>" + arrBetterHigh[intIdx] + "</span></td></tr><tr align='center'>";
                sw.Write(str);
            }
            sw.Write("</table>");

            sw.Write("</td></tr><tr><td height='10'></td></tr><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            //분모
            pStr2 = "<strong>분모</strong> : 전월평가 및 해당 월 평가를 모두 실시한 환자 중 고위험군 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arrHigh.Count.ToString() + "명</font></span>";
            // The denominator section mirrors the numerator section, using arrHigh.
            sw.Write(pStr2);
            sw.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");
            //----리스트
            str = "";
            for (int intIdx = 0; intIdx < arrHigh.Count; intIdx++)
            {
                if ((intIdx + 1) % 5 != 0)
                    str = "<td><span class='font_black_b_18px'>" + arrHigh[intIdx] + "</span></td>";
                else
                    str = "<td><span class='font_black_b_18px'>" + arrHigh[intIdx] + "</span></td></tr><tr align='center'>";
                sw.Write(str);
            }
            sw.Write("</table>");


            // Closes the nested layout tables opened above, then the body.
            sw.Write("</td></tr></table></td></tr></table></td></tr></table></body>");

            // Closing the writer flushes the text so that the temporary file is complete before it
            // is moved.
            sw.Close();
            //마지막에 파일 이름 바꾸기

            if (File.Exists(SaveFilePath))
            {
                // If DeleteTarget returns false, the method returns before the move and before the
                // confirmation message.
                if (!ExportFile.DeleteTarget(SaveFilePath, FilePath)) return;
            }

            // The report is written to a temporary file first and moved into place only once
            // complete; File.Move throws if the target exists, hence the delete above.
            File.Move(FilePath, SaveFilePath);

            // Keeps only the part after the last backslash; for example, C:\out\a.xls becomes
            // a.xls. With no backslash, LastIndexOf returns -1, Remove(0, 0) removes nothing, and
            // the full path is kept.
            string strFilePath = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf(@"\") + 1);

            DialogResult dr = MessageBox.Show("'" + strFilePath + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (dr == DialogResult.OK)
            {
                #region 엑셀 파일 수정
                // Runs only when the user chooses to open the file.
                Microsoft.Office.Interop.Excel.Application objExcel = null;
                Microsoft.Office.Interop.Excel.Workbook objWorkbook = null;
                Microsoft.Office.Interop.Excel.Worksheet objWorksheet = null;

                object Missing = System.Type.Missing;

                objExcel = new Microsoft.Office.Interop.Excel.Application();
                // Excel is made visible and alerts are turned off before the saved file is opened.
                objExcel.Visible = true;
                objExcel.DisplayAlerts = false;
                objWorkbook = objExcel.Workbooks.Open(SaveFilePath, Missing, Missing, 6, Missing, Missing, Missing, Missing, ",", Missing, Missing, Missing, Missing, Missing, Missing);
                objWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)objWorkbook.Worksheets.get_Item(1);

                // The first sheet is renamed from the form caption. This code never saves the
                // workbook, so the new name exists only in the open Excel session.
                objWorksheet.Name = "적정성평가(" + this.Text + ")";

                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Each click runs a new query for the stored year and month and opens a new, non-modal
        /// detail window.
        /// </summary>
        private void lbNumeratorDetail_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = myMDData.ProprietyEstimate_betterHighDetail(curYear, curMonth);

            DlgPE_BetterHighDetail dlg = new DlgPE_BetterHighDetail();
            // The detail window's heading is the link text followed by the "(고위험군)" suffix.
            dlg.SetPEDetailList(dt, curYear, curMonth, lbNumeratorDetail.Text + "(고위험군)");
            dlg.Show();
        }
    }
}
