using System;
using System.IO;
using System.Threading;
using HouseClient.HouseManage.HasRentedHouse;
using Xunit;

namespace HouseManage.Tests
{
    public class ReminderTests
    {
        private static RentHouseInfo Lease(DateTime rent, DateTime maturity, int cycle, int advance, AdvanceType type)
        {
            RentHouseInfo info = TestData.Lease(1, rent, maturity);
            info.PayCycleOfMonth = cycle;
            info.Advance = advance;
            info.AdvanceType = type;
            return info;
        }

        [Fact]
        public void ChargeIsRemindedWithinAWeekOfTheNextPayment()
        {
            int days;
            DateTime now = DateTime.Now;
            Assert.True(Lease(now.AddMonths(-1).AddDays(3), now.AddYears(1), 1, 0, AdvanceType.Day).IsTimeToRemindOfCharge(out days));
            Assert.InRange(days, 2, 3);
            Assert.False(Lease(now.AddMonths(-1).AddDays(20), now.AddYears(1), 1, 0, AdvanceType.Day).IsTimeToRemindOfCharge(out days));
            Assert.True(Lease(now.AddMonths(-1).AddDays(20), now.AddYears(1), 1, 15, AdvanceType.Day).IsTimeToRemindOfCharge(out days));
            Assert.True(Lease(now.AddMonths(-2).AddDays(5), now.AddYears(1), 3, 1, AdvanceType.Month).IsTimeToRemindOfCharge(out days));
            Assert.False(Lease(now.AddMonths(-1).AddDays(3), now.AddDays(1), 1, 0, AdvanceType.Day).IsTimeToRemindOfCharge(out days));
            Assert.False(Lease(now.AddMonths(-1).AddDays(3), now.AddYears(1), 0, 0, AdvanceType.Day).IsTimeToRemindOfCharge(out days));
        }

        [Fact]
        public void MaturityIsRemindedWithinAWeekAndAfterIt()
        {
            int days;
            Assert.True(Lease(DateTime.Now.AddYears(-1), DateTime.Today.AddDays(3).AddHours(20), 1, 0, AdvanceType.Day).IsTimeToRemindOfMaturity(out days));
            Assert.Equal(3, days);
            Assert.True(Lease(DateTime.Now.AddYears(-1), DateTime.Today.AddDays(-2), 1, 0, AdvanceType.Day).IsTimeToRemindOfMaturity(out days));
            Assert.Equal(-2, days);
            Assert.False(Lease(DateTime.Now.AddYears(-1), DateTime.Today.AddDays(8), 1, 0, AdvanceType.Day).IsTimeToRemindOfMaturity(out days));
        }

        [Fact]
        public void BackgroundCheckHandsOnTheCountsOnceADay()
        {
            TestData.Reset();
            DataAccess.AddRentHouseInfo(TestData.Lease(1, DateTime.Today.AddMonths(-1).AddDays(2), DateTime.Today.AddDays(5)));
            DataAccess.AddRentHouseInfo(TestData.Lease(2, DateTime.Today, DateTime.Today.AddYears(1)));
            HasRentedHouseRemind got = null;
            ManualResetEvent done = new ManualResetEvent(false);
            HasRentedHouseRemindManager.Init(delegate(HasRentedHouseRemind remind) { got = remind; done.Set(); });
            Assert.True(done.WaitOne(10000));
            Assert.Equal(1, got.ChargeCount);
            Assert.Equal(1, got.MaturityCount);
            // The time is stored after the callback returns, so the saved file is awaited.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(RentHouseConfig.UserRentHouseConfigFile)
                && File.ReadAllText(RentHouseConfig.UserRentHouseConfigFile).Contains(DateTime.Today.ToShortDateString()), 10000));
            Assert.True(RentHouseConfig.HasRemindedToday);
        }
    }
}
