using System;
using System.Collections.Generic;
using HouseClient;
using HouseClient.HouseManage;
using HouseClient.HouseManage.HasRentedHouse;
using Xunit;

namespace HouseManage.Tests
{
    public class DataAccessTests
    {
        public DataAccessTests()
        {
            TestData.Reset();
        }

        [Fact]
        public void LeaseIsAddedFoundUpdatedAndDeleted()
        {
            RentHouseInfo info = TestData.Lease(2, DateTime.Today, DateTime.Today.AddYears(1));
            info.AdvanceType = AdvanceType.Month;
            DataAccess.AddRentHouseInfo(info);
            DataAccess.AddRentHouseInfo(TestData.Lease(1, DateTime.Today, DateTime.Today.AddYears(1)));

            GetRentHouseInfoListSearchArgs args = new GetRentHouseInfoListSearchArgs();
            args.PageIndex = 1;
            args.Key = "示例花园";
            List<RentHouseInfo> list = DataAccess.GetRentHouseInfoList(ref args);
            Assert.Equal(1, args.TotalCount);
            RentHouseInfo stored = Assert.Single(list);
            Assert.Equal("示例房源二", stored.HouseDataSimple.Title);
            Assert.Equal(AdvanceType.Month, stored.AdvanceType);

            stored.Remarks = "已续租";
            DataAccess.UpdateRentHouseInfo(stored);
            Assert.Equal("已续租", DataAccess.GetRentHouseInfo(stored.RentHouseInfoId).Remarks);

            DataAccess.DeleteRentHouseInfo(stored.RentHouseInfoId);
            Assert.Null(DataAccess.GetRentHouseInfo(stored.RentHouseInfoId));
            Assert.Single(DataAccess.GetRentHouseInfoList());
        }

        [Fact]
        public void SearchFiltersByDateAndPages()
        {
            for (int i = 0; i < 31; i++)
            {
                DataAccess.AddRentHouseInfo(TestData.Lease(1, DateTime.Today.AddDays(-i), DateTime.Today.AddYears(1)));
            }
            GetRentHouseInfoListSearchArgs args = new GetRentHouseInfoListSearchArgs();
            args.PageIndex = 2;
            Assert.Single(DataAccess.GetRentHouseInfoList(ref args));
            Assert.Equal(2, args.TotalPage);

            args.PageIndex = 1;
            args.RentTimeStart = DateTime.Today.AddDays(-4);
            Assert.Equal(5, DataAccess.GetRentHouseInfoList(ref args).Count);
            args.RentTimeEnd = args.RentTimeStart;
            Assert.Single(DataAccess.GetRentHouseInfoList(ref args));
            args.MaturityTimeEnd = DateTime.Today.AddYears(1);
            Assert.Single(DataAccess.GetRentHouseInfoList(ref args));
        }

        [Fact]
        public void DeleteOldRemovesOnlyExpiredLeases()
        {
            DataAccess.AddRentHouseInfo(TestData.Lease(1, DateTime.Today.AddYears(-1), DateTime.Today.AddDays(-1)));
            DataAccess.AddRentHouseInfo(TestData.Lease(2, DateTime.Today, DateTime.Today.AddDays(10)));
            DataAccess.DeleteOldRentHouseInfo();
            Assert.Equal(2, Assert.Single(DataAccess.GetRentHouseInfoList()).HouseId);
        }

        [Fact]
        public void HouseIsReadFromTheHouseList()
        {
            HouseData house = HouseDbHelper.GetHouseData(1);
            Assert.Equal("示例房源一", house.Title);
            Assert.Equal("2室1厅1卫", house.HouseType.ToString());
            Assert.Equal(80f, house.BuildArea);
            Assert.Null(HouseDbHelper.GetHouseData(99));
        }

        [Fact]
        public void ErrorIsWrittenToTheLogFile()
        {
            RemindLogManager.Error("提醒失败");
            Assert.Contains("提醒失败", System.IO.File.ReadAllText(new LogHelper("housemanage_").LogFile));
        }
    }
}
