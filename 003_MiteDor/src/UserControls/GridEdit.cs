using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MiteDor.UserControls
{
    /// <summary>
    /// The list screens check in CellLeave whether the cell was being edited. .NET raises CellLeave
    /// while the edit is still open, Mono ends the edit first, so IsCurrentCellInEditMode alone is
    /// false there. Track notes each CellBeginEdit; WasEditing answers for CellLeave and clears it.
    /// </summary>
    static class GridEdit
    {
        static readonly ConditionalWeakTable<DataGridView, object> Began = new ConditionalWeakTable<DataGridView, object>();

        public static void Track(DataGridView dgv)
        {
            dgv.CellBeginEdit += (s, e) => Began.GetValue(dgv, d => new object());
        }

        public static bool WasEditing(DataGridView dgv)
        {
            return Began.Remove(dgv) | dgv.IsCurrentCellInEditMode;
        }
    }
}
