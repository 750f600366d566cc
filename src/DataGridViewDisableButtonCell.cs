/*
 * A DataGridView button cell that can be shown as disabled. When Enabled is false, it paints its
 * own background, border, greyed button and grey text instead of the standard button. When Enabled
 * is true, it leaves all painting to the base class.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace GPRS_Utility
{
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell 
    {
        /// <summary>
        /// Set to true in the constructor, so a new cell starts enabled; Paint reads it to choose
        /// the drawing path.
        /// </summary>
        private bool enabledValue;

        public bool Enabled
        {
            get
            {
                return enabledValue;
            }
            set
            {
                enabledValue = value;
            }
        }
        /// <summary>
        /// Enabled has to be copied here because base.Clone copies only the base cell's properties.
        /// The grid builds each new row's cells by cloning the column's template cell, so without
        /// this line a disabled template would produce enabled cells.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell cell =
                (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        public DataGridViewDisableButtonCell()
            : base()
        {
            this.enabledValue = true;
        }

        protected override void Paint(
            Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates elementState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The button cell is disabled, so paint the border,  
            // background, and disabled button for the cell.
            if (!this.enabledValue)
            {
                // Draw the cell background, if specified.
                if ((paintParts & DataGridViewPaintParts.Background) ==
                    DataGridViewPaintParts.Background)
                {
                    // The brush is disposed as soon as the fill is done because it holds a GDI
                    // resource.
                    SolidBrush cellBackground =
                        new SolidBrush(cellStyle.BackColor);
                    graphics.FillRectangle(cellBackground, cellBounds);
                    cellBackground.Dispose();
                }

                // Draw the cell borders, if specified.
                if ((paintParts & DataGridViewPaintParts.Border) ==
                    DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle,
                        advancedBorderStyle);
                }

                // Calculate the area in which to draw the button.
                Rectangle buttonArea = cellBounds;
                // BorderWidths puts the left and top widths in X and Y, and the summed left+right
                // and top+bottom widths in Width and Height. With 1-pixel borders on every side, a
                // 100×20 cell gets its button at X+1, Y+1, sized 98×18.
                Rectangle buttonAdjustment =
                    BorderWidths(advancedBorderStyle);
                buttonArea.X += buttonAdjustment.X;
                buttonArea.Y += buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height;
                buttonArea.Width -= buttonAdjustment.Width;

                // Draw the disabled button.                
                ButtonRenderer.DrawButton(graphics, buttonArea,
                    PushButtonState.Disabled);

                // Draw the disabled button text. 
                if (formattedValue is String)
                {
                    // The text uses the grid's font rather than the cell style's font, and it is
                    // drawn only when the formatted value is a string.
                    TextRenderer.DrawText(graphics,
                        (string)formattedValue,
                        this.DataGridView.Font,
                        buttonArea,
                        SystemColors.GrayText);
                }
            }
            else
            {
                // The button cell is enabled, so let the base class 
                // handle the painting.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
            }
        }
    }
}
