 
/*
 * Grid cell that draws its value as a horizontal bar in a colour chosen at construction, green by
 * default, with a centred percentage label. Painting goes background, border, bar, then text, and
 * each layer is drawn over the one before.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Platform.Components
{
    public class DataGridViewProgressBarCell : DataGridViewCell
    {
        //--进度条的颜色 -- 
        protected Color ProgressBarColor = System.Drawing.Color.Green;

        public DataGridViewProgressBarCell()
        {
        }

        public DataGridViewProgressBarCell(Color progressBarColor)
        {
            this.ProgressBarColor = progressBarColor;
        }

        //-- 绘制单元格 -- 
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            //-- 绘制单元格背景 -- 
            using (SolidBrush backColorBrush = new SolidBrush(cellStyle.BackColor))
            {
                graphics.FillRectangle(backColorBrush, cellBounds);
            }
            //-- 绘制单元格边框 -- 
            base.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            //-- 绘制进度条 -- 
            using (SolidBrush progressBarBrush = new SolidBrush(ProgressBarColor))
            {
                // A missing value counts as 0; otherwise it is unboxed to int, so the cell expects
                // an int value on the 0 to 100 scale.
                int intValue = (value == null || value is System.DBNull) ? 0 : (int)value;
                // Scales the value to a fraction: 40 gives 0.4, so in a cell 200 px wide the bar
                // is 80 px wide.
                float percent = (float)intValue / 100.0F;
                // The bar starts one pixel below the top of the cell and is three pixels shorter
                // than it, so the cell edges stay visible.
                graphics.FillRectangle(progressBarBrush, cellBounds.X, cellBounds.Y + 1, cellBounds.Width * percent,
                                       cellBounds.Height - 3);

                string s = string.Format("{0}%", intValue);

                SizeF strSize = graphics.MeasureString(s, cellStyle.Font);

                // Centres the measured label in the cell; a "40%" label 30 px wide in a 200 px
                // cell starts 85 px from the left edge.
                float x = cellBounds.X + (cellBounds.Width - strSize.Width) / 2;
                float y = cellBounds.Y + (cellBounds.Height - strSize.Height) / 2;

                //-- 写进度值百分比 -- 
                graphics.DrawString(s, cellStyle.Font, new SolidBrush(cellStyle.ForeColor), x, y);
            }
        }   
    }
}
