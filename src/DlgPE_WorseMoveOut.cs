/*
 * Shows three sorted lists of patient entries as five-column grids and exports the same lists as
 * an HTML table saved under an .xls name, which can then be opened in Excel. SetData fills the
 * grids and records the year and month. It then sizes each grid to its row count and stacks the
 * numerator, denominator and exclusion group boxes 20 px apart. The export and the detail link
 * both reuse that year and month, so they depend on SetData having run first. The three list
 * fields are shared by SetData, which sorts them in place, and ChangeExcel, which writes them out.
 */
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace DradaRel
{
    public partial class DlgPE_WorseMoveOut : Form
    {
        /// <summary>
        /// Assigned only through SetMDData.
        /// </summary>
        private DradaRel.DBCtrl.MDData myMDData = null;
        /// <summary>
        /// Backs the denominator grid and count; arrWorseMoveOut backs the numerator and arrWorseEx
        /// the exclusion section, in both the form and the export.
        /// </summary>
        List<string> arrAlzhe = new List<string>();
        List<string> arrWorseMoveOut = new List<string>();
        List<string> arrWorseEx = new List<string>();
        /// <summary>
        /// Path chosen in the save dialog; while it is null, ChangeExcel writes nothing.
        /// </summary>
        private string SaveFilePath = null;

        /// <summary>
        /// Copied in SetData; stays null until then and is read by the export title and the detail
        /// dialog.
        /// </summary>
        private string curYear;
        private string curMonth;

        public DlgPE_WorseMoveOut()
        {
            InitializeComponent();
        }

        public void SetMDData(ref DradaRel.DBCtrl.MDData _MDData)
        {
            myMDData = _MDData;
        }

        /// <summary>
        /// When every list is empty, this sets _IsShowDlg to false and builds nothing; otherwise it
        /// leaves the flag as the caller passed it.
        /// </summary>
        public void SetData(string _curYear, string _curMonth, string _percent, ref bool _IsShowDlg)
        {
            PEClass_WorseMoveOut model = new PEClass_WorseMoveOut();

            curYear = _curYear;
            curMonth = _curMonth;

            int height = 0;

            // The layout is skipped only when all three lists are empty; if any one has entries,
            // the empty ones still get a zero-row grid.
            if (arrAlzhe.Count == 0 && arrWorseMoveOut.Count == 0 && arrWorseEx.Count == 0)
            {
                MessageBox.Show("데이터가 없습니다.", "Mdjing Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _IsShowDlg = false;
            }
            else
            {
                // Sorting happens in place on the shared fields, so the later export writes
                // entries in the same order as the grids.
                arrAlzhe.Sort();
                arrWorseMoveOut.Sort();
                arrWorseEx.Sort();

                lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + model.Title;
                lbPercent.Text = _percent;

                lbNumeratorText.Text = model.PENumeratorText + " :";
                lbDenominatorText.Text = model.PEDenominatorText + " :";
                lbExceptionText1.Text = model.PEExceptionText1 + " :";

                // The labels are AutoSize, so Width already reflects the text just assigned; each
                // count label then starts right where its caption ends.
                lbNumeratorPatCnt.Left = lbNumeratorText.Left + lbNumeratorText.Width;
                lbDenominatorPatCnt.Left = lbDenominatorText.Left + lbDenominatorText.Width;
                lbExceptionPatCnt1.Left = lbExceptionText1.Left + lbExceptionText1.Width;

                lbNumeratorPatCnt.Text = "총" + arrWorseMoveOut.Count.ToString() + "명";
                lbDenominatorPatCnt.Text = "총" + arrAlzhe.Count.ToString() + "명";
                lbExceptionPatCnt1.Text = "총" + arrWorseEx.Count.ToString() + "명";

                int nRow = 0;
                int nCol = 0;
                // Each multiple of five starts a new row. With 7 entries, i=0 adds row 0 and fills
                // columns 0–4, then i=5 adds row 1 and fills columns 0–1, leaving three cells
                // blank. nRow and nCol are reset at i=0, so reusing them across the three loops is
                // harmless.
                for (int i = 0; i < arrWorseMoveOut.Count; i++)
                {
                    if (i % 5 == 0)
                    {
                        ndgvNumerator.Rows.Add();
                        nRow = ndgvNumerator.RowCount - 1;
                        nCol = 0;
                    }
                    ndgvNumerator.Rows[nRow].Cells[nCol].Value = arrWorseMoveOut[i];
                    nCol++;
                }
                // The grid grows to fit its rows: 7 entries give 2 rows, so 27*2+3 = 57 px. With
                // no entries the grid is 3 px tall, and the group box ends 20 px below the grid.
                ndgvNumerator.Height = ndgvNumerator.RowTemplate.Height * ndgvNumerator.RowCount + 3;
                ngbNumerator.Height = ndgvNumerator.Top + ndgvNumerator.Height + 20;

                // The detail link appears only when there are numerator entries. Its Left is set
                // after its Text so the AutoSize width is current, which keeps it 5 px from the
                // box's right edge.
                if (arrWorseMoveOut.Count > 0)
                {
                    lbNumeratorDetail.Visible = true;
                    lbNumeratorDetail.Text = model.PENumeratorTextDetail;
                    lbNumeratorDetail.Left = ngbNumerator.Width - lbNumeratorDetail.Width - 5;
                }

                // This is the running y offset: the numerator box keeps its designer position, and
                // each later box is placed 20 px below the previous box's bottom.
                height = ngbNumerator.Top + ngbNumerator.Height + 20;

                for (int i = 0; i < arrAlzhe.Count; i++)
                {
                    if (i % 5 == 0)
                    {
                        ndgvDenominator.Rows.Add();
                        nRow = ndgvDenominator.RowCount - 1;
                        nCol = 0;
                    }
                    ndgvDenominator.Rows[nRow].Cells[nCol].Value = arrAlzhe[i];
                    nCol++;
                }
                ndgvDenominator.Height = ndgvDenominator.RowTemplate.Height * ndgvDenominator.RowCount + 3;
                ngbDenominator.Height = ndgvDenominator.Top + ndgvDenominator.Height + 20;
                ngbDenominator.Top = height;

                height = ngbDenominator.Top + ngbDenominator.Height + 20 ;

                for (int i = 0; i < arrWorseEx.Count; i++)
                {
                    if (i % 5 == 0)
                    {
                        ndgvException1.Rows.Add();
                        nRow = ndgvException1.RowCount - 1;
                        nCol = 0;
                    }
                    ndgvException1.Rows[nRow].Cells[nCol].Value = arrWorseEx[i];
                    nCol++;
                }
                ndgvException1.Height = ndgvException1.RowTemplate.Height * ndgvException1.RowCount + 3;
                ngbException.Height = ndgvException1.Top + ndgvException1.Height + 20;
                ngbException.Top = height;
            }
        }

        /// <summary>
        /// The suggested file name embeds the title label, so it reflects whatever SetData wrote
        /// there. Focus returns to the panel whether or not the user saved.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            string fileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            sfd.FileName = fileName;
            DialogResult dr = sfd.ShowDialog();

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                SaveFilePath = sfd.FileName;
                ChangeExcel();
            }

            this.panel2.Focus();
        }

        /// <summary>
        /// The output is HTML markup rather than a binary workbook, even though the file carries an
        /// .xls name.
        /// </summary>
        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The HTML is written to a new temporary file and then moved into place.
            string temp_path = Path.GetTempFileName(); ;

            // Encoding.Default is the machine's ANSI code page, so how the Korean text is stored
            // depends on that setting.
            FileStream fs = new FileStream(temp_path, FileMode.Create);
            StreamWriter ws = new StreamWriter(fs, Encoding.Default);

            string title = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 방밖으로 나오기 감퇴환자분율(치매군)</title>";
            ws.Write(title);

            ws.Write("<body class='background_sub'><br><p><br><p>");
            ws.Write("<table width='45%' height='100%' border='0' cellspacing='0' cellpadding='0'><tr align='left' height='50px'><td>");
            string p = "<strong>" + curYear + "년 " + curMonth + "월 방밖으로 나오기 감퇴환자분율(치매군)</strong>";
            // The percent span is written before the heading, so it appears first within the same
            // cell.
            string tdPecent = "<span class='titi'><strong><font color='#4169E1' size='5'>" + lbPercent.Text + "</font></strong></span></td></tr>";
            ws.Write(tdPecent);
            ws.Write(p);

            ws.Write("<tr><td colspan='0' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr>");
            ws.Write("<td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            string tdNum = "<strong>분자</strong> : 전달비교 감퇴 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arrWorseMoveOut.Count.ToString() + "명</font></span>";
            ws.Write(tdNum);
            ws.Write("</td></tr>");

            ws.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");

            ws.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");

            string td_temp = "";
            // After every fifth entry the current row is closed and a new one opened. With exactly
            // 5 entries, i=4 gives (4+1)%5==0, so an empty row is opened just before the table is
            // closed.
            for (int i = 0; i < arrWorseMoveOut.Count; i++)
            {
                if ((i + 1) % 5 != 0) td_temp = "<td><span class='font_black_b_18px'>" + arrWorseMoveOut[i] + "</span></td>";
                else td_temp = "<td><span class='font_black_b_18px'>" + arrWorseMoveOut[i] + "</span></td></tr><tr align='center'>";

                ws.Write(td_temp);
            }

            ws.Write("</table>");
            ws.Write("</td></tr>");

            ws.Write("<tr><td height='10'></td></tr>");

            ws.Write("<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            string tdDen = "<strong>분모</strong> : 전월 및 해당월 평가를 모두 실시한 환자 중 치매환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arrAlzhe.Count.ToString() + "명</font></span>";
            ws.Write(tdDen);
            ws.Write("</td></tr>");

            ws.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");

            ws.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");

            for (int i = 0; i < arrAlzhe.Count; i++)
            {
                if ((i + 1) % 5 != 0) td_temp = "<td><span class='font_black_b_18px'>" + arrAlzhe[i] + "</span></td>";
                else td_temp = "<td><span class='font_black_b_18px'>" + arrAlzhe[i] + "</span></td></tr><tr align='center'>";

                ws.Write(td_temp);
            }

            ws.Write("</table>");
            ws.Write("</td></tr>");

            ws.Write("<tr><td height='10'></td></tr>");

            ws.Write("<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            string tdExceiption1 = "<strong>제외환자</strong> : 전월 평가 중 방밖으로 나오기가 전적인도움이거나 행위발생안함인 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arrWorseEx.Count.ToString() + "명</font></span>";
            ws.Write(tdExceiption1);
            ws.Write("</td></tr>");
            ws.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");

            ws.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");

            for (int i = 0; i < arrWorseEx.Count; i++)
            {
                if ((i + 1) % 5 != 0) td_temp = "<td><span class='font_black_b_18px'>" + arrWorseEx[i] + "</span></td>";
                else td_temp = "<td><span class='font_black_b_18px'>" + arrWorseEx[i] + "</span></td></tr><tr align='center'>";

                ws.Write(td_temp);
            }

            ws.Write("</table>");
            ws.Write("</td></tr></table></td></tr></table></td></tr></table></body>");

            // Closing the writer also closes the FileStream, and this must happen before the file
            // can be moved.
            ws.Close();

            // 기존파일이 있다면, 삭제
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, temp_path)) return;
            }
            // File.Move throws when the destination exists, which is why an existing target is
            // handled first.
            File.Move(temp_path, SaveFilePath);

            // Keeps the text after the last backslash, so "C:\out\a.xls" becomes "a.xls"; with no
            // backslash, LastIndexOf gives -1 and the whole path is kept.
            string savefileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);

            DialogResult d_result;
            d_result = System.Windows.Forms.MessageBox.Show("'" + savefileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (d_result == System.Windows.Forms.DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application wapp = null;
                Microsoft.Office.Interop.Excel.Workbook wb = null;
                Microsoft.Office.Interop.Excel.Worksheet ws2 = null;
                Object val = System.Type.Missing;

                // Excel is started visible with alerts turned off, then opens the saved file using
                // the arguments as given, including 6 and the "," delimiter.
                wapp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                wapp.Visible = true;
                wapp.DisplayAlerts = false;

                wb = wapp.Workbooks.Open(SaveFilePath, val, val, (object)6, val, val, val, val, ",", val, val, val, val, val, val);
                ws2 = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                // The first worksheet is renamed after the form's caption.
                ws2.Name = "적정성평가(" + this.Text + ")";
            }   
        }

        /// <summary>
        /// Each click opens a new modeless detail window, passing a newly created DataTable along
        /// with the year, month and link text.
        /// </summary>
        private void lbNumeratorDetail_Click(object sender, EventArgs e)
        {
            DataTable dtTemp = new DataTable();
            DlgPE_WorseMoveOutDetail dlg = new DlgPE_WorseMoveOutDetail();
            dlg.SetPEDetailList(dtTemp, curYear, curMonth, lbNumeratorDetail.Text);
            dlg.Show();
        }
    }
}
