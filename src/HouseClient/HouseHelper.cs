using System.Reflection;
using System.Windows.Forms;

namespace HouseClient
{
    public class HouseHelper
    {
        /// <summary>
        /// 开关控件的双缓冲（该属性不公开）
        /// </summary>
        public static void SetDoubleBuffered(Control control, bool value)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, value, null);
        }
    }
}
