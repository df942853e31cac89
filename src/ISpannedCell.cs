using System.Windows.Forms;

namespace DradaRel
{
	/// <summary>
	/// DataGirdView에 Spanning 특성을 반영
	/// </summary>
	internal interface ISpannedCell
	{
		/// <summary>
		/// Getters only; span sizes and owner cannot be set through this interface.
		/// </summary>
		int ColumnSpan { get;}
        int RowSpan { get; }
		DataGridViewCell OwnerCell { get;}
	}
}
