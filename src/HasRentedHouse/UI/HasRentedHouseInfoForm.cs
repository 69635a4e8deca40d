/*
 * Adds a lease for a house (id 0) or edits the stored lease with that id, and saves it through
 * DataAccess, closing with OK.
 */
using System;
using System.Windows.Forms;
using HouseClient.UI.Controls;

namespace HouseClient.HouseManage.HasRentedHouse.UI
{
    public class HasRentedHouseInfoForm : BaseForm
    {
        private readonly RentHouseInfo info;
        private readonly DateTimePicker time_RentTime = new DateTimePicker();
        private readonly DateTimePicker time_MaturityTime = new DateTimePicker();
        private readonly NumericUpDown num_PayCycleOfMonth = new NumericUpDown();
        private readonly NumericUpDown num_Advance = new NumericUpDown();
        private readonly ComboBox cb_AdvanceType = new ComboBox();
        private readonly TextBox tb_Remarks = new TextBox();

        public HasRentedHouseInfoForm(HouseData house, int id)
        {
            info = id == 0 ? new RentHouseInfo() : DataAccess.GetRentHouseInfo(id);
            if (id == 0)
            {
                info.HouseId = house.DbId;
                info.RentTime = DateTime.Today;
                info.MaturityTime = DateTime.Today.AddYears(1);
                info.PayCycleOfMonth = 1;
            }

            this.Text = (id == 0 ? "添加已出租房源 - " : "修改已出租房源 - ") + house.Title;
            this.Size = new System.Drawing.Size(360, 300);
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.ColumnCount = 2;
            num_PayCycleOfMonth.Minimum = 1;
            num_PayCycleOfMonth.Maximum = 120;
            num_Advance.Maximum = 365;
            cb_AdvanceType.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_AdvanceType.Items.AddRange(new object[] { "天", "月" });
            tb_Remarks.Multiline = true;
            tb_Remarks.Height = 60;
            time_RentTime.Name = "time_RentTime";
            time_MaturityTime.Name = "time_MaturityTime";
            num_PayCycleOfMonth.Name = "num_PayCycleOfMonth";
            num_Advance.Name = "num_Advance";
            cb_AdvanceType.Name = "cb_AdvanceType";
            tb_Remarks.Name = "tb_Remarks";
            AddRow(panel, "出租时间：", time_RentTime);
            AddRow(panel, "到期时间：", time_MaturityTime);
            AddRow(panel, "支付周期(月)：", num_PayCycleOfMonth);
            AddRow(panel, "提前付款：", num_Advance);
            AddRow(panel, "提前类型：", cb_AdvanceType);
            AddRow(panel, "备注：", tb_Remarks);
            Button butSave = new Button();
            butSave.Name = "but_Save";
            butSave.Text = "保存";
            butSave.Click += but_Save_Click;
            panel.Controls.Add(butSave, 1, panel.RowCount);
            this.Controls.Add(panel);

            time_RentTime.Value = info.RentTime;
            time_MaturityTime.Value = info.MaturityTime;
            num_PayCycleOfMonth.Value = Math.Max(1, info.PayCycleOfMonth);
            num_Advance.Value = info.Advance;
            cb_AdvanceType.SelectedIndex = (int)info.AdvanceType;
            tb_Remarks.Text = info.Remarks;
        }

        private static void AddRow(TableLayoutPanel panel, string caption, Control control)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            control.Width = 200;
            panel.Controls.Add(label, 0, panel.RowCount);
            panel.Controls.Add(control, 1, panel.RowCount);
            panel.RowCount++;
        }

        private void but_Save_Click(object sender, EventArgs e)
        {
            info.RentTime = time_RentTime.Value.Date;
            info.MaturityTime = time_MaturityTime.Value.Date;
            info.PayCycleOfMonth = (int)num_PayCycleOfMonth.Value;
            info.Advance = (int)num_Advance.Value;
            info.AdvanceType = (AdvanceType)cb_AdvanceType.SelectedIndex;
            info.Remarks = tb_Remarks.Text;
            if (info.RentHouseInfoId == 0)
            {
                DataAccess.AddRentHouseInfo(info);
            }
            else
            {
                DataAccess.UpdateRentHouseInfo(info);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
