using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace VALREVIO.Forms
{
    /// <summary>
    /// The device grid's button columns: a button that can be disabled (resend a command: enabled when it failed),
    /// and the alarm button (the caution image while the device has an emergency alarm; clicking it clears the alarm).
    /// </summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        /// <summary>
        /// The grid creates cells for new rows from this template.
        /// </summary>
        public DataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabled = true;

        /// <summary>
        /// False paints a greyed button (this class) or an empty cell
        /// (DataGridViewImageButtonCell). It only changes painting.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// The grid clones the template for each new row, and base.Clone does not know this field.
        /// Without this copy, clones would carry only the constructor's default.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // Disabled: background and border first, then a disabled-style button inset by 2 px on
            // each side, with the text drawn in grey.
            paintEmpty(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            Rectangle button = Rectangle.Inflate(cellBounds, -2, -2);
            ButtonRenderer.DrawButton(graphics, button, PushButtonState.Disabled);
            TextRenderer.DrawText(graphics, formattedValue as string, cellStyle.Font, button, SystemColors.GrayText);
        }

        /// <summary>The cell's background and border only.</summary>
        protected void paintEmpty(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            using (SolidBrush back = new SolidBrush(cellStyle.BackColor))
            {
                graphics.FillRectangle(back, cellBounds);
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }
    }

    public class DataGridViewImageButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewImageButtonColumn()
        {
            this.CellTemplate = new DataGridViewImageButtonCell();
        }
    }

    public class DataGridViewImageButtonCell : DataGridViewDisableButtonCell
    {
        /// <summary>
        /// Starts blank, with no button at all, until Enabled is set.
        /// </summary>
        public DataGridViewImageButtonCell()
        {
            this.Enabled = false;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!Enabled)
            {
                // Disabled means an empty cell, not a grey button.
                paintEmpty(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                return;
            }
            // This goes to DataGridViewDisableButtonCell.Paint, which paints a normal button
            // because Enabled is true here. The caution image is then drawn over it, inset 3 px.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            graphics.DrawImage(VALREVIO.Properties.Resources.caution, Rectangle.Inflate(cellBounds, -3, -3));
        }
    }
}
