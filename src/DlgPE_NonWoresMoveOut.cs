/*
 * Shows one month's rate in a dialog with three sorted lists of identifiers: numerator,
 * denominator and excluded. Each list is laid out five per row in its own grid inside a group box,
 * and the same content can be exported as an HTML table saved under an .xls name. SetData must run
 * first: it sorts the three lists, fills the labels and grids, resizes and stacks the group boxes,
 * and stores the year and month that the export and the detail dialog reuse later. The save button
 * picks a path into SaveFilePath, and ChangeExcel writes a temporary file, moves it to that path
 * and can open it in Excel.
 */
namespace DradaRel {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using Nevron.UI.WinForm.Controls;
    
    public partial class DlgPE_NonWoresMoveOut : Form {
        
        /// <summary>
        /// Denominator entries, sorted in place by SetData, then shown in ndgvDenominator and
        /// written second in the export; their count fills the denominator total.
        /// </summary>
        private System.Collections.Generic.List<string> arrNonAlzhe = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Numerator entries, shown in ndgvNumerator and written first in the export; a non-zero
        /// count also makes the detail link visible.
        /// </summary>
        private System.Collections.Generic.List<string> arrWorseMoveOut = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Excluded entries, shown in ndgvException1 and written last in the export.
        /// </summary>
        private System.Collections.Generic.List<string> arrWorseEx = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Target path chosen in the save dialog. ChangeExcel does nothing while it is null, and
        /// the last confirmed path is kept across later saves.
        /// </summary>
        private string SaveFilePath = null;
        
        private DradaRel.DBCtrl.MDData myMDData;
        
        /// <summary>
        /// Year and month strings stored by SetData and reused by ChangeExcel and
        /// lbNumeratorDetail_Click, so those depend on SetData having run.
        /// </summary>
        private string curYear;
        
        private string curMonth;
        
        public DlgPE_NonWoresMoveOut() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Keeps the passed MDData reference in myMDData; the ref parameter is only read here.
        /// </summary>
        public void SetMDData(ref DradaRel.DBCtrl.MDData _MDData) {
            this.myMDData = _MDData;
        }
        
        /// <summary>
        /// Fills the dialog from the three lists. If all three are empty, it shows a warning, sets
        /// _IsShowDlg to false and returns with the controls untouched. Otherwise _IsShowDlg keeps
        /// the caller's value. Year and month are stored before that check.
        /// </summary>
        public void SetData(string _curYear, string _curMonth, string _percent, ref bool _IsShowDlg) {
            DradaRel.PEClass_NonWorseMoveOut peWMoveOn = new DradaRel.PEClass_NonWorseMoveOut();
            this.curYear = _curYear;
            this.curMonth = _curMonth;
            if (((this.arrNonAlzhe.Count == 0) 
                        && ((this.arrWorseMoveOut.Count == 0) 
                        && (this.arrWorseEx.Count == 0)))) {
                MessageBox.Show("데이터가 없습니다.", "Mdjing Manager", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _IsShowDlg = false;
                return;
            }
            // Sorting in place means the grids and the later export both list entries in the same
            // order.
            this.arrNonAlzhe.Sort();
            this.arrWorseMoveOut.Sort();
            this.arrWorseEx.Sort();
            this.lbTitle.Text = (_curYear + ("년 " 
                            + (_curMonth + ("월 " + peWMoveOn.Title))));
            this.lbPercent.Text = _percent;
            this.lbNumeratorText.Text = (peWMoveOn.PENumeratorText + " :");
            this.lbDenominatorText.Text = (peWMoveOn.PEDenominatorText + " :");
            this.lbExceptionText1.Text = (peWMoveOn.PEExceptionText1 + " :");
            // The count labels are AutoSize, so placing each one at its caption label's Left plus
            // Width puts the count directly after the caption just set.
            this.lbNumeratorPatCnt.Left = (this.lbNumeratorText.Left + this.lbNumeratorText.Width);
            this.lbDenominatorPatCnt.Left = (this.lbDenominatorText.Left + this.lbDenominatorText.Width);
            this.lbExceptionPatCnt1.Left = (this.lbExceptionText1.Left + this.lbExceptionText1.Width);
            this.lbNumeratorPatCnt.Text = ("총" 
                        + (this.arrWorseMoveOut.Count.ToString() + "명"));
            this.lbDenominatorPatCnt.Text = ("총" 
                        + (this.arrNonAlzhe.Count.ToString() + "명"));
            this.lbExceptionPatCnt1.Text = ("총" 
                        + (this.arrWorseEx.Count.ToString() + "명"));
            // gapH is the spacing below each grid inside its group box and between stacked group
            // boxes. curRow and curCel are shared by all three fill loops and reset on each new
            // row.
            int gapH = 20;
            int curRow = 0;
            int curCel = 0;
            // Five entries per row: a row is added at every index divisible by 5 and the column
            // resets. With 12 entries, rows are added at 0, 5 and 10, and the last row fills only
            // columns 0 and 1.
            for (int ix = 0; (ix < this.arrWorseMoveOut.Count); ix = (ix + 1)) {
                if (((ix % 5) == 0)) {
                    this.ndgvNumerator.Rows.Add();
                    curRow = (this.ndgvNumerator.RowCount - 1);
                    curCel = 0;
                }
                this.ndgvNumerator.Rows[curRow].Cells[curCel].Value = this.arrWorseMoveOut[ix];
                curCel = (curCel + 1);
            }
            // Grid height fits its rows exactly. With RowTemplate.Height 27 and three rows, 27*3+3
            // = 84, so the grid shows no scrollbar and the group box grows instead.
            this.ndgvNumerator.Height = ((this.ndgvNumerator.RowTemplate.Height * this.ndgvNumerator.RowCount) 
                        + 3);
            // With the designer's grid Top of 51, an 84-pixel grid gives a group box height of
            // 51+84+20 = 155.
            this.ngbNumerator.Height = ((this.ndgvNumerator.Top + this.ndgvNumerator.Height) 
                        + gapH);
            if ((this.arrWorseMoveOut.Count > 0)) {
                this.lbNumeratorDetail.Visible = true;
                this.lbNumeratorDetail.Text = peWMoveOn.PENumeratorTextDetail;
                // Right-aligns the detail link 5 pixels inside the group box, using the link's
                // width after its new text is set.
                this.lbNumeratorDetail.Left = ((this.ngbNumerator.Width - this.lbNumeratorDetail.Width) 
                            - 5);
            }
            // The denominator box is placed gapH below the numerator box, and the exception box
            // likewise below the denominator box, so each box's height must be set before the next
            // Top is computed.
            int tmpTop = (this.ngbNumerator.Top + (this.ngbNumerator.Height + gapH));
            for (int ix = 0; (ix < this.arrNonAlzhe.Count); ix = (ix + 1)) {
                if (((ix % 5) == 0)) {
                    this.ndgvDenominator.Rows.Add();
                    curRow = (this.ndgvDenominator.RowCount - 1);
                    curCel = 0;
                }
                this.ndgvDenominator.Rows[curRow].Cells[curCel].Value = this.arrNonAlzhe[ix];
                curCel = (curCel + 1);
            }
            this.ndgvDenominator.Height = ((this.ndgvDenominator.RowTemplate.Height * this.ndgvDenominator.RowCount) 
                        + 3);
            this.ngbDenominator.Height = ((this.ndgvDenominator.Top + this.ndgvDenominator.Height) 
                        + gapH);
            this.ngbDenominator.Top = tmpTop;
            tmpTop = (this.ngbDenominator.Top + (this.ngbDenominator.Height + gapH));
            for (int ix = 0; (ix < this.arrWorseEx.Count); ix = (ix + 1)) {
                if (((ix % 5) == 0)) {
                    this.ndgvException1.Rows.Add();
                    curRow = (this.ndgvException1.RowCount - 1);
                    curCel = 0;
                }
                this.ndgvException1.Rows[curRow].Cells[curCel].Value = this.arrWorseEx[ix];
                curCel = (curCel + 1);
            }
            this.ndgvException1.Height = ((this.ndgvException1.RowTemplate.Height * this.ndgvException1.RowCount) 
                        + 3);
            this.ngbException.Height = ((this.ndgvException1.Top + this.ndgvException1.Height) 
                        + gapH);
            this.ngbException.Top = tmpTop;
        }
        
        private void nbtChangeExcel_Click(object sender, EventArgs e) {
            // The default file name combines the hospital name with the title text built by
            // SetData.
            string strFileName = ((("[" + DradaRel.PatManager.HospitalName) 
                        + (("]적정성평가(" + this.lbTitle.Text) 
                        + ").xls")));
            SaveFileDialog sdlg = new System.Windows.Forms.SaveFileDialog();
            sdlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            sdlg.FileName = strFileName;
            System.Windows.Forms.DialogResult result = sdlg.ShowDialog();
            // On cancel nothing is written; focus returns to the panel either way.
            if ((result == System.Windows.Forms.DialogResult.OK)) {
                this.SaveFilePath = sdlg.FileName;
                this.ChangeExcel();
            }
            this.panel2.Focus();
        }
        
        private void ChangeExcel() {
            if ((this.SaveFilePath == null)) {
                return;
            }
            // The HTML is first written to a new temporary file and then moved onto the chosen
            // path.
            string path = System.IO.Path.GetTempFileName();
            // Encoding.Default writes the text in the system's ANSI code page.
            System.IO.FileStream fileStream1 = new System.IO.FileStream(path, System.IO.FileMode.Create);
            System.IO.StreamWriter streamWriter1 = new System.IO.StreamWriter(fileStream1, System.Text.Encoding.Default);
            string txtHead = ((((("<title>GalneTra - " 
                            + (DradaRel.PatManager.HospitalName + " ")) 
                            + (this.curYear + ("년 " 
                            + (this.curMonth + "월 방밖으로 나오기 감퇴환자분율(비치매군)</title>")))) 
                        + "<body class=\'background_sub\'><br><p><br><p>") 
                        + "<table width=\'45%\' height=\'100%\' border=\'0\' cellspacing=\'0\' cellpadding=\'0\'><tr align=\'left\' height=\'50px\'><td>"));
            // The visible heading repeats the year, month and fixed caption used in the <title>
            // element.
            string txtTitle1 = ("<strong>" 
                            + (this.curYear + ("년 " 
                            + (this.curMonth + "월 방밖으로 나오기 감퇴환자분율(비치매군)</strong>"))));
            string txtPercent = ("<span class=\'titi\'><strong><font color=\'#4169E1\' size=\'5\'>" 
                        + (this.lbPercent.Text + "</font></strong></span></td></tr>"));
            string txtNumerator = ("<tr><td colspan=\'0\' valign=\'top\' class=\'td_center_pd5px\'><table width=\'95%\' border=\'0\' cellspacing=\'3\' cellpadding=\'7\' bgcolor=\'#B9C6D5\'><tr><td bgcolor=\'#EFF3E9\' class=\'td_left_pd5px\'><table width=\'100%\' border=\'0\' cellpadding=\'10\' cellspacing=\'0\'><tr><td bgcolor=\'#FFFFFF\' class=\'td_left_pd5px\'>" + ("<strong>분자</strong> : 전달비교 감퇴 환자 : <span class=\'font_red_b_12px\'><font color=\'#FF0000\'>총" 
                            + (this.arrWorseMoveOut.Count.ToString() + "명</font></span>")));
            string txtListHead = "</td></tr><tr><td height=\'2\' bgcolor=\'#557480\'></td></tr><tr><td bgcolor=\'#FFFFFF\'><table border=\'0\' width=\'100%\' cellpadding=\'5\' cellspacing=\'0\' ><tr align=\'center\'>";
            string txtListTail = ("</table>" 
                        + "</td></tr><tr><td height=\'10\'></td></tr><tr><td bgcolor=\'#FFFFFF\' class=\'td_left_pd5px\'>");
            string txtDenominator = ("<strong>분모</strong> : 전월 및 해당월 평가를 모두 실시한 환자 중 비치매환자 : <span class=\'font_red_b_12px\'><font color=\'#FF0000\'>총" 
                            + (this.arrNonAlzhe.Count.ToString() + "명</font></span>"));
            string txtExcept = ("<strong>제외환자</strong> : 전월 평가 중 방밖으로 나오기가 전적인도움이거나 행위 발생안함인 환자 : <span class=\'font_red_b_12px\'><font color=\'#FF0000\'>총" 
                            + (this.arrWorseEx.Count.ToString() + "명</font></span>"));
            string txtTail = ("</table>" 
                        + "</td></tr></table></td></tr></table></td></tr></table></body>");
            string txtCell = "";
            // The percent block is written before the heading text, both following the cell that
            // txtHead opens.
            streamWriter1.Write(txtHead);
            streamWriter1.Write(txtPercent);
            streamWriter1.Write(txtTitle1);
            streamWriter1.Write(txtNumerator);
            streamWriter1.Write(txtListHead);
            // Unlike the grid, the HTML closes a row after each fifth cell ((ix+1)%5 == 0) and
            // opens the next one. With 12 entries, breaks follow indices 4 and 9.
            for (int ix = 0; (ix < this.arrWorseMoveOut.Count); ix = (ix + 1)) {
                txtCell = ("<td><span class=\'font_black_b_18px\'>" + (this.arrWorseMoveOut[ix] + "</span></td>"));
                if ((((ix + 1) % 5) == 0)) {
                    txtCell = (txtCell + "</tr><tr align=\'center\'>");
                }
                streamWriter1.Write(txtCell);
            }
            // txtListTail closes the list table and opens the cell that holds the next section's
            // summary; txtTail, after the last list, closes the remaining nested tables.
            streamWriter1.Write(txtListTail);
            streamWriter1.Write(txtDenominator);
            streamWriter1.Write(txtListHead);
            for (int ix = 0; (ix < this.arrNonAlzhe.Count); ix = (ix + 1)) {
                txtCell = ("<td><span class=\'font_black_b_18px\'>" + (this.arrNonAlzhe[ix] + "</span></td>"));
                if ((((ix + 1) % 5) == 0)) {
                    txtCell = (txtCell + "</tr><tr align=\'center\'>");
                }
                streamWriter1.Write(txtCell);
            }
            streamWriter1.Write(txtListTail);
            streamWriter1.Write(txtExcept);
            streamWriter1.Write(txtListHead);
            for (int ix = 0; (ix < this.arrWorseEx.Count); ix = (ix + 1)) {
                txtCell = ("<td><span class=\'font_black_b_18px\'>" + (this.arrWorseEx[ix] + "</span></td>"));
                if ((((ix + 1) % 5) == 0)) {
                    txtCell = (txtCell + "</tr><tr align=\'center\'>");
                }
                streamWriter1.Write(txtCell);
            }
            streamWriter1.Write(txtTail);
            // Closing the writer also closes the underlying FileStream, so the temporary file is
            // complete and released before the move.
            streamWriter1.Close();
            if (System.IO.File.Exists(this.SaveFilePath)) {
                // An existing target is removed through ExportFile.DeleteTarget, which also
                // receives the temporary path. When it returns false, the method stops without
                // moving anything.
                if (!ExportFile.DeleteTarget(this.SaveFilePath, path)) return;
            }
            System.IO.File.Move(path, this.SaveFilePath);
            // Keeps only the part after the last backslash, so "C:\out\a.xls" gives "a.xls". With
            // no backslash, LastIndexOf is -1 and the whole path remains.
            string findFileName = this.SaveFilePath.Remove(0, (this.SaveFilePath.LastIndexOf("\\") + 1));
            System.Windows.Forms.DialogResult dr = MessageBox.Show((("\'" 
                            + (findFileName + "\'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?")) 
                            + ""), "DradaRel", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
            // On OK, Excel starts visibly with alerts off and opens the saved file, passing
            // Type.Missing for the unused optional arguments. It then renames the first worksheet
            // using the form's caption.
            if ((dr == System.Windows.Forms.DialogResult.OK)) {
                Microsoft.Office.Interop.Excel.Application ObjExcel = null;
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;
                Microsoft.Office.Interop.Excel.Worksheet excelSheet = null;
                object missigObj = System.Type.Missing;
                ObjExcel = new Microsoft.Office.Interop.Excel.Application();
                ObjExcel.Visible = true;
                ObjExcel.DisplayAlerts = false;
                excelWorkbook = ObjExcel.Workbooks.Open(this.SaveFilePath, missigObj, missigObj, ((object)(6)), missigObj, missigObj, missigObj, missigObj, ",", missigObj, missigObj, missigObj, missigObj, missigObj, missigObj);
                excelSheet = ((Microsoft.Office.Interop.Excel.Worksheet)(excelWorkbook.Worksheets[((object)(1))]));
                excelSheet.Name = ("적정성평가(" + (this.Text + ")"));
            }
        }
        
        /// <summary>
        /// Opens a non-modal detail dialog, passing a newly created DataTable, the stored year and
        /// month, and the detail link's text plus a fixed suffix.
        /// </summary>
        private void lbNumeratorDetail_Click(object sender, EventArgs e) {
            System.Data.DataTable tmpDT = new System.Data.DataTable();
            DradaRel.DlgPE_NonWorseMoveOutDetail dlg = new DradaRel.DlgPE_NonWorseMoveOutDetail();
            dlg.SetPEDetailList(tmpDT, this.curYear, this.curMonth, (this.lbNumeratorDetail.Text + "(비치매군)"));
            dlg.Show();
        }
    }
}
