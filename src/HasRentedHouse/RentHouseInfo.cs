/*
 * Holds one rental record and decides whether it needs a reminder. Create fills a record and its
 * simplified house data from one joined database row. The two IsTimeToRemind methods compare the
 * record's dates with the current local time. Each reports the distance in days through an out
 * parameter, and the reminder task counts the true results. Neither method changes the record.
 */
using System;
using System.Data;

namespace HouseClient.HouseManage.HasRentedHouse {
    /// <summary>
    /// 租房信息
    /// </summary>
    public class RentHouseInfo {
        #region data

        /// <summary>
        /// Id
        /// </summary>
        public int RentHouseInfoId {
            get;
            set;
        }

        /// <summary>
        /// 房屋Id
        /// </summary>
        public int HouseId {
            get;
            set;
        }

        /// <summary>
        /// 租房时间
        /// </summary>
        public DateTime RentTime {
            get;
            set;
        }

        /// <summary>
        /// 到期时间
        /// </summary>
        public DateTime MaturityTime {
            get;
            set;
        }

        /// <summary>
        /// 付款周期（月）
        /// </summary>
        public int PayCycleOfMonth {
            get;
            set;
        }

        /// <summary>
        /// 续费提前量
        /// </summary>
        public int Advance {
            get;
            set;
        }

        /// <summary>
        /// 续费提前类型
        /// </summary>
        public AdvanceType AdvanceType {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks {
            get;
            set;
        }

        /// <summary>
        /// 上次提醒时间
        /// </summary>
        public DateTime LastRemindTime {
            get;
            set;
        }

        /// <summary>
        /// 添加记录日期
        /// </summary>
        public DateTime AddTime {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 简略（非缓存）
        /// </summary>
        public HouseData HouseDataSimple {
            get;
            set;
        }

        /// <summary>
        /// 提醒续费？
        /// </summary>
        /// <param name="dayCount">天数</param>
        /// <returns></returns>
        public bool IsTimeToRemindOfCharge(out int dayCount) {
            // dayCount stays 0 on every false return.
            dayCount = 0;

            // A zero cycle would never move the date forward and a negative one would move it
            // backward, so such records are never reminded.
            if (this.PayCycleOfMonth < 1) {
                return false;
            }

            //计算用户应该支付租金的时间
            int count = 0;
            // Steps forward from the rent start by whole cycles until it reaches the first due
            // date that is not before now. The 1200-step cap ends the loop for very old start
            // dates. Example: with a cycle of 3 and a start 4 months ago, one step lands 1 month
            // ago and a second lands 2 months ahead, which is the next payment date.
            DateTime payTime = this.RentTime;
            while (payTime < DateTime.Now) {
                payTime = payTime.AddMonths(this.PayCycleOfMonth);
                count++;
                if (count > 1200) return false;
            }

            //如果应该支付租金时间已大于到期时间，则取消提醒
            if (payTime > this.MaturityTime) {
                return false;
            }

            // Moves the due date earlier by the renewal lead time. Any other AdvanceType value
            // leaves the date unchanged.
            switch (this.AdvanceType) {
                case AdvanceType.Day:
                    payTime = payTime.AddDays(-1 * this.Advance);
                    break;
                case AdvanceType.Month:
                    payTime = payTime.AddMonths(-1 * this.Advance);
                    break;
            }

            // TimeSpan.Days truncates toward zero, so 7 days and 23 hours counts as 7 and is
            // reminded. A lead time that pushes the date into the past gives zero or a negative
            // count and still returns true. In the example above, a 5-day lead leaves about 55
            // days, so there is no reminder.
            TimeSpan ts = payTime.Subtract(DateTime.Now);
            if (ts.Days <= 7) {
                dayCount = ts.Days;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 提醒到期
        /// </summary>
        /// <param name="dayCount">天数</param>
        /// <returns></returns>
        public bool IsTimeToRemindOfMaturity(out int dayCount) {
            dayCount = 0;

            //如只比较日期
            // Round-tripping through the short date string drops the time of day on both sides, so
            // the difference is in whole days. For example, maturity three days ahead at any hour
            // gives 3. A lease already past maturity gives a negative count, which is also
            // reported as true.
            DateTime maturityDt = DateTime.Parse(this.MaturityTime.ToShortDateString());
            TimeSpan ts = maturityDt.Subtract(DateTime.Parse(DateTime.Now.ToShortDateString()));
            if (ts.Days <= 7) {
                dayCount = ts.Days;
                return true;
            }


            return false;
        }

        /// <summary>
        /// 是否已到期
        /// </summary>
        public bool IsMaturity {
            get {
                return DateTime.Now > this.MaturityTime;
            }
        }

        /// <summary>
        /// New records default to a lead time counted in days.
        /// </summary>
        public RentHouseInfo() {
            //默认按天数提前
            this.AdvanceType = AdvanceType.Day;

            this.AddTime = DateTime.Now;
        }

        public static RentHouseInfo Create(DataRow dr) {
            RentHouseInfo result = new RentHouseInfo();
            // Each int and date field goes through ToString, so a DBNull value becomes an empty
            // string and the conversion throws FormatException. Enum.Parse accepts either the
            // member name or its number.
            result.RentHouseInfoId = Convert.ToInt32(dr["HasRentedHouseId"].ToString());
            result.HouseId = Convert.ToInt32(dr["HouseId"].ToString());
            result.RentTime = Convert.ToDateTime(dr["RentTime"].ToString());
            result.MaturityTime = Convert.ToDateTime(dr["MaturityTime"].ToString());
            result.PayCycleOfMonth = Convert.ToInt32(dr["PayCycleOfMonth"].ToString());
            result.Advance = Convert.ToInt32(dr["Advance"].ToString());
            result.AdvanceType = (AdvanceType)Enum.Parse(typeof(AdvanceType), dr["AdvanceType"].ToString());
            result.Remarks = dr["Remarks"].ToString();

            result.HouseDataSimple = HouseData.Create(dr);

            return result;
        }
    }
}
