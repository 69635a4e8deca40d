using System.Drawing;
using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 表格，没有行时在中间画出 BgImage
    /// </summary>
    public class DevDataGridView : DataGridView
    {
        public Image BgImage { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BgImage != null && Rows.Count == 0)
            {
                e.Graphics.DrawImage(BgImage, (Width - BgImage.Width) / 2, (Height - BgImage.Height) / 2, BgImage.Width, BgImage.Height);
            }
        }
    }
}
