using System;
using System.Data;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    /// <summary>
    /// 환자분류 상세(FormClassOfDetail)의 건수 한 칸 뒤의 환자 리스트. The cell's row and column
    /// are SubMain's intKey and intSubMain, and SubMain.SetSubMain builds the table.
    /// </summary>
    public partial class DlgWhoIsClass : Form
    {
        internal DataTable tb_Data;

        public DlgWhoIsClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _row is the grid row (2 to 41), _column the grid column (two per month from 2).
        /// </summary>
        public void SetProperty(int _row, int _column, string _year, MDData _MDData)
        {
            SubMain subMain = new SubMain(_row, _column, _year, _MDData);
            // SetSubMain gives null for a row it has no list for (the total row): no patients.
            tb_Data = subMain.SetSubMain() ?? new DataTable();

            lbTitle.Text = _year + "년 " + ((_column - 2) / 2 + 1).ToString() + "월 환자 리스트 (총" + tb_Data.Rows.Count.ToString() + "명)";
            ndgvData.DataSource = tb_Data;

            ndgvData.Width = 5;
            for (int i = 0; i < ndgvData.ColumnCount; i++)
            {
                ndgvData.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ndgvData.Columns[i].Width = (ndgvData.Columns[i].Name.Length >= 5) ? ndgvData.Columns[i].Name.Length * 21 : 120;
                ndgvData.Width += ndgvData.Columns[i].Width;
            }
            ndgvData.Height = ndgvData.RowTemplate.Height * ndgvData.RowCount + 23;
        }

        private void DlgWhoIsClass_Shown(object sender, EventArgs e)
        {
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }
    }
}
