/*
 * Highlights the DataGridView row under the mouse in white on green and restores its earlier
 * colours when the mouse leaves, keeping the saved pair in static fields shared by every grid.
 */
using System.Windows.Forms;
using System.Drawing;

using HouseClient.UI.HouseManage;


namespace HouseClient.HouseManage.HasRentedHouse.UI
{
    /// <summary>
    /// 界面公共函数
    /// </summary>
    public class UICommon
    {
        /// <summary>
        /// Only one pair is kept, so Enter and Leave must alternate; a second Enter before a Leave
        /// overwrites the colours saved for the first row.
        /// </summary>
        private static Color TempBackColor = Color.Empty;
        private static Color TempForeColor = Color.Empty;

        /// <summary>
        /// 鼠标进入行
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="rowIndex"></param>
        public static void CellMouseEnter(DataGridView dgv, int rowIndex)
        {
            // A negative index is the header row, which keeps its own style.
            if (rowIndex < 0)
            {
                return;
            }
            TempBackColor = dgv.Rows[rowIndex].DefaultCellStyle.BackColor;
            TempForeColor = dgv.Rows[rowIndex].DefaultCellStyle.ForeColor;

            dgv.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Green;
            dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.White;
        }

        /// <summary>
        /// 鼠标从行上离开
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="rowIndex"></param>
        public static void CellMouseLeave(DataGridView dgv, int rowIndex)
        {
            if (rowIndex < 0)
            {
                return;
            }
            // Puts back whatever the last CellMouseEnter saved, whichever row that was.
            dgv.Rows[rowIndex].DefaultCellStyle.BackColor = TempBackColor;
            dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = TempForeColor;
        }
    }
}
