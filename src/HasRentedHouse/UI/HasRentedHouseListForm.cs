/*
 * Shows a paged grid of let homes fetched through DataAccess, with search arguments built from the
 * keyword box and four date pickers. Nearly every action (typing, date change, search, add, edit,
 * delete, purge) ends in LoadData, which rebuilds the grid through SetDgv and resets the pager.
 * SetDgv stores each record in its row's Tag, and the cell handlers read it back to open edit
 * dialogs or delete. The charge and maturity buttons skip paging, filter the full list in memory
 * and show it as one page. Most handlers catch exceptions and log them through RemindLogManager
 * instead of showing them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Gipmis.Client.Controls;
using System.Drawing.Imaging;
using HouseClient.UI.Controls;
using HouseClient.UI.HouseManage;
namespace HouseClient.HouseManage.HasRentedHouse.UI
{
    public partial class HasRentedHouseListForm : BaseForm
    {
        //构造函数
        public HasRentedHouseListForm()
        {
            InitializeComponent();
            HouseHelper.SetDoubleBuffered(this.dgv, true);
            this.BackColor = Color.White;
            // The pickers are created and wired before the first load, so the initial query reads
            // the controls that are actually placed on the panel.
            InitTimeControl();
            LoadData();
        }
        /// <summary>
        /// Exposes the docked panel holding every control, including the date pickers added in code
        /// rather than by the designer.
        /// </summary>
        public Panel MainPanel
        {
            get { return pnlMain; }
        }
        //出租时间
        private DevAgeDateTime time_RentTimeStart = new DevAgeDateTime();
        private DevAgeDateTime time_RentTimeEnd = new DevAgeDateTime();
        //到期时间
        private DevAgeDateTime time_MaturityTimeStart = new DevAgeDateTime();
        private DevAgeDateTime time_MaturityTimeEnd = new DevAgeDateTime();
        //初始化控件
        private void InitTimeControl()
        {
            //出租时间
            time_RentTimeStart = new DevAgeDateTime();
            time_RentTimeStart.Width = 105;
            time_RentTimeStart.Location = new Point(lab_RentTime.Location.X + 65, lab_RentTime.Location.Y - 5);
            time_RentTimeStart.ValueChangedHandler = but_Search_Click;
            pnlMain.Controls.Add(time_RentTimeStart);
            time_RentTimeEnd = new DevAgeDateTime();
            time_RentTimeEnd.Width = 105;
            time_RentTimeEnd.Location = new Point(lab_RentTime.Location.X + 185, lab_RentTime.Location.Y - 5);
            time_RentTimeEnd.ValueChangedHandler = but_Search_Click;
            pnlMain.Controls.Add(time_RentTimeEnd);
            //到期时间
            time_MaturityTimeStart = new DevAgeDateTime();
            time_MaturityTimeStart.Width = 105;
            time_MaturityTimeStart.Location = new Point(lab_MaturityTime.Location.X + 65, lab_MaturityTime.Location.Y - 5);
            time_MaturityTimeStart.ValueChangedHandler = but_Search_Click;
            pnlMain.Controls.Add(time_MaturityTimeStart);
            time_MaturityTimeEnd = new DevAgeDateTime();
            time_MaturityTimeEnd.Width = 105;
            time_MaturityTimeEnd.BringToFront();
            time_MaturityTimeEnd.Location = new Point(lab_MaturityTime.Location.X + 185, lab_MaturityTime.Location.Y - 5);
            time_MaturityTimeEnd.ValueChangedHandler = but_Search_Click;
            pnlMain.Controls.Add(time_MaturityTimeEnd);
        }
        //加载数据
        private void LoadData()
        {
            // args carries the page index and filters in and is passed by ref. Its TotalPage and
            // TotalCount are read afterwards to size the pager.
            GetRentHouseInfoListSearchArgs args = GetSearchArgs();
            List<RentHouseInfo> list = DataAccess.GetRentHouseInfoList(ref args);
            SetDgv(list);
            pgRent.SetPager(args.TotalPage, args.TotalCount);
        }
        //显示dgv
        private void SetDgv(List<RentHouseInfo> list)
        {
            // The reminder column is decided for the whole list at once. It is inserted at index 0
            // only if absent, and removed when no record needs a reminder, so the grid carries no
            // blank leading column.
            if (NeedMsgColumn(list))
            {
                if (!dgv.Columns.Contains("dgv_Msg"))
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.Name = "dgv_Msg";
                    col.HeaderText = string.Empty;
                    col.Width = 100;
                    col.MinimumWidth = 100;
                    // Weight 15 against 13 for most data columns and 7 for the action columns.
                    col.FillWeight = 15;
                    dgv.Columns.Insert(0, col);
                }
            }
            else
            {
                if (dgv.Columns.Contains("dgv_Msg"))
                {
                    dgv.Columns.Remove("dgv_Msg");
                }
            }
            // Rows are rebuilt from scratch on every load, so no row from an earlier query or
            // filter survives.
            dgv.Rows.Clear();
            foreach (RentHouseInfo info in list)
            {
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["dgv_Title"].Value = info.HouseDataSimple.Title;
                row.Cells["dgv_AreaName"].Value = info.HouseDataSimple.AreaName;
                row.Cells["dgv_HouseType"].Value = info.HouseDataSimple.HouseType.ToString();
                row.Cells["dgv_RentTime"].Value = info.RentTime.ToString("yyyy-MM-dd");
                row.Cells["dgv_MaturityTime"].Value = info.MaturityTime.ToString("yyyy-MM-dd");
                row.Cells["dgv_PayCycleOfMonth"].Value = info.PayCycleOfMonth;
                row.Cells["dgv_Advance"].Value = info.Advance;
                row.Cells["dgv_HouseData"].Value = "查看";
                string msg = string.Empty;
                int days = 0;
                // An expired lease shows only the expiry text and skips both reminders. Otherwise
                // the maturity reminder comes first, then the charge reminder. For example, 3 days
                // to expiry and rent due today gives "距到期还有3天 \r\n今天需要收款". days is overwritten by
                // each out call.
                if (info.IsMaturity)
                {
                    msg = "已到期";
                }
                else
                {
                    if (info.IsTimeToRemindOfMaturity(out days))
                    {
                        if (days == 0)
                        {
                            msg = "今天到期";
                        }
                        else
                        {
                            msg = "距到期还有" + days + "天";
                        }
                    }
                    // The line break is appended only when maturity text exists, so a lone charge
                    // reminder starts on the first line.
                    if (!string.IsNullOrEmpty(msg))
                    {
                        msg += " \r\n";
                    }
                    if (info.IsTimeToRemindOfCharge(out days))
                    {
                        if (days == 0)
                        {
                            msg += "今天需要收款";
                        }
                        else
                        {
                            msg += "距收费还有" + days + "天";
                        }
                    }
                }
                // A non-empty msg means some record met a condition tested in NeedMsgColumn, so
                // dgv_Msg exists whenever this writes to it.
                if (!string.IsNullOrEmpty(msg))
                {
                    row.Cells["dgv_Msg"].Style.ForeColor = Color.Red;
                    row.Cells["dgv_Msg"].Value = msg;
                }
                row.Cells["dgv_Remarks"].Value = info.Remarks;
                row.Cells["dgv_Add"].Value = ResourceManager.GetImage("Images.btn_add_user_account.gif");
                row.Cells["dgv_Update"].Value = ResourceManager.GetImage("Images.btn_edit_user_account.gif");
                row.Cells["dgv_Delete"].Value = ResourceManager.GetImage("Images.btn_del_user_account.gif");
                // The handlers recover the record from here with an as-cast.
                row.Tag = info;
            }
        }
        /// <summary>
        /// Returns true at the first record that is expired or due either reminder. A null or empty
        /// list returns false, which removes the column. IsMaturity is tested first, so the
        /// reminder checks are skipped for expired records.
        /// </summary>
        private bool NeedMsgColumn(List<RentHouseInfo> list)
        {
            if (list != null)
            {
                foreach (var item in list)
                {
                    int days = 0;
                    if (item.IsMaturity || item.IsTimeToRemindOfCharge(out days)
                        || item.IsTimeToRemindOfMaturity(out days))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //获取搜索参数
        private GetRentHouseInfoListSearchArgs GetSearchArgs()
        {
            // The page index comes from the pager, and the keyword is passed untrimmed. Each date
            // bound is set only when its picker's value renders as non-empty text. DateTime.Parse
            // uses the current culture and throws FormatException on unparseable text, which
            // reaches the caller's catch.
            GetRentHouseInfoListSearchArgs args = new GetRentHouseInfoListSearchArgs();
            args.PageIndex = pgRent.PageIndex;
            args.Key = this.tb_Key.Text;
            if (time_RentTimeStart.Value != null && !string.IsNullOrEmpty(time_RentTimeStart.Value.ToString()))
            {
                args.RentTimeStart = DateTime.Parse(time_RentTimeStart.Value.ToString());
            }
            if (time_RentTimeEnd.Value != null && !string.IsNullOrEmpty(time_RentTimeEnd.Value.ToString()))
            {
                args.RentTimeEnd = DateTime.Parse(time_RentTimeEnd.Value.ToString());
            }
            if (time_MaturityTimeStart.Value != null && !string.IsNullOrEmpty(time_MaturityTimeStart.Value.ToString()))
            {
                args.MaturityTimeStart = DateTime.Parse(time_MaturityTimeStart.Value.ToString());
            }
            if (time_MaturityTimeEnd.Value != null && !string.IsNullOrEmpty(time_MaturityTimeEnd.Value.ToString()))
            {
                args.MaturityTimeEnd = DateTime.Parse(time_MaturityTimeEnd.Value.ToString());
            }
            return args;
        }
        //添加按钮单击
        private void but_Add_Click(object sender, EventArgs e)
        {
            // Adding takes two dialogs. The first picks a house; the second edits a new lease for
            // it, with 0 in place of a record id, as the row add action also does, whereas the
            // edit paths pass RentHouseInfoId. The grid reloads only when the second dialog
            // returns OK.
            try
            {
                HouseData info = null;
                using (SelectRentHouseFrom form = new SelectRentHouseFrom())
                {
                    form.Icon = this.Icon;
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        info = form.SelectHouseData;
                    }
                }
                if (info != null)
                {
                    using (HasRentedHouseInfoForm form = new HasRentedHouseInfoForm(info, 0))
                    {
                        form.Icon = this.Icon;
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            LoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        private void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            UICommon.CellMouseLeave(dgv, e.RowIndex);
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            UICommon.CellMouseEnter(dgv, e.RowIndex);
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Actions are matched by column name rather than index, because inserting dgv_Msg
                // at index 0 shifts every column's position.
                string colName = this.dgv.Columns[e.ColumnIndex].Name;
                //查看原房源
                if (colName == "dgv_HouseData")
                {
                    RentHouseInfo info = dgv.Rows[e.RowIndex].Tag as RentHouseInfo;
                    // The full house is loaded by HouseId and shown read-only, so the grid is not
                    // reloaded afterwards. A null result opens nothing.
                    HouseData house = HouseDbHelper.GetHouseData(info.HouseId);
                    if (house != null)
                    {
                        using (HouseEdit form = new HouseEdit())
                        {
                            form.BindHouseData(house);
                            form.Icon = this.Icon;
                            form.Text = house.Title;
                            form.SetReadonly();
                            form.ShowDialog();
                        }
                    }
                }
                else if (colName == "dgv_Add")
                {
                    // Starts another lease for the same house, reusing the row's HouseDataSimple
                    // with id 0.
                    RentHouseInfo info = dgv.Rows[e.RowIndex].Tag as RentHouseInfo;
                    using (HasRentedHouseInfoForm form = new HasRentedHouseInfoForm(info.HouseDataSimple, 0))
                    {
                        form.Icon = this.Icon;
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            LoadData();
                        }
                    }
                }
                else if (colName == "dgv_Update")
                {
                    RentHouseInfo info = dgv.Rows[e.RowIndex].Tag as RentHouseInfo;
                    using (HasRentedHouseInfoForm form = new HasRentedHouseInfoForm(info.HouseDataSimple, info.RentHouseInfoId))
                    {
                        form.Icon = this.Icon;
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            LoadData();
                        }
                    }
                } //删除
                else if (colName == "dgv_Delete")
                {
                    // The record is read and deleted only after the user confirms, then the
                    // current page is reloaded with the same filters.
                    if (DialogResult.OK == MessageBox.Show("确认删除?", "确认删除", MessageBoxButtons.OKCancel))
                    {
                        RentHouseInfo info = dgv.Rows[e.RowIndex].Tag as RentHouseInfo;
                        DataAccess.DeleteRentHouseInfo(info.RentHouseInfoId);
                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Also reached from every date picker and each keystroke in tb_Key, so their query errors
        /// are logged here too.
        /// </summary>
        private void but_Search_Click(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        private void but_Charge_Click(object sender, EventArgs e)
        {
            try
            {
                List<RentHouseInfo> list = new List<RentHouseInfo>();
                // Fetches the unfiltered list, ignoring keyword, dates and paging. The pager is
                // then set to a single page holding only the matches.
                List<RentHouseInfo> allList = DataAccess.GetRentHouseInfoList();
                foreach (var item in allList)
                {
                    int days = 0;
                    if (item.IsTimeToRemindOfCharge(out days))
                    {
                        list.Add(item);
                    }
                }
                SetDgv(list);
                pgRent.SetPager(1, list.Count);
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        private void but_Maturity_Click(object sender, EventArgs e)
        {
            try
            {
                List<RentHouseInfo> list = new List<RentHouseInfo>();
                List<RentHouseInfo> allList = DataAccess.GetRentHouseInfoList();
                foreach (var item in allList)
                {
                    int days = 0;
                    // Same flow as the charge view, but keeps records due a maturity reminder.
                    if (item.IsTimeToRemindOfMaturity(out days))
                    {
                        list.Add(item);
                    }
                }
                SetDgv(list);
                pgRent.SetPager(1, list.Count);
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        private void but_DeleteOld_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.OK == MessageBox.Show("您确认要删除已过期的房源吗?", "确认删除", MessageBoxButtons.OKCancel))
                {
                    // The purge runs after confirmation; the reload keeps the current filters and
                    // page index.
                    DataAccess.DeleteOldRentHouseInfo();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        private void but_All_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads with the current keyword and dates, so any values left in the filter
                // boxes still apply.
                LoadData();
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header double-click, which has no row or Tag to edit.
                // Otherwise this opens the same edit dialog as the update column.
                if (e.RowIndex > -1)
                {
                    RentHouseInfo info = dgv.Rows[e.RowIndex].Tag as RentHouseInfo;
                    using (HasRentedHouseInfoForm form = new HasRentedHouseInfoForm(info.HouseDataSimple, info.RentHouseInfoId))
                    {
                        form.Icon = this.Icon;
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            LoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RemindLogManager.Error(ex.ToString());
            }
        }

        private void tb_Key_TextChanged(object sender, EventArgs e)
        {
            // Reruns the search on every keystroke through the logging wrapper. The nulls are
            // harmless because the handler ignores sender and e.
            but_Search_Click(null, null);
        }
    }
}
