/*
 * Logs reminder errors through one LogHelper built once by the static constructor; each overload
 * ends in the three-argument Error, with null for any missing part.
 */
using System;

namespace HouseClient.HouseManage
{
    /// <summary>
    /// 提醒处理日志（抄表、报修、租房）
    /// </summary>
    public class RemindLogManager : LogManager
    {
        private static LogHelper _remindLog = null;

        static RemindLogManager()
        {
            _remindLog = new LogHelper("housemanage_");
        }

        public static void Error(string tag, Exception ex)
        {
            RemindLogManager.Error(tag, ex, null);
        }

        public static void Error(string msg)
        {
            // This binds to Error(string, Exception), so msg is passed on as the tag, with a null
            // exception and a null message.
            RemindLogManager.Error(msg, null);
        }

        public static void Error(string tag, Exception ex, string msg)
        {
            _remindLog.Error(tag, ex, msg);
        }
    }
}
