/*
 * The folder of the user's own files: settings, the database and logs.
 */
using System;
using System.IO;

namespace HouseCommon
{
    public class CityManager
    {
        private static string userPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "HouseManage");

        /// <summary>
        /// 用户目录，取用时建好
        /// </summary>
        public static string UserPath
        {
            get
            {
                Directory.CreateDirectory(userPath);
                return userPath;
            }
            set { userPath = value; }
        }
    }
}
