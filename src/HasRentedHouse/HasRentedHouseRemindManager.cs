/*
 * Runs the daily rental reminder check away from the calling thread. Init stores the callback in a
 * static field and starts Do through the delegate's BeginInvoke. Do counts the records that need a
 * payment or lease-end reminder and passes the totals to the callback, which runs on that
 * background thread.
 */
using System;
using System.Collections.Generic;

namespace HouseClient.HouseManage.HasRentedHouse {
    public class HasRentedHouseRemindManager {
        /// <summary>
        /// 已租房信息提醒处理方法
        /// </summary>
        public static HasRentedHouseRemindHandler HasRentedHouseRemindHandler;

        /// <summary>
        /// 后台开启已租房信息计算任务
        /// </summary>
        /// <param name="handler"></param>
        public static void Init(HasRentedHouseRemindHandler handler) {
            HasRentedHouseRemindHandler = handler;

            Action action = new Action(Do);
            action.BeginInvoke(null, null);
        }

        private static void Start() {
        }

        private static void Do() {
            try {

                // Skips the whole check once the stored last reminder date is today.
                if (RentHouseConfig.HasRemindedToday) {
                    return;
                }

                HasRentedHouseRemind remind = new HasRentedHouseRemind();

                List<RentHouseInfo> list = DataAccess.GetRentHouseInfoList();
                foreach (RentHouseInfo info in list) {
                    int days = 0;
                    // The two checks are independent, so one record can add to both counts. The
                    // day counts are not used.
                    if (info.IsTimeToRemindOfCharge(out days)) {
                        remind.ChargeCount++;
                    }

                    if (info.IsTimeToRemindOfMaturity(out days)) {
                        remind.MaturityCount++;
                    }
                }

                // The callback is called only when at least one reminder is due. Any exception,
                // including one thrown by the callback, is logged and not rethrown.
                if (remind.ChargeCount + remind.MaturityCount > 0) {
                    HasRentedHouseRemindHandler(remind);
                    RentHouseConfig.LastRemindTime = DateTime.Now;
                }
            } catch (Exception ex) {
                RemindLogManager.Error(ex.ToString());
            }
        }

        public static void End() {

        }
    }
}
