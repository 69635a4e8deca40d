/*
 * Keeps the date of the user's last rental reminder in an XML file in the user's folder. The
 * reminder task reads it to tell whether it has already run today. The static constructor loads
 * the file the first time the class is used, or creates the file when it is missing. Save writes
 * what ToXml builds, and Parse reads back its single lastremindtime element.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using HouseCommon;
using System.IO;

namespace HouseClient.HouseManage.HasRentedHouse {
    /// <summary>
    /// 租房信息配置
    /// </summary>
    public class RentHouseConfig {

        /// <summary>
        /// 租房信息配置文件
        /// </summary>
        public static string UserRentHouseConfigFile {
            get {
                return Path.Combine(CityManager.UserPath, "renthouseconfig.xml");
            }
        }

        private static DateTime _lastRemindTime;
        /// <summary>
        /// 上次租房信息提醒时间
        /// </summary>
        public static DateTime LastRemindTime {
            get {
                return _lastRemindTime;
            }
            set {
                _lastRemindTime = value;
                Save();
            }
        }

        /// <summary>
        /// 今天开始是否已提醒过
        /// </summary>
        public static bool HasRemindedToday {
            get {
                // Compares only the local calendar day, so any two times on the same day count as
                // equal whatever the hour.
                return _lastRemindTime.ToShortDateString() == DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// 到期前提醒天数
        /// </summary>
        public static List<int> RemindOfMaturityAdvanceDays = new List<int> { 1, 3, 5, 7 };

        /// <summary>
        /// Runs once, before the first member access. A missing file is seeded with yesterday, so
        /// HasRemindedToday starts false. A file without the expected element throws here, and
        /// after that the class cannot be used.
        /// </summary>
        static RentHouseConfig() {
            if (!File.Exists(UserRentHouseConfigFile)) {
                _lastRemindTime = DateTime.Now.AddDays(-1);
                Save();
            } else {
                Parse();
            }
        }

        private static void Parse() {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(UserRentHouseConfigFile);

            XmlNode lastRemindTimeNode = xmlDoc.SelectSingleNode("xml/lastremindtime");
            // Parses with the current culture, which is the culture ToXml used to write the value.
            _lastRemindTime = DateTime.Parse(lastRemindTimeNode.Attributes["value"].Value);
        }

        private static void Save() {
            string xml = ToXml();
            // FileMode.Create replaces any existing file, so each save rewrites the whole
            // document.
            using (FileStream fs = new FileStream(UserRentHouseConfigFile, FileMode.Create)) {
                using (StreamWriter sw = new StreamWriter(fs)) {
                    sw.Write(xml);
                    sw.Flush();
                    sw.Close();
                    fs.Close();
                }
            }
        }

        #region xml序列化

        public static string ToXml() {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("<xml>");

            sb.AppendFormat("    <lastremindtime value=\"{0}\" />", _lastRemindTime);

            sb.AppendFormat("</xml>");

            return sb.ToString();
        }

        #endregion
    }
}
