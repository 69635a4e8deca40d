using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
