namespace HouseClient.HouseManage.HasRentedHouse {
    /// <summary>
    /// 已租房信息提醒处理方法
    /// </summary>
    public delegate void HasRentedHouseRemindHandler(HasRentedHouseRemind remind);
}
