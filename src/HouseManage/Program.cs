/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread with the
 * rented-house list window, and returns when that window closes. Once the window shows, the
 * reminder check starts in the background and its counts are shown over the window.
 */
using System;
using System.Windows.Forms;

using HouseClient.HouseManage.HasRentedHouse;
using HouseClient.HouseManage.HasRentedHouse.UI;

namespace HouseManage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            HasRentedHouseListForm form = new HasRentedHouseListForm();
            form.Shown += delegate
            {
                HasRentedHouseRemindManager.Init(delegate(HasRentedHouseRemind remind)
                {
                    form.BeginInvoke(new MethodInvoker(delegate
                    {
                        MessageBox.Show(form, "需要续费：" + remind.ChargeCount + " 套\r\n即将到期：" + remind.MaturityCount + " 套", "已租房提醒");
                    }));
                });
            };
            Application.Run(form);
        }
    }
}
