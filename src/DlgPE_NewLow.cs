/*
 * Shows, for one year and month, two sorted name lists fetched from MDData: a numerator list and a
 * denominator list. Each list is laid out five names per row in its own grid, with a count label
 * for each and their ratio as a percentage at the top. SetMDData must be called before SetData,
 * because SetData queries that object. SetData also stores the year and month that the detail link
 * and the export reuse. The export writes the same figures as HTML table markup to a file with an
 * .xls extension and can then open it in Excel.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;

using Nevron.UI;
using Nevron.Chart;
using Nevron.Drawing;
using Nevron.GraphicsCore;
using Nevron.UI.WinForm;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Nevron.UI.WinForm.Events;

using Nevron.Chart.Windows;
using Nevron.ChartWizard.WinForm;

using System.ComponentModel;

using DradaRel.DBCtrl;

namespace DradaRel
{
    public class DlgPE_NewLow : Form
    {
        /// <summary>
        /// Set by SetData and read later by the detail click and the export; both are null until
        /// SetData runs.
        /// </summary>
        string curYear, curMonth;
        /// <summary>
        /// Supplies the title and the label texts that SetData places on the form.
        /// </summary>
        PEClass_NewLow PEClass = new PEClass_NewLow();
        /// <summary>
        /// Null until SetMDData is called; SetData and the detail click dereference it.
        /// </summary>
        MDData myMDData;        
        /// <summary>
        /// Filled through ref by GetProprietyEstimate_newlow, then sorted in SetData; the export
        /// reads these same lists, so they must not be cleared between display and save.
        /// </summary>
        List<string> listNewLowName = new List<string>();
        List<string> listLowName = new List<string>();
        /// <summary>
        /// Stays null until the user confirms the save dialog; ChangeExcel returns at once while it
        /// is null.
        /// </summary>
        string SaveFilePath = null;

        public DlgPE_NewLow()
        {
            InitializeComponent();
            // The exception group stays hidden, and its grid is never filled by this class.
            ngbException.Visible = false;
        }

        /// <summary>
        /// Only the reference value is stored, so reassigning the caller's variable afterwards does
        /// not change the object this dialog queries.
        /// </summary>
        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        /// <summary>
        /// _IsShowDlg is written only in the empty case (set to false); otherwise it keeps the
        /// caller's value, so the caller must pass true to show the dialog.
        /// </summary>
        public void SetData(string _curYear, string _curMonth, string _percent, ref bool _IsShowDlg)
        {
            curYear = _curYear;
            curMonth = _curMonth;

            int nTemp = 0;

            myMDData.GetProprietyEstimate_newlow(_curYear, _curMonth, ref listNewLowName, ref listLowName);

            // The message appears only when both lists are empty; one empty list still shows the
            // dialog with a zero count.
            if (listNewLowName.Count == 0 && listLowName.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("데이터가 없습니다.", "Mdjing Manager", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _IsShowDlg = false;
            }
            else
            {
                // Sorting with the default string comparer keeps the grid order and the export
                // order identical, since both walk these lists.
                listNewLowName.Sort();
                listLowName.Sort();

                lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + PEClass.Title;

                lbNumeratorText.Text = PEClass.PENumeratorText + " :";
                lbDenominatorText.Text = PEClass.PEDenominatorText + " :";
                lbExceptionText.Text = PEClass.PEExceptionText + " :";

                // The text labels are AutoSize, so their width is known only after their text is
                // set; each count label is then placed right after its text label.
                lbNumeratorPatCnt.Left = lbNumeratorText.Left + lbNumeratorText.Width;
                lbDenominatorPatCnt.Left = lbDenominatorText.Left + lbDenominatorText.Width;
                lbExceptionPatCnt.Left = lbExceptionText.Left + lbExceptionText.Width;
                if (listNewLowName.Count > 0)
                {
                    lbNumeratorDetail.Visible = true;
                    lbNumeratorDetail.Text = PEClass.PENumeratorDetText;
                    // Right-aligns the link 5 pixels inside the group box: a 44-pixel label in the
                    // 590-pixel box lands at Left 541.
                    lbNumeratorDetail.Left = ngbNumerator.Width - lbNumeratorDetail.Width - 5;
                }

                lbNumeratorPatCnt.Text = "총" + listNewLowName.Count.ToString() + "명";
                lbDenominatorPatCnt.Text = "총" + listLowName.Count.ToString() + "명";
                // The exception count is a fixed zero, matching the hidden, empty exception group.
                lbExceptionPatCnt.Text = "총" + "0" + "명";

                // Decimal keeps the fraction that integer division would drop: 3 of 8 gives 0.375,
                // times 100 and rounded to two places, "37.5%"; 1 of 3 gives "33.33%".
                decimal numeratorCnt = decimal.Parse(listNewLowName.Count.ToString());
                decimal denominatorCnt = decimal.Parse(listLowName.Count.ToString());
                // Checking the denominator first avoids a DivideByZeroException on decimal
                // division.
                if (numeratorCnt == 0 || denominatorCnt == 0)
                    lbPercent.Text = "0%";
                else
                    lbPercent.Text = Math.Round((numeratorCnt / denominatorCnt) * 100, 2).ToString() + "%";

                // nRow and nCol are shared by both fill loops; each loop resets them when it adds
                // its first row, so leftover values are never used.
                int nRow = 0;
                int nCol = 0;
                for (int i = 0; i < listNewLowName.Count; i++)
                {
                    // A new row starts at every fifth name. With 7 names, i = 0 opens row 0
                    // (columns 0–4), and i = 5 opens row 1 (columns 0–1). nCol never exceeds 4,
                    // which fits the five columns.
                    if (i % 5 == 0)
                    {
                        this.ndgvNumerator.Rows.Add();
                        nRow = this.ndgvNumerator.RowCount - 1;
                        nCol = 0;
                    }

                    this.ndgvNumerator.Rows[nRow].Cells[nCol].Value = listNewLowName.ToArray()[i];
                    nCol++;
                }
                // Sizes the grid to its rows so it needs no scrollbar: 2 rows give 27 × 2 + 3 =
                // 57, and the group box becomes 51 + 57 + 20 = 128 high.
                this.ndgvNumerator.Height = this.ndgvNumerator.RowTemplate.Height * this.ndgvNumerator.RowCount + 3;
                this.ngbNumerator.Height = this.ndgvNumerator.Top + this.ndgvNumerator.Height + 20;

                // Top for the next group box: the numerator box's bottom plus a 20-pixel gap.
                nTemp = this.ngbNumerator.Top + this.ngbNumerator.Height + 20;

                for (int i = 0; i < listLowName.Count; i++)
                {
                    if (i % 5 == 0)
                    {
                        this.ndgvDenominator.Rows.Add();
                        nRow = this.ndgvDenominator.RowCount - 1;
                        nCol = 0;
                    }

                    this.ndgvDenominator.Rows[nRow].Cells[nCol].Value = listLowName.ToArray()[i];
                    nCol++;                    
                }
                this.ndgvDenominator.Height = this.ndgvDenominator.RowTemplate.Height * this.ndgvDenominator.RowCount + 3;
                this.ngbDenominator.Height = this.ndgvDenominator.Top + this.ndgvDenominator.Height + 20;

                // Moves the denominator box directly under the resized numerator box, replacing
                // its designer position.
                this.ngbDenominator.Top = nTemp;
                nTemp = this.ngbDenominator.Top + this.ngbDenominator.Height + 20;
            }
        }

        /// <summary>
        /// Fetches the detail table for the stored year and month, then opens it in a separate
        /// dialog that does not block this one. The dialog's title is this link's text plus a fixed
        /// suffix.
        /// </summary>
        private void lbNumeratorDetail_Click(object sender, EventArgs e)
        {

            DataTable dt_temp = new DataTable();
            dt_temp.Clear();

            // The table created above is replaced by the one returned here.
            dt_temp = myMDData.ProprietyEstimate_newlowDetail(curYear, curMonth);
            DlgPE_NewLowDetail Dlg = new DlgPE_NewLowDetail();
            Dlg.SetPEDetailList(dt_temp, curYear, curMonth, lbNumeratorDetail.Text + "(저위험군)");

            Dlg.Show();
        }



        /// <summary>
        /// Builds three group boxes (numerator, denominator and exception), each holding a text
        /// label, a red count label, a hidden-until-needed link label and a read-only five-column
        /// grid with Fill columns. It also builds the top panel with the title, the percentage and
        /// the save button. Positions and heights set here are initial values that SetData later
        /// adjusts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPE_NewLow));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;

            this.panel2 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            panel2.AutoScroll = true;
            this.ngbException = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.ngbException.SuspendLayout();
            this.ndgvException = new Nevron.UI.WinForm.Controls.NDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException)).BeginInit();
            ndgvException.AllowUserToAddRows = false;
            ndgvException.AllowUserToDeleteRows = false;
            ndgvException.AllowUserToResizeColumns = false;
            ndgvException.AllowUserToResizeRows = false;
            ndgvException.BackgroundColor = Color.FromArgb(225, 225, 225);
            ndgvException.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 컬럼헤더 숨김
            ndgvException.ColumnHeadersVisible = false;            

            ndgvException.GridColor = Color.FromArgb(180, 180, 180);
            ndgvException.Location = new System.Drawing.Point(9, 52);
            ndgvException.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ndgvException.Name = "ndgvException";
            ndgvException.ReadOnly = true; // 쓰기금지

            ndgvException.RowHeadersVisible = false;
            DataGridViewCellStyle Style = new DataGridViewCellStyle();
            Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Style.BackColor = Color.WhiteSmoke;
            Style.ForeColor = Color.Black;
            Style.SelectionBackColor = Color.WhiteSmoke;
            Style.SelectionForeColor = Color.Black;
            ndgvException.RowsDefaultCellStyle = Style;
            ndgvException.RowTemplate.Height = 27;
            ndgvException.Size = new System.Drawing.Size(568, 29);
            ndgvException.TabIndex = 6;
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn16.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn17.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn18.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn19.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn20.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            ndgvException.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});

            this.lbExceptionDetail = new System.Windows.Forms.Label();
            this.lbExceptionDetail.AutoSize = true;
            this.lbExceptionDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExceptionDetail.Font = new System.Drawing.Font("Gulim", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionDetail.ForeColor = System.Drawing.Color.Navy;
            this.lbExceptionDetail.Location = new System.Drawing.Point(532, 24);
            this.lbExceptionDetail.Name = "lbExceptionDetail";
            this.lbExceptionDetail.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionDetail.TabIndex = 8;
            this.lbExceptionDetail.Text = "label3";
            this.lbExceptionDetail.Visible = false;


            this.lbExceptionPatCnt = new System.Windows.Forms.Label();
            this.lbExceptionPatCnt.AutoSize = true;
            this.lbExceptionPatCnt.Font = new System.Drawing.Font("Gulim", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbExceptionPatCnt.Location = new System.Drawing.Point(54, 24);
            this.lbExceptionPatCnt.Name = "lbExceptionPatCnt";
            this.lbExceptionPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionPatCnt.TabIndex = 5;
            this.lbExceptionPatCnt.Text = "label2";

            this.lbExceptionText = new System.Windows.Forms.Label();
            this.lbExceptionText.AutoSize = true;
            this.lbExceptionText.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionText.Location = new System.Drawing.Point(5, 24);
            this.lbExceptionText.Name = "lbExceptionText";
            this.lbExceptionText.Size = new System.Drawing.Size(38, 12);
            this.lbExceptionText.TabIndex = 4;
            this.lbExceptionText.Text = "label1";

            this.ngbDenominator = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.ngbDenominator.SuspendLayout();
            this.ndgvDenominator = new Nevron.UI.WinForm.Controls.NDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).BeginInit();
            ndgvDenominator.AllowUserToAddRows = false;
            ndgvDenominator.AllowUserToDeleteRows = false;
            ndgvDenominator.AllowUserToResizeColumns = false;
            ndgvDenominator.AllowUserToResizeRows = false;
            ndgvDenominator.BackgroundColor = Color.FromArgb(225, 225, 225);
            ndgvDenominator.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 컬럼헤더 숨김
            ndgvDenominator.ColumnHeadersVisible = false;

            ndgvDenominator.GridColor = Color.FromArgb(180, 180, 180);
            ndgvDenominator.Location = new System.Drawing.Point(10, 50);
            ndgvDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ndgvDenominator.Name = "ndgvDenominator";
            ndgvDenominator.ReadOnly = true; // 쓰기금지

            ndgvDenominator.RowHeadersVisible = false;
            DataGridViewCellStyle Style1 = new DataGridViewCellStyle();
            Style1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Style1.BackColor = Color.WhiteSmoke;
            Style1.ForeColor = Color.Black;
            Style1.SelectionBackColor = Color.WhiteSmoke;
            Style1.SelectionForeColor = Color.Black;
            ndgvDenominator.RowsDefaultCellStyle = Style1;
            ndgvDenominator.RowTemplate.Height = 27;
            ndgvDenominator.Size = new System.Drawing.Size(566, 29);
            ndgvDenominator.TabIndex = 4;
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            ndgvDenominator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});

            this.lbDenominatorDetail = new System.Windows.Forms.Label();
            this.lbDenominatorDetail.AutoSize = true;
            this.lbDenominatorDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDenominatorDetail.Font = new System.Drawing.Font("Gulim", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorDetail.ForeColor = System.Drawing.Color.Navy;
            this.lbDenominatorDetail.Location = new System.Drawing.Point(532, 24);
            this.lbDenominatorDetail.Name = "lbDenominatorDetail";
            this.lbDenominatorDetail.Size = new System.Drawing.Size(44, 12);
            this.lbDenominatorDetail.TabIndex = 7;
            this.lbDenominatorDetail.Text = "label3";
            this.lbDenominatorDetail.Visible = false;


            this.lbDenominatorPatCnt = new System.Windows.Forms.Label();
            this.lbDenominatorPatCnt.AutoSize = true;
            this.lbDenominatorPatCnt.Font = new System.Drawing.Font("Gulim", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbDenominatorPatCnt.Location = new System.Drawing.Point(56, 24);
            this.lbDenominatorPatCnt.Name = "lbDenominatorPatCnt";
            this.lbDenominatorPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbDenominatorPatCnt.TabIndex = 3;
            this.lbDenominatorPatCnt.Text = "label2";

            this.lbDenominatorText = new System.Windows.Forms.Label();
            this.lbDenominatorText.AutoSize = true;
            this.lbDenominatorText.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorText.Location = new System.Drawing.Point(7, 24);
            this.lbDenominatorText.Name = "lbDenominatorText";
            this.lbDenominatorText.Size = new System.Drawing.Size(38, 12);
            this.lbDenominatorText.TabIndex = 2;
            this.lbDenominatorText.Text = "label1";

            panel2.Controls.Add(this.ngbException);
            panel2.Controls.Add(this.ngbDenominator);

            ngbException.BackColor = Color.White;
            this.ngbException.Controls.Add(this.lbExceptionDetail);
            this.ngbException.Controls.Add(this.ndgvException);
            this.ngbException.Controls.Add(this.lbExceptionPatCnt);
            this.ngbException.Controls.Add(this.lbExceptionText);
            this.ngbException.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbException.Location = new System.Drawing.Point(14, 366);
            this.ngbException.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbException.Name = "ngbException";
            this.ngbException.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbException.Size = new System.Drawing.Size(590, 167);
            this.ngbException.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.HighlightedText;
            this.ngbException.TabIndex = 2;
            this.ngbException.TabStop = false;
            this.ngbException.Text = "제외";

            this.ngbDenominator.BackColor = Color.White;
            this.ngbDenominator.Controls.Add(this.lbDenominatorDetail);
            this.ngbDenominator.Controls.Add(this.ndgvDenominator);
            this.ngbDenominator.Controls.Add(this.lbDenominatorPatCnt);
            this.ngbDenominator.Controls.Add(this.lbDenominatorText);
            this.ngbDenominator.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbDenominator.Location = new System.Drawing.Point(14, 194);
            this.ngbDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Name = "ngbDenominator";
            this.ngbDenominator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Size = new System.Drawing.Size(590, 167);
            this.ngbDenominator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.HighlightedText;
            this.ngbDenominator.TabIndex = 1;
            this.ngbDenominator.TabStop = false;
            this.ngbDenominator.Text = "분모";

            this.ngbNumerator = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.ngbNumerator.SuspendLayout();
            this.ndgvNumerator = new Nevron.UI.WinForm.Controls.NDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).BeginInit();
            ndgvNumerator.AllowUserToAddRows = false;
            ndgvNumerator.AllowUserToDeleteRows = false;
            ndgvNumerator.AllowUserToResizeColumns = false;
            ndgvNumerator.AllowUserToResizeRows = false;
            ndgvNumerator.BackgroundColor = Color.FromArgb(225, 225, 225);
            ndgvNumerator.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 컬럼헤더 숨김
            ndgvNumerator.ColumnHeadersVisible = false;

            ndgvNumerator.GridColor = Color.FromArgb(180, 180, 180);
            ndgvNumerator.Location = new System.Drawing.Point(9, 51);
            ndgvNumerator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ndgvNumerator.MultiSelect = false;
            ndgvNumerator.Name = "ndgvNumerator";
            ndgvNumerator.ReadOnly = true; // 쓰기금지

            ndgvNumerator.RowHeadersVisible = false;
            DataGridViewCellStyle Style2 = new DataGridViewCellStyle();
            Style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Style2.BackColor = Color.WhiteSmoke;
            Style2.ForeColor = Color.Black;
            Style2.SelectionBackColor = Color.WhiteSmoke;
            Style2.SelectionForeColor = Color.Black;
            ndgvNumerator.RowsDefaultCellStyle = Style2;
            ndgvNumerator.RowTemplate.Height = 27;
            ndgvNumerator.SelectionMode = DataGridViewSelectionMode.CellSelect;
            ndgvNumerator.Size = new System.Drawing.Size(568, 29);
            ndgvNumerator.TabIndex = 5;
                        
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewCellStyle __dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            __dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            __dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            __dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            __dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            __dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = __dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn11.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            ndgvNumerator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});

            this.lbNumeratorDetail = new System.Windows.Forms.Label();
            this.lbNumeratorDetail.AutoSize = true;
            this.lbNumeratorDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNumeratorDetail.Font = new System.Drawing.Font("Gulim", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorDetail.ForeColor = System.Drawing.Color.Navy;
            this.lbNumeratorDetail.Location = new System.Drawing.Point(532, 24);
            this.lbNumeratorDetail.Name = "lbNumeratorDetail";
            this.lbNumeratorDetail.Size = new System.Drawing.Size(44, 12);
            this.lbNumeratorDetail.TabIndex = 6;
            this.lbNumeratorDetail.Text = "label3";
            this.lbNumeratorDetail.Visible = false;
            this.lbNumeratorDetail.Click += new EventHandler(this.lbNumeratorDetail_Click);

            this.lbNumeratorPatCnt = new System.Windows.Forms.Label();
            this.lbNumeratorPatCnt.AutoSize = true;
            this.lbNumeratorPatCnt.Font = new System.Drawing.Font("Gulim", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbNumeratorPatCnt.Location = new System.Drawing.Point(54, 24);
            this.lbNumeratorPatCnt.Name = "lbNumeratorPatCnt";
            this.lbNumeratorPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbNumeratorPatCnt.TabIndex = 1;
            this.lbNumeratorPatCnt.Text = "label2";
                        
            this.lbNumeratorText = new System.Windows.Forms.Label();
            this.lbNumeratorText.AutoSize = true;
            this.lbNumeratorText.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorText.Location = new System.Drawing.Point(5, 24);
            this.lbNumeratorText.Name = "lbNumeratorText";
            this.lbNumeratorText.Size = new System.Drawing.Size(38, 12);
            this.lbNumeratorText.TabIndex = 0;
            this.lbNumeratorText.Text = "label1";

            panel2.Controls.Add(this.ngbNumerator);

            ngbNumerator.BackColor = Color.White;
            this.ngbNumerator.Controls.Add(this.lbNumeratorDetail);
            this.ngbNumerator.Controls.Add(this.ndgvNumerator);
            this.ngbNumerator.Controls.Add(this.lbNumeratorPatCnt);
            this.ngbNumerator.Controls.Add(this.lbNumeratorText);
            this.ngbNumerator.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbNumerator.Location = new System.Drawing.Point(14, 22);
            this.ngbNumerator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Name = "ngbNumerator";
            this.ngbNumerator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Size = new System.Drawing.Size(590, 167);
            this.ngbNumerator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.HighlightedText;
            this.ngbNumerator.TabIndex = 0;
            this.ngbNumerator.TabStop = false;
            this.ngbNumerator.Text = "분자";

            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 110);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 652);
            this.panel2.TabIndex = 9;
                       
            this.pnTop = new System.Windows.Forms.Panel();
            this.pnTop.SuspendLayout();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.pnTop.Controls.Add(this.nbtChangeExcel);

            this.lbPercent = new System.Windows.Forms.Label();
            this.lbPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPercent.Font = new System.Drawing.Font("Malgun Gothic", 30F, System.Drawing.FontStyle.Bold);
            this.lbPercent.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbPercent.Location = new System.Drawing.Point(0, 51);
            this.lbPercent.Name = "lbPercent";
            this.lbPercent.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbPercent.Size = new System.Drawing.Size(624, 59);
            this.lbPercent.TabIndex = 1;
            this.lbPercent.Text = "label2";
            this.lbPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lbTitle = new System.Windows.Forms.Label();
            this.lbTitle.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Gulim", 12.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.lbTitle.Size = new System.Drawing.Size(624, 51);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "label1";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            this.pnTop.Controls.Add(this.lbPercent);
            this.pnTop.Controls.Add(this.lbTitle);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(624, 110);
            this.pnTop.TabIndex = 8;

            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));            
            this.nbtChangeExcel.Location = new System.Drawing.Point(502, 68);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Gray;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Round;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 19;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new EventHandler(this.nbtChangeExcel_Click);            

            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnTop);
            this.Name = "DlgPE_NewLow";
            this.Text = "욕창이 새로생긴 환자분율(저위험군)";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.TopMost = true;
            this.ClientSize = new System.Drawing.Size(624, 762);

            panel2.ResumeLayout(false);

            ngbException.ResumeLayout(false);
            ngbException.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException)).EndInit();

            ngbDenominator.ResumeLayout(false);
            ngbDenominator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).EndInit();

            ngbNumerator.ResumeLayout(false);
            ngbNumerator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).EndInit();

            this.pnTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbException;
        private System.Windows.Forms.Label lbExceptionDetail;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.Label lbExceptionPatCnt;
        private System.Windows.Forms.Label lbExceptionText;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbDenominator;
        private System.Windows.Forms.Label lbDenominatorDetail;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvDenominator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label lbDenominatorPatCnt;
        private System.Windows.Forms.Label lbDenominatorText;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbNumerator;
        private System.Windows.Forms.Label lbNumeratorDetail;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvNumerator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.Label lbNumeratorPatCnt;
        private System.Windows.Forms.Label lbNumeratorText;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbPercent;
        private System.Windows.Forms.Label lbTitle;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;

        #endregion



        /// <summary>
        /// Suggests a file name built from the hospital name and the title label, which SetData
        /// filled with the year and month; exports only when the user presses OK.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            string filename = "[" + PatManager.HospitalName + "]" + "적정성평가" + "(" + lbTitle.Text + ")" + ".xls";

            SaveFileDialog SaveTextFileDialog = new SaveFileDialog();
            SaveTextFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            SaveTextFileDialog.FileName = filename;
            DialogResult DiaResult = SaveTextFileDialog.ShowDialog();

            if (DiaResult == DialogResult.OK)
            {
                SaveFilePath = SaveTextFileDialog.FileName;
                ChangeExcel();
            };

            // Runs whether or not a file was saved.
            panel2.Focus();
        }

        /// <summary>
        /// Writes the title, the percentage, both counts and both name lists as nested HTML tables
        /// into a temporary file, then moves that file onto the chosen path and offers to open it.
        /// </summary>
        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The page is first written to a new temporary file and then moved onto the chosen
            // path.
            string sFile_txt = Path.GetTempFileName();


            FileStream stream = new FileStream(sFile_txt, FileMode.Create);
            // Uses the system's default encoding.
            StreamWriter writer = new StreamWriter(stream, Encoding.Default);


            string title, att, percent, numerator, denominator, exception, nummole, denomole, examole;
            numerator = denominator = exception = nummole = denomole = examole = "";

            title = "<title>" + "GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 " + "새로 생긴 욕창(저위험군)" + "</title>";
            writer.Write(title);
            writer.Write("<body class='background_sub'><br><p><br><p>");
            writer.Write("<table width='45%' height='100%' border='0' cellspacing='0' cellpadding='0'><tr align='left' height='50px'><td>");
            att = "<strong>" + curYear + "년 " + curMonth + "월 욕창이 새로 생긴 환자(저위험군)</strong>";
            percent = "<span class='titi'><strong><font color='#4169E1' size='5'>" + lbPercent.Text + "</font></strong></span></td></tr>";
            writer.Write(percent);
            writer.Write(att);
            writer.Write("<tr><td colspan='0' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            numerator = "<strong>분자</strong> : 해당월에 욕창이 새로 생긴 환자(전월엔 욕창이 없음) : <span class='font_red_b_12px'><font color='#FF0000'>총" + listNewLowName.Count.ToString() + "명</font></span>";
            writer.Write(numerator);
            writer.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");

            nummole = "";
            for (int i = 0; i < listNewLowName.Count; i++)
            {
                // Mirrors the on-screen five-column layout: when (i + 1) is a multiple of 5, the
                // cell also closes the row and opens the next. For i = 4 the fifth name ends the
                // first row.
                if ((i + 1) % 5 != 0)
                    nummole = "<td><span class='font_black_b_18px'>" + listNewLowName[i] + "</span></td>";
                else
                    nummole = "<td><span class='font_black_b_18px'>" + listNewLowName[i] + "</span></td></tr><tr align='center'>";

                writer.Write(nummole);
            }
            writer.Write("</table>");

            writer.Write("</td></tr><tr><td height='10'></td></tr><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            denominator = "<strong>분모</strong> : 전월 평가 및 해당월 평가를 모두 실시한 환자 중 전월과 해당월 모두 저위험군에 제외한 환자 : <span class='font_red_b_12px'><font color='#FF0000'>총" + listLowName.Count.ToString() + "명</font></span>";
            writer.Write(denominator);
            writer.Write("</td></tr><tr><td height='2' bgcolor='#557480'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0' ><tr align='center'>");

            denomole = "";
            for (int i = 0; i < listLowName.Count; i++)
            {
                if ((i + 1) % 5 != 0)
                    denomole = "<td><span class='font_black_b_18px'>" + listLowName[i] + "</span></td>";
                else
                    denomole = "<td><span class='font_black_b_18px'>" + listLowName[i] + "</span></td></tr><tr align='center'>";

                writer.Write(denomole);
            }
            writer.Write("</table>");
            writer.Write("</td></tr></table></td></tr></table></td></tr></table></body>");

            // Closing the writer also closes the underlying stream; the file must be released
            // before File.Move can take it.
            writer.Close();

            // File.Move fails if the destination exists, so an existing target is handed to
            // DeleteTarget first. If DeleteTarget returns false, the method stops before the move
            // and shows no confirmation.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, sFile_txt)) return;
            }
            File.Move(sFile_txt, SaveFilePath);


            // Keeps only the part after the last backslash, so "D:\x\r.xls" is shown as "r.xls".
            string txt = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);

            DialogResult result = MessageBox.Show("'" + txt + "'" + "을(를) 저장하였습니다." + "\r\n" + "파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (result == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook workBook = null;
                Microsoft.Office.Interop.Excel.Worksheet workSheet = null;
                object missing = System.Type.Missing;

                // Excel is made visible so the user can work with the opened workbook, and its
                // alert prompts are suppressed.
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = true;
                excelApp.DisplayAlerts = false;

                workBook = excelApp.Workbooks.Open(SaveFilePath, missing, missing, 6, missing, missing, missing, missing, ",",
                                                   missing, missing, missing, missing, missing, missing);

                // Renames the first sheet using the prefix plus this form's caption.
                workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.get_Item(1);
                workSheet.Name = "적정성평가" + "(" + this.Text + ")";
            }
        }
    }
}
