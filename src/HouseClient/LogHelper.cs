/*
 * Appends error lines to a daily log file in the user's log folder, one file a prefix and day.
 */
using System;
using System.IO;
using HouseCommon;

namespace HouseClient
{
    /// <summary>
    /// 日志管理基类
    /// </summary>
    public class LogManager
    {
    }

    /// <summary>
    /// 日志文件
    /// </summary>
    public class LogHelper
    {
        private readonly string prefix;
        private readonly object writeLock = new object();

        public LogHelper(string prefix)
        {
            this.prefix = prefix;
        }

        public string LogFile
        {
            get
            {
                string dir = Path.Combine(CityManager.UserPath, "log");
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, prefix + DateTime.Now.ToString("yyyyMMdd") + ".log");
            }
        }

        public void Error(string tag, Exception ex, string msg)
        {
            lock (writeLock)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ERROR " + tag
                    + (msg == null ? "" : " " + msg) + (ex == null ? "" : Environment.NewLine + ex) + Environment.NewLine);
            }
        }
    }
}
