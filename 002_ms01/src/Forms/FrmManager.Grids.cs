using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace VALREVIO.Forms
{
    /// <summary>
    /// The settings window's grids as Mono's DataGridView can run them. Bound to a list, Mono's grid takes its own new row
    /// for a second new item whenever its current cell moves on (and again after each edit), its Rows.Remove leaves the
    /// item in the list, a combo box column shows a value as it is and commits the text chosen rather than the value behind
    /// it, RowValidating is never raised, the current cell is never dirty, and a binding source whose data source is
    /// another binding source (over the DataSet) does not follow its data member. So the grids show no new row of their own
    /// (Add puts a row into the grid's table), Delete removes the row's item from the binding source, the combo box cells
    /// look their values up in the column's list, a row left is validated once the current cell is in another row, and a
    /// cell is checked when its edit is committed (Mono raises CellValidating only then), and the user-defined alarms'
    /// binding source takes its table from the DataSet itself.
    /// </summary>
    public partial class FrmManager
    {
        /// <summary>
        /// Per grid, the row check that validateRow calls in place of RowValidating, which Mono
        /// never raises; filled in fitGrids for every grid in its list.
        /// </summary>
        private readonly Dictionary<DataGridView, DataGridViewCellCancelEventHandler> m_rowValidating = new Dictionary<DataGridView, DataGridViewCellCancelEventHandler>();
        /// <summary>
        /// Per grid, the index of the row holding the current cell. -1 means no current cell, or
        /// that addTableRow has already checked the row being left.
        /// </summary>
        private readonly Dictionary<DataGridView, int> m_currentRow = new Dictionary<DataGridView, int>();
        /// <summary>
        /// The row most recently added by addTableRow. Together with m_newValues it tells
        /// validateRow whether that row was left untouched.
        /// </summary>
        private DataRow m_newRow;
        /// <summary>
        /// Tab-joined ItemArray of m_newRow, taken after defaults were applied. For example, values
        /// 5, "" and DBNull join to "5\t\t", so a row still equal to this string has had nothing
        /// typed into it.
        /// </summary>
        private string m_newValues;

        private void fitGrids()
        {
            // The data source is the DataSet itself with the table name as data member, because
            // Mono's binding source does not follow the data member of a binding source it sits
            // on.
            alarmexpdefineBindingSource.DataSource = valrevioDataSet;
            alarmexpdefineBindingSource.DataMember = valrevioDataSet.alarm_exp_define.TableName;
            // The two arrays are paired by index. A grid added here needs its row check at the
            // same position in rowValidating.
            DataGridView[] grids = { grvTrackerInfo, grvLoginUser, grvAlarmDefine, grvState, grvCalculateDefine };
            DataGridViewCellCancelEventHandler[] rowValidating = { grvTrackerInfo_RowValidating, grvLoginUser_RowValidating, grvAlarmDefine_RowValidating, grvState_RowValidating, grvCalculateDefine_RowValidating };
            for (int i = 0; i < grids.Length; i++)
            {
                DataGridView grid = grids[i];
                m_rowValidating[grid] = rowValidating[i];
                m_currentRow[grid] = -1;
                // Validates only when both the recorded row and the new row are real rows and they
                // differ, so moving between cells of one row checks nothing.
                grid.CurrentCellChanged += delegate
                {
                    int left = m_currentRow[grid];
                    m_currentRow[grid] = grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex;
                    if (left >= 0 && m_currentRow[grid] >= 0 && left != m_currentRow[grid])
                    {
                        // Deferred with BeginInvoke so the check runs after the grid has finished
                        // moving its current cell. The check can save the table or remove a row.
                        BeginInvoke((MethodInvoker)delegate { validateRow(grid, left); });
                    }
                };
                // New rows are added only through addTableRow, called from the Add buttons.
                grid.AllowUserToAddRows = false;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    DataGridViewComboBoxColumn combo = column as DataGridViewComboBoxColumn;
                    if (combo != null)
                    {
                        // The cell's getters fall back to the column's DataSource, ValueMember and
                        // DisplayMember while its own are unset. Lists assigned to the column
                        // later, as in FrmManager_Load, are therefore still used.
                        combo.CellTemplate = new LookupComboBoxCell { DataSource = combo.DataSource, ValueMember = combo.ValueMember, DisplayMember = combo.DisplayMember };
                    }
                }
            }
        }

        /// <summary>Checks (and saves) the row the current cell has left; a row added and left untouched is dropped, as a
        /// grid drops its new row.</summary>
        private void validateRow(DataGridView grid, int row)
        {
            // The row left may be gone by the time the deferred call runs, for example after a
            // delete or a refill.
            if (row >= grid.Rows.Count)
            {
                return;
            }
            DataRowView item = grid.Rows[row].DataBoundItem as DataRowView;
            // Untouched means the same row object, still Added (never saved) and with values equal
            // to the snapshot. Such a row is dropped, not checked, so clicking Add and moving away
            // saves nothing.
            if (item != null && item.Row == m_newRow && m_newRow.RowState == DataRowState.Added && Equals(string.Join("\t", m_newRow.ItemArray), m_newValues))
            {
                // Removing a row that is still Added takes it out of the table entirely; no delete
                // is left pending for Update.
                m_newRow.Table.Rows.Remove(m_newRow);
                return;
            }
            // The column index 0 is a placeholder; the row checks read only RowIndex. Cancel is
            // not read back, because the current cell has already moved.
            m_rowValidating[grid](grid, new DataGridViewCellCancelEventArgs(0, row));
        }

        /// <summary>Adds a row to the grid's table, with the grid's default values, as its last row; the row the current
        /// cell leaves for it is checked (and saved) first, while the new row is not yet in the table.</summary>
        private void addTableRow(DataGridView grid, DataTable table, DataGridViewRowEventHandler defaultValues)
        {
            // Commits a pending cell edit so the row check sees the typed value.
            grid.EndEdit();
            int left = m_currentRow[grid];
            if (left >= 0)
            {
                // Runs synchronously, before the new row exists, so Rows[left] still addresses the
                // row being left.
                validateRow(grid, left);
            }
            m_newRow = table.NewRow();
            table.Rows.Add(m_newRow);
            if (defaultValues != null)
            {
                // The defaults handler is given the grid's last row, which is taken to be the row
                // just added to the table.
                defaultValues(grid, new DataGridViewRowEventArgs(grid.Rows[grid.Rows.Count - 1]));
            }
            // The snapshot is taken after defaults, so default values alone do not count as an
            // edit.
            m_newValues = string.Join("\t", m_newRow.ItemArray);
            m_currentRow[grid] = -1;   // the current cell moves to the new row: the row left was checked here
        }

        /// <summary>A combo box cell that lists its column's items, shows its value as the DisplayMember text and commits
        /// the ValueMember value of the text chosen.</summary>
        private class LookupComboBoxCell : DataGridViewComboBoxCell
        {
            private DataGridViewComboBoxColumn Column
            {
                get { return (DataGridViewComboBoxColumn)OwningColumn; }
            }

            public override object DataSource
            {
                get { return base.DataSource ?? (Column == null ? null : Column.DataSource); }
                set { base.DataSource = value; }
            }

            public override string DisplayMember
            {
                get { return string.IsNullOrEmpty(base.DisplayMember) && Column != null ? Column.DisplayMember : base.DisplayMember; }
                set { base.DisplayMember = value; }
            }

            public override string ValueMember
            {
                get { return string.IsNullOrEmpty(base.ValueMember) && Column != null ? Column.ValueMember : base.ValueMember; }
                set { base.ValueMember = value; }
            }

            private object lookup(object key, bool fromValue)
            {
                // fromValue true maps a stored value to its display text (formatting). fromValue
                // false maps chosen text back to its value (parsing).
                string from = fromValue ? ValueMember : DisplayMember, to = fromValue ? DisplayMember : ValueMember;
                // With no data source, the list is empty and lookup returns null.
                foreach (object item in (IEnumerable)ListBindingHelper.GetList(DataSource) ?? new object[0])
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    // Both sides are compared as strings, so the int 8 in a list matches a stored
                    // 8 of another numeric type. The first matching item wins.
                    if (Convert.ToString(properties[from].GetValue(item)) == Convert.ToString(key))
                    {
                        return properties[to].GetValue(item);
                    }
                }
                return null;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // A value that is not in the list (or DBNull) falls back to the grid's own
                // formatting and is shown as it is.
                return lookup(value, true) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // Text that matches no item's display text is parsed by the base cell as it
                // stands.
                return lookup(formattedValue, false) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}
