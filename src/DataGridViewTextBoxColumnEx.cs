/*
 * Grid column whose cell template is a DataGridViewTextBoxCellEx instance.
 */
using System.Windows.Forms;

namespace DradaRel
{
    public class DataGridViewTextBoxColumnEx : DataGridViewColumn
    {
        public DataGridViewTextBoxColumnEx()
            : base(new DataGridViewTextBoxCellEx())
        {
        }
    }
}
