/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread with the
 * rented-house list window, and returns when that window closes.
 */
using System;
using System.Windows.Forms;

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
            Application.Run(new HasRentedHouseListForm());
        }
    }
}
