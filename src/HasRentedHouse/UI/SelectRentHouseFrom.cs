/*
 * Lists the houses of HouseList; OK, or a double-click on a row, closes with that house in
 * SelectHouseData.
 */
using System;
using System.Windows.Forms;
using HouseClient.UI.Controls;

namespace HouseClient.HouseManage.HasRentedHouse.UI
{
    public class SelectRentHouseFrom : BaseForm
    {
        private readonly DataGridView dgv = new DataGridView();

        /// <summary>
        /// 选中的房源
        /// </summary>
        public HouseData SelectHouseData { get; private set; }

        public SelectRentHouseFrom()
        {
            this.Text = "选择已出租房源";
            this.Size = new System.Drawing.Size(640, 400);
            dgv.Name = "dgv";
            dgv.Dock = DockStyle.Fill;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.Columns.Add("dgv_Title", "标题");
            dgv.Columns.Add("dgv_AreaName", "小区");
            dgv.Columns.Add("dgv_HouseType", "房型");
            dgv.Columns.Add("dgv_Address", "地址");
            foreach (HouseData house in HouseDbHelper.GetHouseDataList(0))
            {
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add(house.Title, house.AreaName, house.HouseType.ToString(), house.Address)];
                row.Tag = house;
            }
            dgv.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex > -1)
                {
                    Select(dgv.Rows[e.RowIndex]);
                }
            };
            Button butOk = new Button();
            butOk.Name = "but_Ok";
            butOk.Text = "确定";
            butOk.Dock = DockStyle.Bottom;
            butOk.Click += delegate
            {
                if (dgv.CurrentRow != null)
                {
                    Select(dgv.CurrentRow);
                }
            };
            this.Controls.Add(dgv);
            this.Controls.Add(butOk);
        }

        private void Select(DataGridViewRow row)
        {
            SelectHouseData = row.Tag as HouseData;
            this.DialogResult = DialogResult.OK;
        }
    }
}
