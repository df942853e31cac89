/*
 * Shows a detail DataTable in a read-only grid titled with the year, month and the caller's text,
 * and sizes the grid to its columns and rows inside a scrolling panel. The same table can be
 * exported as an HTML table saved under an .xls name, then optionally opened in Excel through
 * interop. SetPEDetailList must run before the save button is used, because the export reads
 * tb_DetailData.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ExcelOption = Microsoft.Office.Interop.Excel;

namespace DradaRel
{
    /// <summary>
    /// 적정성평가 상세 환자리스트: shows a detail table as it comes from MDData, every column,
    /// and saves it like the other detail dialogs.
    /// </summary>
    public partial class DlgPE_Detail : Form
    {
        /// <summary>
        /// This is the table shown and exported; the grid is bound to it, so both use the same
        /// rows.
        /// </summary>
        internal DataTable tb_DetailData;
        /// <summary>
        /// Stays null until the save dialog returns OK; ChangeExcel does nothing while it is null.
        /// </summary>
        private string SaveFilePath = null;

        public DlgPE_Detail()
        {
            InitializeComponent();
        }

        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            // Any '보기' in the passed text becomes '상세', and the year and month are put in front.
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("보기", "상세");
            this.Text = lbTitle.Text;
            tb_DetailData = _tb_Data;
            ndgvPEDetail.DataSource = tb_DetailData;

            // The width starts at 5 and grows by each column's width, so all columns fit in the
            // grid and the panel scrolls instead of squeezing them.
            ndgvPEDetail.Width = 5;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Names of 5 or more characters get 21 pixels per character, and shorter ones a
                // fixed 120. For example, a 6-character name gives 126 and a 3-character name
                // gives 120.
                ndgvPEDetail.Columns[i].Width = (ndgvPEDetail.Columns[i].Name.Length >= 5) ? ndgvPEDetail.Columns[i].Name.Length * 21 : 120;
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            // The height holds every row at the template height plus 23 for the header; for
            // example, 10 rows give 27*10+23 = 293.
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;
        }

        private void DlgPE_Detail_Shown(object sender, EventArgs e)
        {
            // Puts the panel back at its top-left when the window first shows.
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            dlg.FileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SaveFilePath = dlg.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The export is written to a temp file first, which is moved into place only once the
            // target is cleared.
            string TempFilePath = Path.GetTempFileName();
            // Encoding.Default is the system code page.
            StreamWriter FileWriter = new StreamWriter(new FileStream(TempFilePath, FileMode.Create), System.Text.Encoding.Default);
            FileWriter.Write("<title>GalneTra - " + PatManager.HospitalName + " " + lbTitle.Text + "</title>");
            FileWriter.Write("<body class='background_sub'><br><p><br><p><strong>" + lbTitle.Text + "</strong>");
            FileWriter.Write("<table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'>");
            for (int j = 0; j < tb_DetailData.Columns.Count; j++)
                FileWriter.Write("<td><b>" + tb_DetailData.Columns[j].ColumnName + "</b></td>");
            FileWriter.Write("</tr><tr><td height='2' bgcolor='#557480' colspan='" + tb_DetailData.Columns.Count + "'></td></tr>");
            // Rows come from DefaultView, so the view's sort and filter decide what is exported.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                FileWriter.Write("<tr align='center'>");
                for (int j = 0; j < tb_DetailData.Columns.Count; j++)
                    FileWriter.Write("<td>" + tb_DetailData.DefaultView[i][j] + "</td>");
                FileWriter.Write("</tr>");
            }
            FileWriter.Write("</table></body>");
            FileWriter.Close();

            // An existing target goes through ExportFile.DeleteTarget; when that returns false,
            // the export stops here.
            if (File.Exists(SaveFilePath) && !ExportFile.DeleteTarget(SaveFilePath, TempFilePath)) return;
            File.Move(TempFilePath, SaveFilePath);

            // Keeps the text after the last backslash, the bare file name, for the message.
            string FileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult result = MessageBox.Show("'" + FileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                object missingValue = Type.Missing;
                ExcelOption.Application exApp = new ExcelOption.Application();
                exApp.Visible = true;
                exApp.DisplayAlerts = false;
                // Opens the saved file in a visible Excel instance, with 6 as the Format argument
                // and ',' as the Delimiter.
                ExcelOption.Workbook exBook = exApp.Workbooks.Open(SaveFilePath, missingValue, missingValue, 6, missingValue, missingValue, missingValue, missingValue, ",", missingValue, missingValue, missingValue, missingValue, missingValue, missingValue);
                ExcelOption.Worksheet exSheet = (ExcelOption.Worksheet)exBook.Worksheets[1];
                exSheet.Name = "적정성평가";
            }
        }
    }

    /// <summary>
    /// DlgPE_WeightReduce's detail: the patients without a weight result.
    /// </summary>
    public class DlgPE_WeightDetail : DlgPE_Detail
    {
    }
}
