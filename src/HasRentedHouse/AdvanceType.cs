namespace HouseClient.HouseManage.HasRentedHouse {
    /// <summary>
    /// 续费提前类型
    /// </summary>
    public enum AdvanceType {
        Day = 0,
        Month = 1
    }
}
