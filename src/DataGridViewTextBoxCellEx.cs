/*
 * Merges grid cells. An owner cell with a column or row span points each covered cell of this same
 * type back to itself. Covered cells then report the owner's value, and each cell of the span
 * paints its own slice of one rectangle drawn with the owner's style and value. Changing a span
 * releases the old range before marking the new one. A cell must already sit in a grid row when
 * its span is set; spans set earlier are only stored and mark no cells.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// 셀 합치기를 하는 TextBox 셀. ColumnSpan/RowSpan 을 주면 오른쪽/아래 셀들이 이 셀에 덮이고
    /// (덮인 셀의 OwnerCell 이 이 셀), 합친 영역 전체에 이 셀의 값을 그린다.
    /// </summary>
    public class DataGridViewTextBoxCellEx : DataGridViewTextBoxCell, ISpannedCell
    {
        /// <summary>
        /// Span sizes are counted from this cell, and 1 means no merge. Paint also treats 0 or less
        /// as unmerged, and SetOwner then marks nothing.
        /// </summary>
        private int m_ColumnSpan = 1;
        private int m_RowSpan = 1;
        /// <summary>
        /// Set only on covered cells, and only by SetOwner. It stays null on an owner and on an
        /// unmerged cell.
        /// </summary>
        private DataGridViewTextBoxCellEx m_OwnerCell;

        public int ColumnSpan
        {
            get { return m_ColumnSpan; }
            set { SetSpan(value, m_RowSpan); }
        }

        public int RowSpan
        {
            get { return m_RowSpan; }
            set { SetSpan(m_ColumnSpan, value); }
        }

        public DataGridViewCell OwnerCell
        {
            get { return m_OwnerCell; }
        }

        /// <summary>
        /// 덮인 셀은 주인 셀의 값을 답한다 (합친 영역에는 주인 셀의 값 하나가 보인다).
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            // A covered cell reads the owner's value at the owner's own row, so any read of its
            // value yields the merged text.
            return m_OwnerCell != null ? m_OwnerCell.GetValue(m_OwnerCell.RowIndex) : base.GetValue(rowIndex);
        }

        /// <summary>
        /// 예전 범위에서 덮었던 셀을 풀고 새 범위의 셀을 덮는다. 범위는 그리드 끝에서 잘린다.
        /// </summary>
        private void SetSpan(int columnSpan, int rowSpan)
        {
            // A cell outside a grid row has no neighbours to mark, so only the numbers are kept.
            if (this.DataGridView == null || this.RowIndex < 0)
            {
                m_ColumnSpan = columnSpan;
                m_RowSpan = rowSpan;
                return;
            }

            // Owners are cleared over the old range using the old spans. For example, shrinking
            // from 3 columns to 2 releases the third cell, which the new range no longer reaches.
            SetOwner(null);
            m_ColumnSpan = columnSpan;
            m_RowSpan = rowSpan;
            SetOwner(this);

            // Both the old and the new range may change how they look, so the whole grid is
            // repainted.
            this.DataGridView.Invalidate();
        }

        private void SetOwner(DataGridViewTextBoxCellEx owner)
        {
            DataGridView grid = this.DataGridView;
            // These are exclusive bounds clipped to the grid. For example, column 4 with span 3 in
            // a 6-column grid gives min(7, 6) = 6, so only column 5 is covered.
            int lastCol = System.Math.Min(this.ColumnIndex + m_ColumnSpan, grid.ColumnCount);
            int lastRow = System.Math.Min(this.RowIndex + m_RowSpan, grid.RowCount);

            for (int row = this.RowIndex; row < lastRow; row++)
            {
                for (int col = this.ColumnIndex; col < lastCol; col++)
                {
                    if (row == this.RowIndex && col == this.ColumnIndex)
                        continue;

                    // Cells of other types inside the range are skipped and keep painting on their
                    // own.
                    DataGridViewTextBoxCellEx cell = grid[col, row] as DataGridViewTextBoxCellEx;
                    if (cell != null)
                        cell.m_OwnerCell = owner;
                }
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // A covered cell paints on behalf of its owner; an unmerged cell is its own owner.
            DataGridViewTextBoxCellEx owner = m_OwnerCell ?? this;

            if (owner.m_ColumnSpan <= 1 && owner.m_RowSpan <= 1)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // 합친 영역: 이 셀의 위치에서 주인 셀까지의 열 너비/행 높이만큼 왼쪽/위로 옮긴다.
            DataGridView grid = this.DataGridView;
            // The rectangle is moved left and up by the visible widths and heights between the
            // owner and this cell, so it starts at the owner's top-left corner. For example, with
            // the owner at column 2, this cell at column 4, and columns 2 and 3 visible at widths
            // 80 and 60, X moves back 140.
            Rectangle merged = cellBounds;
            for (int col = owner.ColumnIndex; col < this.ColumnIndex; col++)
                if (grid.Columns[col].Visible) merged.X -= grid.Columns[col].Width;
            for (int row = owner.RowIndex; row < rowIndex; row++)
                if (grid.Rows[row].Visible) merged.Y -= grid.Rows[row].Height;

            // The width covers only the visible columns of the owner's span, clipped at the grid
            // edge; hidden columns add nothing.
            merged.Width = 0;
            int lastCol = System.Math.Min(owner.ColumnIndex + owner.m_ColumnSpan, grid.ColumnCount);
            for (int col = owner.ColumnIndex; col < lastCol; col++)
                if (grid.Columns[col].Visible) merged.Width += grid.Columns[col].Width;

            merged.Height = 0;
            int lastRow = System.Math.Min(owner.RowIndex + owner.m_RowSpan, grid.RowCount);
            for (int row = owner.RowIndex; row < lastRow; row++)
                if (grid.Rows[row].Visible) merged.Height += grid.Rows[row].Height;

            // 이 셀의 자리만 그리도록 잘라서, 합친 영역 전체를 주인 셀의 값과 모양으로 그린다.
            Region oldClip = graphics.Clip;
            // Each cell draws only its own slice, and the slices together form the single merged
            // drawing.
            graphics.SetClip(cellBounds, System.Drawing.Drawing2D.CombineMode.Intersect);

            DataGridViewCellStyle ownerStyle = owner.InheritedStyle;
            // The owner's style, state and values are used, so every slice matches the owner.
            owner.PaintMerged(graphics, clipBounds, merged, owner.RowIndex, owner.InheritedState, owner.Value,
                owner.FormattedValue, errorText, ownerStyle, advancedBorderStyle, paintParts);

            // The clip is restored so later painting with this Graphics is not limited to this
            // cell.
            graphics.Clip = oldClip;
        }

        /// <summary>
        /// base.Paint cannot be called on another instance. This private method lets a covered cell
        /// run the owner's base drawing without going back through the overridden Paint.
        /// </summary>
        private void PaintMerged(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}
