/*
 * Shows a monthly indicator as a dialog: a percentage, then name lists for the numerator, the
 * denominator and two exclusion groups, each laid out in a five-column grid. SetData fills the
 * form. It sorts the four lists, writes labels and grids, then resizes and restacks the group
 * boxes to fit the row counts. If every list is empty it warns and clears the caller's flag
 * instead. The year and month stored there are reused by the detail link and by the export. The
 * export button asks for a path, and ChangeExcel writes the same content as HTML into an .xls file
 * and can open it in Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DradaRel
{
    public partial class DlgPE_UndemWorse : Form
    {
        /// <summary>
        /// Supplies the title and the label texts shown in each section; SetData reads them.
        /// </summary>
        private PEClass_UndemWorse PEClass = new PEClass_UndemWorse();
        /// <summary>
        /// Holds the reference passed to SetMDData.
        /// </summary>
        private DradaRel.DBCtrl.MDData myMDData;
        /// <summary>
        /// The four name lists read by SetData and ChangeExcel: numerator, denominator, first
        /// exclusion group and second exclusion group. Both exclusion lists count toward the
        /// exclusion total.
        /// </summary>
        private List<string> listWorseUnDem = new List<string>();
        private List<string> listAllUnDemName = new List<string>();
        private List<string> listAll4Over = new List<string>();
        private List<string> listBothOf = new List<string>();

        /// <summary>
        /// Set by SetData; the detail dialog and the exported title and heading depend on them, so
        /// SetData must run first.
        /// </summary>
        private string curYear;
        private string curMonth;

        /// <summary>
        /// Stays null until the user confirms a save dialog; ChangeExcel does nothing while it is
        /// null.
        /// </summary>
        private string SaveFilePath = null;

        public DlgPE_UndemWorse()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the caller's object; assigning the ref parameter stores the same reference, not a
        /// copy of the data.
        /// </summary>
        public void SetMDData(ref DradaRel.DBCtrl.MDData _MDData)
        {
            myMDData = _MDData;
        }
        /// <summary>
        /// _IsShowDlg is only ever set to false here, in the all-empty case; otherwise the caller's
        /// value is left as it was.
        /// </summary>
        public void SetData(string _curYear, string _curMonth, string _percent, ref bool _IsShowDlg)
        {
            curYear = _curYear;
            curMonth = _curMonth;

            // The warning appears only when all four lists are empty; one non-empty exclusion list
            // is enough to build the whole form.
            if(listWorseUnDem.Count == 0 && listAllUnDemName.Count == 0 && listAll4Over.Count == 0 && listBothOf.Count ==0)
            {
				MessageBox.Show("데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				_IsShowDlg = false;
			}
            else
            {
                // Each list is sorted in place with the default string comparer, so the grids and
                // a later export show the same order.
                listWorseUnDem.Sort();
                listAllUnDemName.Sort();
                listAll4Over.Sort();
                listBothOf.Sort();

                // Title
                lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + PEClass.Title;
                lbPercent.Text = _percent;

                // The count labels are AutoSize, so their widths follow the new text.
                lbNumeratorText.Text = PEClass.PENumeratorText + " :";
                lbDenominatorText.Text = PEClass.PEDenominatorText + " :";
                lbExceptionText.Text = PEClass.PEExceptionText + " :";
                lbExceptionText1.Text = PEClass.PEExceptionText1 + " :";
                lbExceptionText2.Text = PEClass.PEExceptionText2 + " :";

                // Each count label is moved to the right edge of its text label. This must run
                // after the texts above are set, because Width reflects the current text.
                lbNumeratorPatCnt.Left = lbNumeratorText.Left + lbNumeratorText.Width;
                lbDenominatorPatCnt.Left = lbDenominatorText.Left + lbDenominatorText.Width;
                lbExceptionPatCnt.Left = lbExceptionText.Left + lbExceptionText.Width;
                lbExceptionPatCnt1.Left = lbExceptionText1.Left + lbExceptionText1.Width;
                lbExceptionPatCnt2.Left = lbExceptionText2.Left + lbExceptionText2.Width;

                // The numerator detail link is shown only when the numerator has names. It is
                // right-aligned five pixels inside the group box, after its text sets its width.
                if (listWorseUnDem.Count > 0)
                {
                    lbNumeratorDetail.Visible = true;
                    lbNumeratorDetail.Text = PEClass.PENumeratorDetText;
                    lbNumeratorDetail.Left = ngbNumerator.Width - lbNumeratorDetail.Width - 5;
                }

                lbNumeratorPatCnt.Text = "총" + listWorseUnDem.Count.ToString() + "명";
                lbDenominatorPatCnt.Text = "총" + listAllUnDemName.Count.ToString() + "명";
                // The overall exclusion count is the sum of the two exclusion lists; the two
                // sub-counts follow.
                lbExceptionPatCnt.Text = "총" + (listAll4Over.Count + listBothOf.Count).ToString() + "명";
                lbExceptionPatCnt1.Text = "총" + listAll4Over.Count.ToString() + "명";
                lbExceptionPatCnt2.Text = "총" + listBothOf.Count.ToString() + "명";

                // RowIndex and ColumnIndex are shared by all four fill loops; each loop resets
                // them when it adds its first row.
                int RowIndex = 0;
                int ColumnIndex = 0;
                int NgbLocationY = 0;

                // 분자
                for (int i = 0; i < listWorseUnDem.Count; i++)
                {
                    // A new row starts at every fifth name, so names fill five cells per row. For
                    // example, 12 names add rows at i = 0, 5 and 10, giving three rows with two
                    // cells in the last row.
                    if (i % 5 == 0)
                    {
                        ndgvNumerator.Rows.Add();
                        RowIndex = ndgvNumerator.RowCount - 1;
                        ColumnIndex = 0;
                    }

                    ndgvNumerator.Rows[RowIndex].Cells[ColumnIndex].Value = listWorseUnDem[i];
                    ColumnIndex++;
                }
                // The grid is sized to its rows plus 3 pixels. With 3 rows that is 27*3+3 = 84.
                // The group box then ends 20 pixels below the grid, and the next box starts 20
                // pixels below that. With a box top of 12 and a grid top of 51, the box height is
                // 51+84+20 = 155 and the next Y is 12+155+20 = 187.
                ndgvNumerator.Height = ndgvNumerator.RowTemplate.Height * ndgvNumerator.RowCount + 3;
                ngbNumerator.Height = ndgvNumerator.Top + ndgvNumerator.Height + 20;
                NgbLocationY = ngbNumerator.Top + ngbNumerator.Height + 20;

                // 분모
                for (int i = 0; i < listAllUnDemName.Count; i++)
                {
                    if (i % 5 == 0)
                    {
                        ndgvDenominator.Rows.Add();
                        RowIndex = ndgvDenominator.RowCount - 1;
                        ColumnIndex = 0;
                    }

                    ndgvDenominator.Rows[RowIndex].Cells[ColumnIndex].Value = listAllUnDemName[i];
                    ColumnIndex++;
                }
                ndgvDenominator.Height = ndgvDenominator.RowTemplate.Height * ndgvDenominator.RowCount + 3;
                ngbDenominator.Height = ndgvDenominator.Top + ndgvDenominator.Height + 20;
                // The denominator box is moved down to the running Y so it follows the resized
                // numerator box without overlap.
                ngbDenominator.Top = NgbLocationY;
                NgbLocationY = ngbDenominator.Top + ngbDenominator.Height + 20;

                // 제외
                // 1. 전월 평가에서 8가지이상 ADL값이 모두 전적인 도움, 행위발생안함 환자
                int NdgvLocationY = 0;
                // The first exclusion grid keeps its designer position; only its height changes.
                for (int i = 0; i < listAll4Over.Count; i++)
                {
                    if (i % 5 == 0)
                    {
                        ndgvException1.Rows.Add();
                        RowIndex = ndgvException1.RowCount - 1;
                        ColumnIndex = 0;
                    }

                    ndgvException1.Rows[RowIndex].Cells[ColumnIndex].Value = listAll4Over[i];
                    ColumnIndex++;
                }
                ndgvException1.Height = ndgvException1.RowTemplate.Height * ndgvException1.RowCount + 3;
                // The second exclusion heading row is placed 10 pixels below the first grid. Its
                // grid goes below that heading, at the label height plus 7 pixels.
                NdgvLocationY = ndgvException1.Top + ndgvException1.Height + 10;
                lbExceptionText2.Top = NdgvLocationY;
                lbExceptionPatCnt2.Top = NdgvLocationY;
                lbExceptionDetail2.Top = NdgvLocationY;
                ndgvException2.Top = NdgvLocationY + lbExceptionText2.Height + 7;

                // 2. 개선과 감퇴 모두 일어난 환자
                for (int i = 0; i < listBothOf.Count; i++)
                {
                    if (i % 5 == 0)
                    {
                        ndgvException2.Rows.Add();
                        RowIndex = ndgvException2.RowCount - 1;
                        ColumnIndex = 0;
                    }

                    ndgvException2.Rows[RowIndex].Cells[ColumnIndex].Value = listBothOf[i];
                    ColumnIndex++;
                }
                ndgvException2.Height = ndgvException2.RowTemplate.Height * ndgvException2.RowCount + 3;
                // The exclusion box height is taken from the second grid's final position and
                // size, so this must come after that grid is moved and filled.
                ngbException.Height = ndgvException2.Top + ndgvException2.Height + 20;
                ngbException.Top = NgbLocationY;
            }
        }

        /// <summary>
        /// Opens a separate detail window for the current year and month, titled with the link text
        /// plus a fixed suffix. It is shown modeless, so each click opens another window.
        /// </summary>
        private void lbNumeratorDetail_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DlgPE_UndemWorseDetail dlgUndemWorseDetail = new DlgPE_UndemWorseDetail();
            dlgUndemWorseDetail.SetPEDetailList(dt, curYear, curMonth, lbNumeratorDetail.Text + "(비치매군)");
            dlgUndemWorseDetail.Show();
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The default file name combines the hospital name with the title already shown on the
            // form, so SetData should have run before saving.
            string FullFileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text +")" + ".xls";

            SaveFileDialog sfdSaveFileDialog = new SaveFileDialog();
            sfdSaveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            sfdSaveFileDialog.FileName = FullFileName;
            DialogResult Result = sfdSaveFileDialog.ShowDialog();

            // The chosen path is stored only on OK, and the file is written only then; cancelling
            // leaves any earlier path in place without rewriting it.
            if (Result == DialogResult.OK)
            {
                SaveFilePath = sfdSaveFileDialog.FileName;
                ChangeExcel();
            }

            // Moves focus to the scrolling panel after the dialog closes, whatever the dialog
            // result.
            panel2.Focus();
        }

        /// <summary>
        /// Writes the report as HTML, not as a native workbook. Excel opens it because of the .xls
        /// extension.
        /// </summary>
        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The HTML is first written to a new temporary file and then moved onto the chosen
            // path.
            string FilePathTmp = System.IO.Path.GetTempFileName();
            // Encoding.Default uses the system's default code page, so the Korean text is written
            // in that encoding and not as UTF-8.
            System.IO.FileStream fs = new System.IO.FileStream(FilePathTmp, System.IO.FileMode.Create);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);
            String sValue = null;

            sValue = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 일상생활수행능력 감퇴환자분율(비치매군)</title>";
            sw.Write(sValue);

            sw.Write("<body class='background_sub'><br><p><br><p>");
            sw.Write("<table width='45%' height='100%' border='0' cellspacing='0' cellpadding='0'><tr align='left' height='50px'><td>");
            sValue = "<strong>" + curYear + "년 " + curMonth + "월 일상생활수행능력 감퇴환자분율(비치매군)</strong>";
            // The percentage line is written before the bold title line, so in the output it
            // appears first.
            string percent = "<span class='titi'><strong><font color='#4169E1' size='5'>" + lbPercent.Text + "</font></strong></span></td></tr>";
            sw.Write(percent);
            sw.Write(sValue);
            sw.Write("<tr><td colspan='0' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            string st2 = "<strong>분자</strong> : 전달비교 감퇴 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + listWorseUnDem.Count.ToString() + "명</font></span>";
            sw.Write(st2);
            sw.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");
            
            string strTmp = "";
            for (int i = 0; i < listWorseUnDem.Count; i++)
            {
                // Each name becomes one cell, and every fifth cell also closes its row and opens a
                // new one. With 7 names, the row closes after the fifth (i = 4), and the sixth and
                // seventh go into the next row.
                if ((i + 1) % 5 != 0)
                strTmp = "<td><span class='font_black_b_18px'>" + listWorseUnDem[i] + "</span></td>";
                else strTmp = "<td><span class='font_black_b_18px'>" + listWorseUnDem[i] + "</span></td></tr><tr align='center'>";
                sw.Write(strTmp);
            }
            sw.Write("</table>"); 
            sw.Write("</td></tr><tr><td height='10'></td></tr><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            string st3 = "<strong>분모</strong> : 전월 및 해당월 평가를 모두 실시한 환자 중 비치매환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + listAllUnDemName.Count.ToString() + "명</font></span>";
            sw.Write(st3);
            sw.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");
            strTmp = "";
            for (int i = 0; i < listAllUnDemName.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    strTmp = "<td><span class='font_black_b_18px'>" + listAllUnDemName[i] + "</span></td>";
                else strTmp = "<td><span class='font_black_b_18px'>" + listAllUnDemName[i] + "</span></td></tr><tr align='center'>";
                sw.Write(strTmp);
            }
            sw.Write("</table>");
            sw.Write("</td></tr><tr><td height='10'></td></tr><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            string st44 = "<strong>제외</strong> : <span class='font_red_b_12px'><font color='#FF0000'>총" + (listAll4Over.Count + listBothOf.Count).ToString() + "명</font></span>";
            sw.Write(st44);
            sw.Write("</td></tr><tr><td height='10' bgcolor='#FFFFFF'></td></tr><tr><td bgcolor='#FFFFFF'>");
            string st4 = "1. 전월 평가에서 8가지이상 ADL값이 모두 전적인 도움, 행위발생안함 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + listAll4Over.Count.ToString() + "명</font></span>";
            sw.Write(st4);
            sw.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");
            strTmp = "";
            for (int i = 0; i < listAll4Over.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    strTmp = "<td><span class='font_black_b_18px'>" + listAll4Over[i] + "</span></td>";
                else strTmp = "<td><span class='font_black_b_18px'>" + listAll4Over[i] + "</span></td></tr><tr align='center'>";
                sw.Write(strTmp);
            }
            sw.Write("</table>");
            sw.Write("</td></tr><tr><td height='10' bgcolor='#FFFFFF'></td></tr><tr><td bgcolor='#FFFFFF'>");
            string st5 = "2. 개선과 감퇴 모두 일어난 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + listBothOf.Count.ToString() + "명</font></span>";
            sw.Write(st5);
            sw.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");

            strTmp = "";
            for (int i = 0; i < listBothOf.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    strTmp = "<td><span class='font_black_b_18px'>" + listBothOf[i] + "</span></td>";
                else strTmp = "<td><span class='font_black_b_18px'>" + listBothOf[i] + "</span></td></tr><tr align='center'>";
                sw.Write(strTmp);
            }
            sw.Write("</table>");

            // 파일 생성
            sw.Close();

            // If a file already exists at the chosen path, ExportFile.DeleteTarget gets both
            // paths; if it returns false, the method stops before moving the temp file.
            if (System.IO.File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, FilePathTmp)) return;
            }
            // The writer was closed above, so the temp file is complete and released before it is
            // moved.
            System.IO.File.Move(FilePathTmp, SaveFilePath);

            // Keeps only the part after the last backslash for the message. Without a backslash,
            // LastIndexOf gives -1, so nothing is removed and the full path is shown.
            string fileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf(@"\") + 1);
            // Show Dialog
            DialogResult dr = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?",
                "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            // Excel is started only if the user chooses OK; otherwise the saved file is just left
            // on disk.
            if (dr == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application oXL = null;
                Microsoft.Office.Interop.Excel.Workbook oWB = null;
                Microsoft.Office.Interop.Excel.Worksheet oSheet = null;

                Object oMissing = System.Reflection.Missing.Value;

                // Get a new workbook.
                oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
                oXL.Visible = true;                 // visible
                // Turning alerts off suppresses Excel's prompts, such as a warning that the file
                // content does not match its extension.
                oXL.DisplayAlerts = false;  // Close message box

                // open file
                oWB = oXL.Workbooks.Open(SaveFilePath, oMissing, oMissing, 6, oMissing, oMissing, oMissing, oMissing, ",", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                // Renames the first worksheet after this form's caption, inside a fixed prefix and
                // parentheses.
                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Worksheets[1];
                oSheet.Name = "적정성평가(" + this.Text + ")";
            }
        }
    }
}
