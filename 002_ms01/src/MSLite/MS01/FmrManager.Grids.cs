using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace VALREVIO.Forms
{
    /// <summary>
    /// The settings window's grids as Mono's DataGridView can run them. Bound to a list, Mono's grid takes its own new row
    /// for a second new item whenever its current cell moves on (and again after each edit), its Rows.Remove leaves the
    /// item in the list, a combo box column shows a value as it is and commits the text chosen rather than the value behind
    /// it, RowValidating is never raised and the current cell is never dirty. So the grids show no new row of their own
    /// (Add puts a row into the grid's table), Delete removes the row's item from the binding source, the combo box cells
    /// look their values up in the column's list, a row left is validated once the current cell is in another row, and a
    /// cell is checked when its edit is committed (Mono raises CellValidating only then).
    /// </summary>
    public partial class FrmManager
    {
        private void fitGrids()
        {
            DataGridView[] grids = { grvTrackerInfo, grvLoginUser, grvAlarmDefine, grvState, grvCalculateDefine };
            DataGridViewCellCancelEventHandler[] rowValidating = { grvTrackerInfo_RowValidating, grvLoginUser_RowValidating, grvAlarmDefine_RowValidating, grvState_RowValidating, grvCalculateDefine_RowValidating };
            for (int i = 0; i < grids.Length; i++)
            {
                DataGridView grid = grids[i];
                DataGridViewCellCancelEventHandler validating = rowValidating[i];
                int row = -1;
                grid.CurrentCellChanged += delegate
                {
                    int left = row;
                    row = grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex;
                    if (left >= 0 && left != row)
                    {
                        BeginInvoke((MethodInvoker)delegate
                        {
                            if (left < grid.Rows.Count) validating(grid, new DataGridViewCellCancelEventArgs(0, left));
                        });
                    }
                };
                grid.AllowUserToAddRows = false;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    DataGridViewComboBoxColumn combo = column as DataGridViewComboBoxColumn;
                    if (combo != null)
                    {
                        combo.CellTemplate = new LookupComboBoxCell { DataSource = combo.DataSource, ValueMember = combo.ValueMember, DisplayMember = combo.DisplayMember };
                    }
                }
            }
        }

        /// <summary>Adds a row to the grid's table, with the grid's default values, as its last row.</summary>
        private void addTableRow(DataGridView grid, DataGridViewRowEventHandler defaultValues)
        {
            DataTable table = ((DataView)((BindingSource)grid.DataSource).List).Table;
            table.Rows.Add(table.NewRow());
            if (defaultValues != null)
            {
                defaultValues(grid, new DataGridViewRowEventArgs(grid.Rows[grid.Rows.Count - 1]));
            }
        }

        /// <summary>A combo box cell that shows its value as the column's DisplayMember text and commits the ValueMember value of the text chosen.</summary>
        private class LookupComboBoxCell : DataGridViewComboBoxCell
        {
            private object lookup(object key, string from, string to)
            {
                foreach (object item in (IEnumerable)ListBindingHelper.GetList(((DataGridViewComboBoxColumn)OwningColumn).DataSource) ?? new object[0])
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    if (Convert.ToString(properties[from].GetValue(item)) == Convert.ToString(key))
                    {
                        return properties[to].GetValue(item);
                    }
                }
                return null;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return lookup(value, ValueMember, DisplayMember) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return lookup(formattedValue, DisplayMember, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}
