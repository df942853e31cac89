/*
 * Shows, for one year and month, four sorted lists of patient entries: numerator, denominator and
 * two exclusion groups. Each list goes into a five-column grid, and the grids and their group
 * boxes are resized and stacked to fit their row counts. The same lists can be exported as an HTML
 * table saved under an .xls name, which can then be opened in Excel. Call SetMDData before
 * SetData, because SetData queries the data source. SetData fills curYear, curMonth and the lists,
 * which the export and the detail handler read later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DradaRel.DBCtrl;
using System.IO;

namespace DradaRel
{
    /// <summary>
    /// Once SetData has run, the export reads only these fields and the labels, without querying
    /// again. The detail click is the one handler that queries again.
    /// </summary>
    public class DlgPE_WeightReduce : Form
    {
        /// <summary>
        /// This is the data source passed in through SetMDData. It stays null until then, so
        /// calling SetData or clicking the detail label first dereferences null.
        /// </summary>
        private MDData myMDData;
        /// <summary>
        /// Supplies the dialog title and the four caption texts that SetData writes into the
        /// labels.
        /// </summary>
        private PEClass_WeightReduce PEClass = new PEClass_WeightReduce();
        /// <summary>
        /// curYear and curMonth are set by SetData and reused for the export title and the detail
        /// query.
        /// </summary>
        private string curYear;
        private string curMonth;
        /// <summary>
        /// Numerator entries. The list is passed by ref to the data call, so that call may replace
        /// this instance.
        /// </summary>
        private List<string> arrWeightReduce = new List<string>();
        /// <summary>
        /// Denominator entries. They are shown in ndgvDenominator and in the second export section.
        /// </summary>
        private List<string> arrWeightPat = new List<string>();
        /// <summary>
        /// Entries for the first exclusion grid (ndgvException1).
        /// </summary>
        private List<string> arr비만환자 = new List<string>();
        /// <summary>
        /// Entries for the second exclusion grid (ndgvException2).
        /// </summary>
        private List<string> arr말기환자 = new List<string>();
        /// <summary>
        /// Stays null until the save dialog is confirmed. ChangeExcel does nothing while it is
        /// null.
        /// </summary>
        private string SaveFilePath = null;

        #region 초기화
        /// <summary>
        /// Only builds the controls. The labels keep their designer placeholder texts until SetData
        /// runs.
        /// </summary>
        public DlgPE_WeightReduce()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the data source for SetData and lbExceptionDetail_Click.
        /// </summary>
        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }
        /// <summary>
        /// _IsShowDlg is set to false only when all four lists come back empty; in every other case
        /// it is left unchanged. The caller should therefore pass true and check it before showing
        /// the form.
        /// </summary>
        public void SetData(string _curYear, string _curMonth, string _percent, ref bool _IsShowDlg)
        {
            curYear = _curYear;
            curMonth = _curMonth;

            // This is the running Y position where the next group box starts. Each box is placed
            // 20 px below the bottom of the previous one.
            int origin_top = 0;
            // Fills all four lists for the given month in a single call.
            myMDData.GetProprietyEstimate_WeightReduce(_curYear, _curMonth, ref arr비만환자, ref arr말기환자, ref arrWeightReduce, ref arrWeightPat);

            // The dialog is cancelled only when every list is empty. If even one list has entries,
            // the dialog is shown and the other grids stay empty.
            if (arr비만환자.Count == 0 && arr말기환자.Count == 0 && arrWeightReduce.Count == 0 && arrWeightPat.Count == 0)
            {
                MessageBox.Show("데이터가 없습니다.","Mdjing Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _IsShowDlg = false;
                return;
            }

            // The lists are sorted in place, so the grids and the later export both show the
            // entries in the same order.
            arrWeightReduce.Sort();
            arrWeightPat.Sort();
            arr비만환자.Sort();
            arr말기환자.Sort();

            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + PEClass.Title;
            lbPercent.Text = _percent;

            lbNumeratorText.Text = PEClass.PENumeratorText + " :";
            lbDenominatorText.Text = PEClass.PEDenominatorText + " :";
            lbExceptionText1.Text = PEClass.PEExceptionText1 + " :";
            lbExceptionText2.Text = PEClass.PEExceptionText2 + " :";
            
            // The text labels are AutoSize, so their width follows the caption just assigned. Each
            // count label is moved to start right where its caption ends.
            lbNumeratorPatCnt.Left = lbNumeratorText.Left + lbNumeratorText.Width;
            lbDenominatorPatCnt.Left = lbDenominatorText.Left + lbDenominatorText.Width;
            lbExceptionPatCnt1.Left = lbExceptionText1.Left + lbExceptionText1.Width;
            lbExceptionPatCnt2.Left = lbExceptionText2.Left + lbExceptionText2.Width;

            lbNumeratorPatCnt.Text = "총" + arrWeightReduce.Count.ToString() + "명";
            lbDenominatorPatCnt.Text = "총" + arrWeightPat.Count.ToString() + "명";
            lbExceptionPatCnt1.Text = "총" + arr비만환자.Count.ToString() + "명";
            lbExceptionPatCnt2.Text = "총" + arr말기환자.Count.ToString() + "명";

            // row and col are shared by all four fill loops. Each loop resets them whenever it
            // starts a new row.
            int row = 0;
            int col = 0;

            // 분자
            for (int i = 0; i < this.arrWeightReduce.Count; i++)
            {
                // Every fifth entry starts a new grid row, matching the five designer columns. For
                // example, 12 entries add rows at i = 0, 5 and 10, giving 3 rows with the last row
                // holding 2 entries.
                if (i % 5 == 0)
                {
                    ndgvNumerator.Rows.Add();
                    row = ndgvNumerator.RowCount - 1;
                    col = 0;
                }

                ndgvNumerator.Rows[row].Cells[col].Value = arrWeightReduce[i];
                col++;
            }

            // The grid is sized to fit its rows: 3 rows × 27 px + 3 = 84 px. With no entries the
            // grid is 3 px tall. The group box then extends 20 px below the grid.
            ndgvNumerator.Height = ndgvNumerator.RowTemplate.Height * ndgvNumerator.RowCount + 3;
            ngbNumerator.Height = ndgvNumerator.Top + ndgvNumerator.Height + 20;

            // Records where the denominator box must start, which depends on the numerator box's
            // new height.
            origin_top = ngbNumerator.Top + ngbNumerator.Height + 20;

            // 분모 GroupBox
            for (int i = 0; i < this.arrWeightPat.Count; i++)
            {
                if (i % 5 == 0)
                {
                    ndgvDenominator.Rows.Add();
                    row = ndgvDenominator.RowCount - 1;
                    col = 0;
                }

                ndgvDenominator.Rows[row].Cells[col].Value = arrWeightPat[i];
                col++;
            }

            ndgvDenominator.Height = ndgvDenominator.RowTemplate.Height * ndgvDenominator.RowCount + 3;
            ngbDenominator.Height = ndgvDenominator.Top + ndgvDenominator.Height + 20;
            // The box is moved only after it has been resized, so origin_top can then be taken
            // from its final bottom edge.
            ngbDenominator.Top = origin_top;
            
            origin_top = ngbDenominator.Top + ngbDenominator.Height + 20;

            // This is the Y position inside the exclusion group box where the second caption and
            // count labels go: 10 px below the first grid.
            int spaceing = 0;

            // 제외 그룹박스 1번 표
            for (int i = 0; i < this.arr비만환자.Count; i++)
            {
                if (i % 5 == 0)
                {
                    ndgvException1.Rows.Add();
                    row = ndgvException1.RowCount - 1;
                    col = 0;
                }
                ndgvException1.Rows[row].Cells[col].Value = arr비만환자[i];
                col++;
            }
            ndgvException1.Height = ndgvException1.RowTemplate.Height * ndgvException1.RowCount + 3;
            spaceing = ndgvException1.Top + ndgvException1.Height + 10;

            // The second exclusion block is moved to follow the first grid's computed height. Its
            // grid is placed one caption height plus 7 px below the labels.
            lbExceptionText2.Top = spaceing;
            lbExceptionPatCnt2.Top = spaceing;
            ndgvException2.Top = spaceing + lbExceptionText1.Height + 7;

            // 제외 그룹박스 2번 표
            for (int i = 0; i < this.arr말기환자.Count; i++)
            {
                if (i % 5 == 0)
                {
                    ndgvException2.Rows.Add();
                    row = ndgvException2.RowCount - 1;
                    col = 0;
                }
                ndgvException2.Rows[row].Cells[col].Value = arr말기환자[i];
                col++;
            }
            ndgvException2.Height = ndgvException2.RowTemplate.Height * ndgvException2.RowCount + 3;
            spaceing = ndgvException2.Top + ndgvException2.Height + 10;

            // The exclusion box is sized to enclose the second grid and placed below the
            // denominator box.
            ngbException.Height = ndgvException2.Top + ndgvException2.Height + 20;
            ngbException.Top = origin_top;
        }
        #endregion

        /// <summary>
        /// The default file name combines the hospital name with the title label text. Cancelling
        /// the dialog writes nothing. In both cases focus returns to the scrolling panel.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            string defultFileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog sfd = new SaveFileDialog();            
            sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            sfd.FileName = defultFileName;

            DialogResult dr = sfd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                SaveFilePath = sfd.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        /// <summary>
        /// Writes HTML markup, not a binary workbook, to a temp file. The content is a header with
        /// the percentage, then four sections, each holding a count line and a five-per-row table
        /// built from the same lists as the grids.
        /// </summary>
        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The report is written to a new temporary file and moved over the target at the end.
            string excelFilePath = Path.GetTempFileName();
            // Encoding.Default is the system ANSI code page, so how the Korean text is stored
            // depends on the machine's code page.
            FileStream fs = new FileStream(excelFilePath, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);

            // The HTML title repeats the hospital name and the month from the fields set in
            // SetData.
            string HTML = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 전월비교5%이상 체중감소 환자분율</title>";
            sw.Write(HTML);

            sw.Write("<body class='background_sub'><br><p><br><p>");
            sw.Write("<table width='45%' height='100%' border='0' cellspacing='0' cellpadding='0'><tr align='left' height='50px'><td>");
            string td = "<strong>" + curYear + "년 " + curMonth + "월 전월비교5%이상 체중감소 환자분율</strong>";
            // The percentage comes from lbPercent.Text, so this relies on SetData having filled
            // the label.
            string span = "<span class='titi'><strong><font color='#4169E1' size='5'>" + lbPercent.Text + "</font></strong></span></td></tr>";
            sw.Write(span);
            sw.Write(td);

            sw.Write("<tr><td colspan='0' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'>");
            sw.Write("<tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'>");
            sw.Write("<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            string str_오메가3Depots = "<strong>분자</strong> : 전월에 비해 5%이상 체중 감소가 있는 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arrWeightReduce.Count.ToString() + "명</font></span>";
            sw.Write(str_오메가3Depots);

            sw.Write("</td></tr>");
            sw.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");

            sw.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' >"); // table;
            sw.Write("<tr align='center'>"); // tr

            string str = "";
            // A row is closed after each fifth cell, when (i + 1) % 5 == 0, i.e. at i = 4, 9 and
            // so on. For example, 7 entries give one row of 5 and one row of 2.
            for (int i = 0; i < arrWeightReduce.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    str = "<td><span class='font_black_b_18px'>" + arrWeightReduce[i] + "</span></td>";
                else
                    str = "<td><span class='font_black_b_18px'>" + arrWeightReduce[i] + "</span></td></tr><tr align='center'>";
                sw.Write(str);
            }
            sw.Write("</table>"); // table;

            sw.Write("</td></tr>");
            sw.Write("<tr><td height='10'></td></tr>");
            sw.Write("<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            string str2 = "<strong>분모</strong> :  해당 월 평가와 전월평가 모두 받은 환자 중 체중 결과가 있는 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arrWeightPat.Count.ToString() + "명</font></span>";
            sw.Write(str2);

            sw.Write("</td></tr>");
            sw.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");

            sw.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' >"); // table;
            sw.Write("<tr align='center'>"); // tr

            str = "";
            for (int i = 0; i < arrWeightPat.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    str = "<td><span class='font_black_b_18px'>" + arrWeightPat[i] + "</span></td>";
                else
                    str = "<td><span class='font_black_b_18px'>" + arrWeightPat[i] + "</span></td></tr><tr align='center'>";
                sw.Write(str);
            }
            sw.Write("</table>"); // table;

            sw.Write("</td></tr>");
            sw.Write("<tr><td height='10'></td></tr>");
            sw.Write("<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            string str4 = "<strong>제외환자</strong> : 비만환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + arr비만환자.Count.ToString() + "명</font></span>";
            sw.Write(str4);

            sw.Write("</td></tr>");
            sw.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");

            sw.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' >"); // table;
            sw.Write("<tr align='center'>"); // tr

            str = "";
            for (int i = 0; i < arr비만환자.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    str = "<td><span class='font_black_b_18px'>" + arr비만환자[i] + "</span></td>";
                else
                    str = "<td><span class='font_black_b_18px'>" + arr비만환자[i] + "</span></td></tr><tr align='center'>";
                sw.Write(str);
            }
            sw.Write("</table>"); // table;

            sw.Write("</td></tr>");
            sw.Write("<tr><td height='10'></td></tr>");
            sw.Write("<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            str4 = "<strong>제외환자</strong> : 말기환자  : <span class='font_red_b_12px'><font color='#FF0000'>총" + arr말기환자.Count.ToString() + "명</font></span>";
            sw.Write(str4);

            sw.Write("</td></tr>");
            sw.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");

            sw.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' >"); // table;
            sw.Write("<tr align='center'>"); // tr

            str = "";
            for (int i = 0; i < arr말기환자.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    str = "<td><span class='font_black_b_18px'>" + arr말기환자[i] + "</span></td>";
                else
                    str = "<td><span class='font_black_b_18px'>" + arr말기환자[i] + "</span></td></tr><tr align='center'>";
                sw.Write(str);
            }
            sw.Write("</td></tr></table></td></tr></table></td></tr></table></body>");
            // Close flushes the writer's buffer and releases the temp file. Without it, the move
            // could see incomplete content or a locked file.
            sw.Close();

            // If the target already exists, ExportFile.DeleteTarget gets both paths. A false
            // result ends the export here, so no move takes place.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, excelFilePath)) return;
            }

            // File.Move does not overwrite an existing destination, which is why the target is
            // handled first.
            File.Move(excelFilePath, SaveFilePath);

            // Keeps the part after the last backslash. With no backslash, LastIndexOf returns -1,
            // Remove(0, 0) removes nothing, and the whole path is used.
            string fileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);

            // Choosing OK opens the saved file in a new, visible Excel instance, which is left
            // open for the user.
            DialogResult result = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application oExcel = null;
                Microsoft.Office.Interop.Excel.Workbook oWorkbook = null;
                Microsoft.Office.Interop.Excel.Worksheet oSheet = null;
                object Missing = Type.Missing;

                oExcel = new Microsoft.Office.Interop.Excel.Application();

                oExcel.Visible = true;
                oExcel.DisplayAlerts = false; // 시트 변경시 뜨는 경고

                oWorkbook = oExcel.Workbooks.Open(SaveFilePath, Missing, Missing, 6, Missing, Missing, Missing, Missing, ",", Missing, Missing, Missing, Missing, Missing, Missing);

                // Renames the first worksheet using the form's caption, not the title label.
                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWorkbook.Worksheets.get_Item(1);
                oSheet.Name = "적정성평가(" + this.Text + ")";
            }
        }

        /// <summary>
        /// Queries detail rows for the same year and month as SetData and opens them in a separate,
        /// non-modal window. The empty DataTable created first is replaced by the query result.
        /// </summary>
        private void lbExceptionDetail_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            dt = myMDData.ProprietyEstimate_weightDetail(this.curYear, this.curMonth);

            DlgPE_WeightDetail dlg = new DlgPE_WeightDetail();
            dlg.SetPEDetailList(dt, this.curYear, this.curMonth, this.lbExceptionDetail.Text);
            dlg.Show();
        }

        #region Windows Form 디자이너에서 생성한 코드
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, if any, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each of the four grids gets five fill-width, read-only columns with no headers and a 27
        /// px row template. SetData relies on that row height when it resizes the grids.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPE_WeightReduce));
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbPercent = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ngbException = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.ndgvException1 = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbExceptionPatCnt1 = new System.Windows.Forms.Label();
            this.lbExceptionText1 = new System.Windows.Forms.Label();
            this.ndgvException2 = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbExceptionPatCnt2 = new System.Windows.Forms.Label();
            this.lbExceptionText2 = new System.Windows.Forms.Label();
            this.ngbDenominator = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.ndgvDenominator = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbDenominatorPatCnt = new System.Windows.Forms.Label();
            this.lbDenominatorText = new System.Windows.Forms.Label();
            this.ngbNumerator = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.ndgvNumerator = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbNumeratorPatCnt = new System.Windows.Forms.Label();
            this.lbNumeratorText = new System.Windows.Forms.Label();
            this.lbExceptionDetail = new System.Windows.Forms.Label();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.panel2.SuspendLayout();
            this.ngbException.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException2)).BeginInit();
            this.ngbDenominator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).BeginInit();
            this.ngbNumerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("굴림", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.lbTitle.Size = new System.Drawing.Size(624, 51);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "label1";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbPercent
            // 
            this.lbPercent.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPercent.Font = new System.Drawing.Font("맑은 고딕", 30F, System.Drawing.FontStyle.Bold);
            this.lbPercent.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbPercent.Location = new System.Drawing.Point(0, 51);
            this.lbPercent.Name = "lbPercent";
            this.lbPercent.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbPercent.Size = new System.Drawing.Size(624, 59);
            this.lbPercent.TabIndex = 3;
            this.lbPercent.Text = "label2";
            this.lbPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ngbException);
            this.panel2.Controls.Add(this.ngbDenominator);
            this.panel2.Controls.Add(this.ngbNumerator);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 110);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 597);
            this.panel2.TabIndex = 9;
            // 
            // ngbException
            // 
            this.ngbException.BackColor = System.Drawing.Color.White;
            this.ngbException.Controls.Add(this.ndgvException1);
            this.ngbException.Controls.Add(this.lbExceptionPatCnt1);
            this.ngbException.Controls.Add(this.lbExceptionText1);
            this.ngbException.Controls.Add(this.ndgvException2);
            this.ngbException.Controls.Add(this.lbExceptionPatCnt2);
            this.ngbException.Controls.Add(this.lbExceptionText2);
            this.ngbException.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbException.Location = new System.Drawing.Point(14, 353);
            this.ngbException.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbException.Name = "ngbException";
            this.ngbException.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbException.Size = new System.Drawing.Size(590, 231);
            this.ngbException.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Standard;
            this.ngbException.TabIndex = 2;
            this.ngbException.TabStop = false;
            this.ngbException.Text = "제외";
            // 
            // ndgvException1
            // 
            this.ndgvException1.AllowUserToAddRows = false;
            this.ndgvException1.AllowUserToDeleteRows = false;
            this.ndgvException1.AllowUserToResizeColumns = false;
            this.ndgvException1.AllowUserToResizeRows = false;
            this.ndgvException1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvException1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvException1.ColumnHeadersVisible = false;
            this.ndgvException1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40});
            this.ndgvException1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvException1.Location = new System.Drawing.Point(7, 54);
            this.ndgvException1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvException1.Name = "ndgvException1";
            this.ndgvException1.ReadOnly = true;
            this.ndgvException1.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvException1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ndgvException1.RowTemplate.Height = 27;
            this.ndgvException1.Size = new System.Drawing.Size(568, 29);
            this.ndgvException1.TabIndex = 18;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn36.HeaderText = "Column6";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn37.HeaderText = "Column7";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn38.HeaderText = "Column8";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn39.HeaderText = "Column9";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn40.HeaderText = "Column10";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            // 
            // lbExceptionPatCnt1
            // 
            this.lbExceptionPatCnt1.AutoSize = true;
            this.lbExceptionPatCnt1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionPatCnt1.ForeColor = System.Drawing.Color.Red;
            this.lbExceptionPatCnt1.Location = new System.Drawing.Point(54, 27);
            this.lbExceptionPatCnt1.Name = "lbExceptionPatCnt1";
            this.lbExceptionPatCnt1.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionPatCnt1.TabIndex = 17;
            this.lbExceptionPatCnt1.Text = "label2";
            // 
            // lbExceptionText1
            // 
            this.lbExceptionText1.AutoSize = true;
            this.lbExceptionText1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionText1.Location = new System.Drawing.Point(4, 27);
            this.lbExceptionText1.Name = "lbExceptionText1";
            this.lbExceptionText1.Size = new System.Drawing.Size(38, 12);
            this.lbExceptionText1.TabIndex = 16;
            this.lbExceptionText1.Text = "label1";
            // 
            // ndgvException2
            // 
            this.ndgvException2.AllowUserToAddRows = false;
            this.ndgvException2.AllowUserToDeleteRows = false;
            this.ndgvException2.AllowUserToResizeColumns = false;
            this.ndgvException2.AllowUserToResizeRows = false;
            this.ndgvException2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvException2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvException2.ColumnHeadersVisible = false;
            this.ndgvException2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.ndgvException2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvException2.Location = new System.Drawing.Point(7, 137);
            this.ndgvException2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvException2.Name = "ndgvException2";
            this.ndgvException2.ReadOnly = true;
            this.ndgvException2.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvException2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.ndgvException2.RowTemplate.Height = 27;
            this.ndgvException2.Size = new System.Drawing.Size(568, 29);
            this.ndgvException2.TabIndex = 11;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Column6";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Column7";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Column8";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Column9";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.HeaderText = "Column10";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // lbExceptionPatCnt2
            // 
            this.lbExceptionPatCnt2.AutoSize = true;
            this.lbExceptionPatCnt2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionPatCnt2.ForeColor = System.Drawing.Color.Red;
            this.lbExceptionPatCnt2.Location = new System.Drawing.Point(54, 110);
            this.lbExceptionPatCnt2.Name = "lbExceptionPatCnt2";
            this.lbExceptionPatCnt2.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionPatCnt2.TabIndex = 10;
            this.lbExceptionPatCnt2.Text = "label2";
            // 
            // lbExceptionText2
            // 
            this.lbExceptionText2.AutoSize = true;
            this.lbExceptionText2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionText2.Location = new System.Drawing.Point(4, 110);
            this.lbExceptionText2.Name = "lbExceptionText2";
            this.lbExceptionText2.Size = new System.Drawing.Size(38, 12);
            this.lbExceptionText2.TabIndex = 9;
            this.lbExceptionText2.Text = "label1";
            // 
            // ngbDenominator
            // 
            this.ngbDenominator.BackColor = System.Drawing.Color.White;
            this.ngbDenominator.Controls.Add(this.ndgvDenominator);
            this.ngbDenominator.Controls.Add(this.lbDenominatorPatCnt);
            this.ngbDenominator.Controls.Add(this.lbDenominatorText);
            this.ngbDenominator.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbDenominator.Location = new System.Drawing.Point(14, 159);
            this.ngbDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Name = "ngbDenominator";
            this.ngbDenominator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Size = new System.Drawing.Size(589, 171);
            this.ngbDenominator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Standard;
            this.ngbDenominator.TabIndex = 1;
            this.ngbDenominator.TabStop = false;
            this.ngbDenominator.Text = "분모";
            // 
            // ndgvDenominator
            // 
            this.ndgvDenominator.AllowUserToAddRows = false;
            this.ndgvDenominator.AllowUserToDeleteRows = false;
            this.ndgvDenominator.AllowUserToResizeColumns = false;
            this.ndgvDenominator.AllowUserToResizeRows = false;
            this.ndgvDenominator.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvDenominator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvDenominator.ColumnHeadersVisible = false;
            this.ndgvDenominator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.ndgvDenominator.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvDenominator.Location = new System.Drawing.Point(6, 54);
            this.ndgvDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvDenominator.Name = "ndgvDenominator";
            this.ndgvDenominator.ReadOnly = true;
            this.ndgvDenominator.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvDenominator.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.ndgvDenominator.RowTemplate.Height = 27;
            this.ndgvDenominator.Size = new System.Drawing.Size(568, 29);
            this.ndgvDenominator.TabIndex = 18;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "Column6";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.HeaderText = "Column7";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Column8";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.HeaderText = "Column9";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.HeaderText = "Column10";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // lbDenominatorPatCnt
            // 
            this.lbDenominatorPatCnt.AutoSize = true;
            this.lbDenominatorPatCnt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbDenominatorPatCnt.Location = new System.Drawing.Point(56, 27);
            this.lbDenominatorPatCnt.Name = "lbDenominatorPatCnt";
            this.lbDenominatorPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbDenominatorPatCnt.TabIndex = 3;
            this.lbDenominatorPatCnt.Text = "label2";
            // 
            // lbDenominatorText
            // 
            this.lbDenominatorText.AutoSize = true;
            this.lbDenominatorText.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorText.Location = new System.Drawing.Point(7, 27);
            this.lbDenominatorText.Name = "lbDenominatorText";
            this.lbDenominatorText.Size = new System.Drawing.Size(38, 12);
            this.lbDenominatorText.TabIndex = 2;
            this.lbDenominatorText.Text = "label1";
            // 
            // ngbNumerator
            // 
            this.ngbNumerator.BackColor = System.Drawing.Color.White;
            this.ngbNumerator.Controls.Add(this.ndgvNumerator);
            this.ngbNumerator.Controls.Add(this.lbNumeratorPatCnt);
            this.ngbNumerator.Controls.Add(this.lbNumeratorText);
            this.ngbNumerator.Controls.Add(this.lbExceptionDetail);
            this.ngbNumerator.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbNumerator.Location = new System.Drawing.Point(14, 22);
            this.ngbNumerator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Name = "ngbNumerator";
            this.ngbNumerator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Size = new System.Drawing.Size(590, 124);
            this.ngbNumerator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Standard;
            this.ngbNumerator.TabIndex = 0;
            this.ngbNumerator.TabStop = false;
            this.ngbNumerator.Text = "분자";
            // 
            // ndgvNumerator
            // 
            this.ndgvNumerator.AllowUserToAddRows = false;
            this.ndgvNumerator.AllowUserToDeleteRows = false;
            this.ndgvNumerator.AllowUserToResizeColumns = false;
            this.ndgvNumerator.AllowUserToResizeRows = false;
            this.ndgvNumerator.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvNumerator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvNumerator.ColumnHeadersVisible = false;
            this.ndgvNumerator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            this.ndgvNumerator.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvNumerator.Location = new System.Drawing.Point(9, 51);
            this.ndgvNumerator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvNumerator.MultiSelect = false;
            this.ndgvNumerator.Name = "ndgvNumerator";
            this.ndgvNumerator.ReadOnly = true;
            this.ndgvNumerator.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvNumerator.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.ndgvNumerator.RowTemplate.Height = 27;
            this.ndgvNumerator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ndgvNumerator.Size = new System.Drawing.Size(568, 29);
            this.ndgvNumerator.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn11.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // lbNumeratorPatCnt
            // 
            this.lbNumeratorPatCnt.AutoSize = true;
            this.lbNumeratorPatCnt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbNumeratorPatCnt.Location = new System.Drawing.Point(54, 26);
            this.lbNumeratorPatCnt.Name = "lbNumeratorPatCnt";
            this.lbNumeratorPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbNumeratorPatCnt.TabIndex = 1;
            this.lbNumeratorPatCnt.Text = "label2";
            // 
            // lbNumeratorText
            // 
            this.lbNumeratorText.AutoSize = true;
            this.lbNumeratorText.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorText.Location = new System.Drawing.Point(5, 26);
            this.lbNumeratorText.Name = "lbNumeratorText";
            this.lbNumeratorText.Size = new System.Drawing.Size(38, 12);
            this.lbNumeratorText.TabIndex = 0;
            this.lbNumeratorText.Text = "label1";
            // 
            // lbExceptionDetail
            // 
            this.lbExceptionDetail.AutoSize = true;
            this.lbExceptionDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExceptionDetail.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionDetail.ForeColor = System.Drawing.Color.Navy;
            this.lbExceptionDetail.Location = new System.Drawing.Point(531, 26);
            this.lbExceptionDetail.Name = "lbExceptionDetail";
            this.lbExceptionDetail.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionDetail.TabIndex = 8;
            this.lbExceptionDetail.Text = "label3";
            this.lbExceptionDetail.Visible = false;
            this.lbExceptionDetail.Click += new System.EventHandler(this.lbExceptionDetail_Click);
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(501, 70);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Blue;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 13;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // DlgPE_WeightReduce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(624, 707);
            this.Controls.Add(this.nbtChangeExcel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbPercent);
            this.Controls.Add(this.lbTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgPE_WeightReduce";
            this.Text = "전월비교 5%이상 체중감소 환자분율";
            this.panel2.ResumeLayout(false);
            this.ngbException.ResumeLayout(false);
            this.ngbException.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException2)).EndInit();
            this.ngbDenominator.ResumeLayout(false);
            this.ngbDenominator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).EndInit();
            this.ngbNumerator.ResumeLayout(false);
            this.ngbNumerator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbPercent;
        /// <summary>
        /// AutoScroll lets the stacked group boxes scroll once SetData makes them taller than the
        /// panel.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbException;
        /// <summary>
        /// This label's click opens the detail window; the designer starts it hidden.
        /// </summary>
        private System.Windows.Forms.Label lbExceptionDetail;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbDenominator;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvDenominator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.Label lbDenominatorPatCnt;
        private System.Windows.Forms.Label lbDenominatorText;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbNumerator;
        /// <summary>
        /// Numerator grid, filled five entries per row by SetData.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvNumerator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.Label lbNumeratorPatCnt;
        private System.Windows.Forms.Label lbNumeratorText;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        /// <summary>
        /// Its Top is recalculated at run time from the first exclusion grid's height.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvException2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Label lbExceptionPatCnt2;
        private System.Windows.Forms.Label lbExceptionText2;
        /// <summary>
        /// First exclusion grid. Its height decides where the second exclusion block is placed.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvException1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.Label lbExceptionPatCnt1;
        private System.Windows.Forms.Label lbExceptionText1;
        #endregion
    }
}
