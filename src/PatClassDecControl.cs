/*
 * Shows one row of a five-column table whose columns take 10, 15, 25, 25 and 25 percent of the
 * width. SetData or SetData_Inquiry fills columns 0 to 3 with centered labels, and the grade
 * column is tinted with an HTML color. SetEtcItem puts a borderless, read-only grid of items in
 * column 4. It then sets the control, the table row and the grid to one height, summed from the
 * grid rows, so the whole list shows without scrolling. Each call adds new controls to the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using System.Drawing;

namespace DradaRel
{
    public partial class PatClassDecControl : UserControl
    {
        /// <summary>
        /// Height computed by SetEtcItem and applied to the control, the table row and the grid.
        /// </summary>
        int controlHeight = 0;

        public PatClassDecControl()
        {
            InitializeComponent();
        }

        public void SetEtcItem(List<string> _listEtcItem)
        {
            int itemCount = _listEtcItem.Count;

            Nevron.UI.WinForm.Controls.NDataGridView dgv_Item = new Nevron.UI.WinForm.Controls.NDataGridView();
            dgv_Item.Columns.Add("Item", "Item");
            dgv_Item.BorderStyle = BorderStyle.None;
            dgv_Item.Dock = DockStyle.Fill;
            dgv_Item.ColumnHeadersVisible = false;
            dgv_Item.RowHeadersVisible = false;
            dgv_Item.ReadOnly = true;
            dgv_Item.AllowUserToAddRows = false;
            dgv_Item.AllowUserToDeleteRows = false;
            dgv_Item.AllowUserToResizeRows = false;
            dgv_Item.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv_Item.BackgroundColor = Color.White;
            dgv_Item.RowsDefaultCellStyle.BackColor = Color.White;
            // Selection colors match the normal colors (the fore color comes from DefaultCellStyle),
            // so a selected row looks unselected.
            dgv_Item.RowsDefaultCellStyle.SelectionBackColor = dgv_Item.RowsDefaultCellStyle.BackColor;
            dgv_Item.RowsDefaultCellStyle.SelectionForeColor = dgv_Item.DefaultCellStyle.ForeColor;
            dgv_Item.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgv_Item.Margin = new Padding(0, 0, 0, 0);
            dgv_Item.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // With scroll bars off, the control must be tall enough for every row, which the
            // heights below ensure.
            dgv_Item.ScrollBars = System.Windows.Forms.ScrollBars.None;

            int gridViewSumRowHeight = 0;
            string[] _itemArr;
            for (int i = 0; i < itemCount; i++)
            {
                dgv_Item.Rows.Add(_listEtcItem[i]);

                // A multi-line item gets (template height − 6) per line; with a template height of
                // 22 and three lines that is 16 × 3 = 48. A single-line item keeps the template
                // height.
                _itemArr = _listEtcItem[i].Split('\n');
                if (_itemArr.Count() >= 2)
                {
                    dgv_Item.Rows[i].Height = (dgv_Item.RowTemplate.Height - 6) * _itemArr.Count();
                }
                else
                {
                    dgv_Item.Rows[i].Height = dgv_Item.RowTemplate.Height;
                }

                gridViewSumRowHeight += dgv_Item.Rows[i].Height;
            }

            int basicheight = dgv_Item.RowTemplate.Height;
            // An empty list still gets one template row's height so the control does not collapse;
            // the extra 3 is added in both cases.
            if (dgv_Item.RowCount == 0)
            {
                controlHeight = basicheight + 3;
            }
            else
            {
                controlHeight = gridViewSumRowHeight + 3;
            }

            this.Height = controlHeight;
            this.tbLayoutpn_Control.RowStyles[0].Height = controlHeight;

            dgv_Item.Height = controlHeight;
            // The grid goes in column 4 of row 0.
            this.tbLayoutpn_Control.Controls.Add(dgv_Item, 4, 0);
        }

        public void SetData(DataRow tb_DataRow)
        {
            int totCount = 4;

            for (int i = 0; i < totCount; i++)
            {
                Label _lblText = new Label();
                _lblText.Dock = DockStyle.Fill;
                _lblText.Margin = new Padding(0, 0, 0, 0);

                // ItemArray[3] must hold a List<string> with at least five entries, or the cast or
                // the indexing throws. Index 1 is the grade text, 2 its HTML background color, and
                // 3 and 4 plain texts. Column 0 comes from ItemArray[0] instead.
                List<string> listScoreData = (List<string>)tb_DataRow.ItemArray[3];

                if (i == 0)
                {
                    //PatType
                    _lblText.Text = tb_DataRow.ItemArray[0].ToString();
                }
                else if (i == 1)
                {
                    _lblText.Text = listScoreData[1];
                    string _Colors = listScoreData[2];
                    Color _rgbCode = ColorTranslator.FromHtml(_Colors);
                    _lblText.BackColor = _rgbCode;
                }
                else if (i == 2)
                {
                    _lblText.Text = listScoreData[3];
                }
                else if (i == 3)
                {
                    _lblText.Text = listScoreData[4];
                }

                _lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                this.tbLayoutpn_Control.Controls.Add(_lblText, i, 0);
            }
        }

        /// <summary>
        /// Same layout as SetData, but the list is passed in directly and column 0 shows entry 0,
        /// trimmed, with the year and month appended.
        /// </summary>
        public void SetData_Inquiry(List<string> listScoreData, string _year, string _month)
        {
            int totCount = 4;

            for (int i = 0; i < totCount; i++)
            {
                Label _lblText = new Label();
                _lblText.Dock = DockStyle.Fill;
                _lblText.Margin = new Padding(0, 0, 0, 0);

                if (i == 0)
                {
                    _lblText.Text = listScoreData[0].Trim() + " (" + _year + "년 " + _month + "월)";
                    // Adds 10 to column 0's percent weight on every call, e.g. 10 becomes 20, so
                    // that column takes a larger share of the width.
                    tbLayoutpn_Control.ColumnStyles[0].Width += 10;
                }
                else if (i == 1)
                {
                    _lblText.Text = listScoreData[1];
                    string _Colors = listScoreData[2];
                    Color _rgbCode = ColorTranslator.FromHtml(_Colors);
                    _lblText.BackColor = _rgbCode;
                }
                else if (i == 2)
                {
                    _lblText.Text = listScoreData[3];
                }
                else if (i == 3)
                {
                    _lblText.Text = listScoreData[4];
                }

                _lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                this.tbLayoutpn_Control.Controls.Add(_lblText, i, 0);
            }
        }
    }
}
