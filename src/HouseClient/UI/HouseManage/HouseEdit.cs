/*
 * Shows the fields of one house, editable until SetReadonly.
 */
using System.Windows.Forms;
using HouseClient.UI.Controls;

namespace HouseClient.UI.HouseManage
{
    public class HouseEdit : BaseForm
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();

        public HouseEdit()
        {
            this.Size = new System.Drawing.Size(420, 560);
            panel.Dock = DockStyle.Fill;
            panel.ColumnCount = 2;
            panel.AutoScroll = true;
            this.Controls.Add(panel);
        }

        public void BindHouseData(HouseData house)
        {
            panel.Controls.Clear();
            panel.RowCount = 0;
            AddRow("标题", house.Title);
            AddRow("小区", house.AreaName);
            AddRow("楼盘", house.CommName);
            AddRow("编号", house.UserDefineCode);
            AddRow("物业名称", house.Wymc);
            AddRow("房型", house.HouseType.ToString());
            AddRow("阳台/厨房", house.HouseType.BalconyCount + "/" + house.HouseType.CookroomCount);
            AddRow("楼层", house.HouseFloor.ProFloor + "/" + house.HouseFloor.FloorNum);
            AddRow("朝向", house.HouseOri);
            AddRow("价格", house.Price.ToString());
            AddRow("建筑面积", house.BuildArea.ToString());
            AddRow("使用面积", house.UseArea.ToString());
            AddRow("房龄", house.HouseAge.ToString());
            AddRow("装修", house.FitmentType);
            AddRow("地址", house.Address);
            AddRow("描述", house.Content);
        }

        private void AddRow(string caption, string value)
        {
            Label label = new Label();
            label.Text = caption + "：";
            label.AutoSize = true;
            TextBox textBox = new TextBox();
            textBox.Text = value;
            textBox.Width = 280;
            panel.Controls.Add(label, 0, panel.RowCount);
            panel.Controls.Add(textBox, 1, panel.RowCount);
            panel.RowCount++;
        }

        /// <summary>
        /// 只读
        /// </summary>
        public void SetReadonly()
        {
            foreach (Control control in panel.Controls)
            {
                TextBox textBox = control as TextBox;
                if (textBox != null)
                {
                    textBox.ReadOnly = true;
                }
            }
        }
    }
}
