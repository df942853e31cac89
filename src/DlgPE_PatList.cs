/*
 * Lays out one month's patient names in stacked boxes and can export them as an HTML table saved
 * under an .xls name. A derived dialog overrides PETitle and LoadLists, and its LoadLists calls
 * AddGroup once per box. SetData clears listGroup and calls LoadLists, then either warns that
 * there is no data or builds, for each group, a GroupBox holding a caption, an optional detail
 * link and a five-column name grid. SetMDData is meant to come before SetData so that myMDData is
 * in place for the derived dialogs. The Excel button writes out listGroup and the two labels
 * exactly as the last SetData left them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    /// <summary>
    /// 적정성평가 지표 한 달의 환자 목록 (분자, 분모, 제외환자).
    /// Shared by the indicator dialogs that ProprietyEstimateControl opens: each one fills its
    /// groups in LoadLists from its MDData.GetProprietyEstimate_* method, and a group with a
    /// detail text opens the indicator's detail dialog.
    /// </summary>
    public partial class DlgPE_PatList : Form
    {
        /// <summary>
        /// One box of the dialog: its kind (분자/분모/제외), caption, names and optional detail.
        /// </summary>
        internal class PEGroup
        {
            /// <summary>
            /// Shown as the GroupBox caption, and in bold before the caption text in the export.
            /// </summary>
            public string Kind;
            public string Text;
            public List<string> Names;
            public string DetailText;
            /// <summary>
            /// Called with DetailText when the link is clicked. The link appears only if this is
            /// non-null and the group has at least one name.
            /// </summary>
            public Action<string> OpenDetail;
        }

        protected MDData myMDData;
        protected string curYear;
        protected string curMonth;
        internal List<PEGroup> listGroup = new List<PEGroup>();
        /// <summary>
        /// Set only when the save dialog returns OK. Until then ChangeExcel returns without writing
        /// anything.
        /// </summary>
        private string SaveFilePath = null;

        public DlgPE_PatList()
        {
            InitializeComponent();
        }

        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        /// <summary>
        /// The indicator's title; each dialog gives its PEClass title.
        /// </summary>
        protected virtual string PETitle { get { return ""; } }

        /// <summary>
        /// Each dialog calls its MDData method here and adds its groups with AddGroup.
        /// </summary>
        protected virtual void LoadLists() { }

        /// <summary>
        /// The list is stored by reference. SetData later sorts it in place, so the caller's own
        /// list is reordered as well. Names must not be null, because SetData reads its Count.
        /// </summary>
        protected void AddGroup(string _kind, string _text, List<string> _names, string _detailText = null, Action<string> _openDetail = null)
        {
            PEGroup group = new PEGroup();
            group.Kind = _kind;
            group.Text = _text;
            group.Names = _names;
            group.DetailText = _detailText;
            group.OpenDetail = _openDetail;
            listGroup.Add(group);
        }

        /// <summary>
        /// Same contract as DlgPE_WeightReduce.SetData: _IsShowDlg is cleared only when every list
        /// comes back empty.
        /// </summary>
        public void SetData(string _curYear, string _curMonth, string _percent, ref bool _IsShowDlg)
        {
            curYear = _curYear;
            curMonth = _curMonth;
            // Clearing first stops groups left from an earlier SetData call from being shown or
            // exported a second time.
            listGroup.Clear();
            LoadLists();

            bool IsEmpty = true;
            foreach (PEGroup group in listGroup)
            {
                if (group.Names.Count > 0) IsEmpty = false;
            }
            if (IsEmpty)
            {
                MessageBox.Show("데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The method returns before the title, labels or boxes are set. _IsShowDlg is only
                // ever cleared here and never set to true, so on success it keeps the value the
                // caller passed in.
                _IsShowDlg = false;
                return;
            }

            this.Text = PETitle;
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + PETitle;
            lbPercent.Text = _percent;

            // The boxes are stacked 20 pixels apart, five names to a grid row.
            int top = 10;
            foreach (PEGroup group in listGroup)
            {
                // Sorting here, before both the grid and the export are built, keeps the order in
                // the file the same as on screen.
                group.Names.Sort();

                GroupBox ngbGroup = new GroupBox();
                ngbGroup.Text = group.Kind;
                ngbGroup.BackColor = Color.White;
                ngbGroup.Location = new Point(14, top);
                ngbGroup.Width = 590;

                Label lbText = new Label();
                lbText.AutoSize = true;
                lbText.Location = new Point(7, 22);
                lbText.Text = group.Text + " : 총" + group.Names.Count.ToString() + "명";
                ngbGroup.Controls.Add(lbText);

                if (group.OpenDetail != null && group.Names.Count > 0)
                {
                    // Each link's handler captures the group from its own pass of the loop. Every
                    // link therefore opens the detail for its own box.
                    PEGroup detailGroup = group;
                    LinkLabel lbDetail = new LinkLabel();
                    lbDetail.AutoSize = true;
                    lbDetail.Text = group.DetailText;
                    lbDetail.Location = new Point(400, 22);
                    lbDetail.Click += delegate { detailGroup.OpenDetail(detailGroup.DetailText); };
                    ngbGroup.Controls.Add(lbDetail);
                }

                DataGridView ndgvNames = new DataGridView();
                ndgvNames.AllowUserToAddRows = false;
                ndgvNames.AllowUserToDeleteRows = false;
                ndgvNames.ReadOnly = true;
                ndgvNames.RowHeadersVisible = false;
                ndgvNames.ColumnHeadersVisible = false;
                ndgvNames.BackgroundColor = Color.White;
                ndgvNames.RowTemplate.Height = 27;
                ndgvNames.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ndgvNames.Location = new Point(9, 45);
                ndgvNames.Width = 568;
                for (int i = 0; i < 5; i++)
                {
                    ndgvNames.Columns.Add("Column" + (i + 1).ToString(), "");
                    ndgvNames.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                for (int i = 0; i < group.Names.Count; i++)
                {
                    // A new row is started at every fifth name. With 7 names, i=0 adds row 1 and
                    // i=5 adds row 2, so names 6 and 7 fill cells 0 and 1 of row 2 and its last
                    // three cells stay empty.
                    if (i % 5 == 0) ndgvNames.Rows.Add();
                    ndgvNames.Rows[ndgvNames.RowCount - 1].Cells[i % 5].Value = group.Names[i];
                }
                // The grid is sized to fit its rows so it never scrolls inside the box. For 7
                // names that is 27*2+3 = 57 pixels; for a group with no names there are no rows
                // and the height is 3.
                ndgvNames.Height = ndgvNames.RowTemplate.Height * ndgvNames.RowCount + 3;
                ngbGroup.Controls.Add(ndgvNames);

                // The box is sized from the grid's bottom edge. With the grid at 45 and 57 pixels
                // tall this gives 45+57+20 = 122. The next box then starts 122+20 pixels below
                // this one's top.
                ngbGroup.Height = ndgvNames.Top + ndgvNames.Height + 20;
                panel2.Controls.Add(ngbGroup);
                top = ngbGroup.Top + ngbGroup.Height + 20;
            }
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            // The default name combines the hospital name with the title label, so a new SetData
            // call changes the suggested name.
            sfd.FileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                SaveFilePath = sfd.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        /// <summary>
        /// Writes the boxes as an HTML table under the chosen .xls name, like the other indicator
        /// dialogs, then offers to open it in Excel.
        /// </summary>
        internal void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The HTML is first written to a temporary file and then moved onto the chosen path.
            string excelFilePath = Path.GetTempFileName();
            // Encoding.Default is the system's ANSI code page, so the Korean text is written in
            // that code page rather than as UTF-8.
            StreamWriter sw = new StreamWriter(new FileStream(excelFilePath, FileMode.Create), System.Text.Encoding.Default);

            sw.Write("<title>GalneTra - " + PatManager.HospitalName + " " + lbTitle.Text + "</title>");
            sw.Write("<body class='background_sub'><br><p><br><p>");
            sw.Write("<table width='45%' border='0' cellspacing='0' cellpadding='0'><tr align='left' height='50px'><td>");
            sw.Write("<span class='titi'><strong><font color='#4169E1' size='5'>" + lbPercent.Text + "</font></strong></span>");
            sw.Write("<strong>" + lbTitle.Text + "</strong></td></tr>");
            foreach (PEGroup group in listGroup)
            {
                sw.Write("<tr><td bgcolor='#FFFFFF'><strong>" + group.Kind + "</strong> : " + group.Text + " : <font color='#FF0000'>총" + group.Names.Count.ToString() + "명</font></td></tr>");
                sw.Write("<tr><td height='2' bgcolor='#557480'></td></tr>");
                sw.Write("<tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'>");
                for (int i = 0; i < group.Names.Count; i++)
                {
                    sw.Write("<td>" + group.Names[i] + "</td>");
                    // After every fifth name the row is closed and a new one opened. With 7 names
                    // the first row holds 5 and the second holds 2; with exactly 10 a final empty
                    // row is left before the closing tag.
                    if ((i + 1) % 5 == 0) sw.Write("</tr><tr align='center'>");
                }
                sw.Write("</tr></table></td></tr><tr><td height='10'></td></tr>");
            }
            sw.Write("</table></body>");
            sw.Close();

            // If the target already exists and ExportFile.DeleteTarget returns false, the method
            // stops here, before the move and the prompt.
            if (File.Exists(SaveFilePath) && !ExportFile.DeleteTarget(SaveFilePath, excelFilePath)) return;
            File.Move(excelFilePath, SaveFilePath);

            // Keeps only the text after the last backslash. With no backslash, LastIndexOf gives
            // -1, so nothing is removed and the whole path is shown.
            string FileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult result = MessageBox.Show("'" + FileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                object Missing = Type.Missing;
                Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.Application();
                // Excel is left open and visible for the user to work in. Its alerts are turned
                // off before the workbook is opened.
                oExcel.Visible = true;
                oExcel.DisplayAlerts = false;
                Microsoft.Office.Interop.Excel.Workbook oWorkbook = oExcel.Workbooks.Open(SaveFilePath, Missing, Missing, 6, Missing, Missing, Missing, Missing, ",", Missing, Missing, Missing, Missing, Missing, Missing);
                Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWorkbook.Worksheets.get_Item(1);
                // The rename is made only in the workbook Excel now has open.
                oSheet.Name = "적정성평가";
            }
        }
    }
}
