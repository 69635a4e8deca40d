using System;
using System.IO;
using HouseClient.HouseManage.HasRentedHouse;
using HouseCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HouseManage.Tests
{
    /// <summary>
    /// Points the user folder at a fresh temporary one, so each test starts with the shipped schema.
    /// </summary>
    public static class TestData
    {
        public static void Reset()
        {
            string dir = Path.Combine(Path.GetTempPath(), "housemanage-tests");
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            CityManager.UserPath = dir;
        }

        public static RentHouseInfo Lease(int houseId, DateTime rent, DateTime maturity)
        {
            RentHouseInfo info = new RentHouseInfo();
            info.HouseId = houseId;
            info.RentTime = rent;
            info.MaturityTime = maturity;
            info.PayCycleOfMonth = 1;
            return info;
        }
    }
}
