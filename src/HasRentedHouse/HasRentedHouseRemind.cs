namespace HouseClient.HouseManage.HasRentedHouse {
    /// <summary>
    /// 已租房信息提醒
    /// </summary>
    public class HasRentedHouseRemind {
        /// <summary>
        /// 续费提醒数量
        /// </summary>
        public int ChargeCount = 0;

        /// <summary>
        /// 到期提醒数量
        /// </summary>
        public int MaturityCount = 0;
    }
}
