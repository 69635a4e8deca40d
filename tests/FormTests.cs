using System;
using System.Linq;
using System.Windows.Forms;
using HouseClient;
using HouseClient.HouseManage.HasRentedHouse;
using HouseClient.HouseManage.HasRentedHouse.UI;
using HouseClient.UI.Controls;
using Xunit;

namespace HouseManage.Tests
{
    public class FormTests
    {
        public FormTests()
        {
            TestData.Reset();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static DataGridView Grid(HasRentedHouseListForm form)
        {
            return Find<DataGridView>(form.MainPanel, "dgv");
        }

        [Fact]
        public void ListPagesFiltersAndMarksReminders()
        {
            DataAccess.AddRentHouseInfo(TestData.Lease(2, DateTime.Today.AddYears(-1), DateTime.Today.AddDays(3)));
            for (int i = 0; i < 30; i++)
            {
                DataAccess.AddRentHouseInfo(TestData.Lease(1, DateTime.Today, DateTime.Today.AddYears(1)));
            }
            using (HasRentedHouseListForm form = new HasRentedHouseListForm())
            {
                form.Show();
                DataGridView dgv = Grid(form);
                Assert.Equal(30, dgv.Rows.Count);
                Assert.False(dgv.Columns.Contains("dgv_Msg"));

                Pager pager = Find<Pager>(form.MainPanel, "pgRent");
                pager.Controls[0].Controls.OfType<Button>().Last().PerformClick();
                DataGridViewRow row = Assert.Single(dgv.Rows.Cast<DataGridViewRow>());
                Assert.Equal("距到期还有3天", row.Cells["dgv_Msg"].Value.ToString().Trim());
                Assert.NotNull(row.Cells["dgv_Delete"].Value);

                pager.PageIndex = 1;
                Find<Button>(form.MainPanel, "but_Maturity").PerformClick();
                Assert.Equal("示例房源二", Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Cells["dgv_Title"].Value);

                form.MainPanel.Controls.OfType<DevAgeDateTime>().ElementAt(2).Value = DateTime.Today.AddMonths(1);
                Assert.Equal(30, dgv.Rows.Count);

                Find<TextBox>(form.MainPanel, "tb_Key").Text = "示例花园";
                Assert.Equal(0, dgv.Rows.Count);
            }
        }

        [Fact]
        public void RowIsHighlightedUnderTheMouse()
        {
            DataAccess.AddRentHouseInfo(TestData.Lease(1, DateTime.Today, DateTime.Today.AddYears(1)));
            using (HasRentedHouseListForm form = new HasRentedHouseListForm())
            {
                DataGridView dgv = Grid(form);
                DataGridViewCellStyle style = dgv.Rows[0].DefaultCellStyle;
                dgv.GetType().BaseType.GetMethod("OnCellMouseEnter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal(System.Drawing.Color.Green, dgv.Rows[0].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void InfoFormAddsAndEditsALease()
        {
            HouseData house = HouseDbHelper.GetHouseData(1);
            using (HasRentedHouseInfoForm form = new HasRentedHouseInfoForm(house, 0))
            {
                form.Show();
                Find<TextBox>(form, "tb_Remarks").Text = "押一付三";
                Find<NumericUpDown>(form, "num_PayCycleOfMonth").Value = 3;
                Find<Button>(form, "but_Save").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            RentHouseInfo stored = Assert.Single(DataAccess.GetRentHouseInfoList());
            Assert.Equal(1, stored.HouseId);
            Assert.Equal(3, stored.PayCycleOfMonth);

            using (HasRentedHouseInfoForm form = new HasRentedHouseInfoForm(house, stored.RentHouseInfoId))
            {
                form.Show();
                Assert.Equal("押一付三", Find<TextBox>(form, "tb_Remarks").Text);
                Find<TextBox>(form, "tb_Remarks").Text = "已续租";
                Find<Button>(form, "but_Save").PerformClick();
            }
            Assert.Equal("已续租", Assert.Single(DataAccess.GetRentHouseInfoList()).Remarks);
        }

        [Fact]
        public void SelectFormListsTheHouses()
        {
            using (SelectRentHouseFrom form = new SelectRentHouseFrom())
            {
                form.Show();
                Find<DataGridView>(form, "dgv").CurrentCell = Find<DataGridView>(form, "dgv").Rows[1].Cells[0];
                Find<Button>(form, "but_Ok").PerformClick();
                Assert.Equal("示例房源二", form.SelectHouseData.Title);
            }
        }
    }
}
