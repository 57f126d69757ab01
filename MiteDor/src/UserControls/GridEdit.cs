using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MiteDor.UserControls
{
    /// <summary>
    /// The list screens check in CellLeave whether the cell was being edited. .NET raises CellLeave
    /// while the edit is still open, Mono ends the edit first, so IsCurrentCellInEditMode alone is
    /// false there. Track notes each CellBeginEdit; WasEditing answers for CellLeave and clears it.
    /// .NET also raises CellLeave when the grid loses the focus, Mono does not: Track leaves the
    /// edited cell then, so an edit ended with Enter still reaches CellLeave.
    /// </summary>
    static class GridEdit
    {
        static readonly ConditionalWeakTable<DataGridView, object> Began = new ConditionalWeakTable<DataGridView, object>();

        public static void Track(DataGridView dgv)
        {
            dgv.CellBeginEdit += (s, e) => Began.GetValue(dgv, d => new object());
            dgv.Leave += (s, e) =>
            {
                object began;
                if (Began.TryGetValue(dgv, out began)) dgv.CurrentCell = null;
            };
        }

        public static bool WasEditing(DataGridView dgv)
        {
            return Began.Remove(dgv) | dgv.IsCurrentCellInEditMode;
        }
    }
}
