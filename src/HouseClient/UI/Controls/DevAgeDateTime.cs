using System;
using System.Windows.Forms;

namespace HouseClient.UI.Controls
{
    /// <summary>
    /// 可为空的日期框：勾选时 Value 为所选日期，否则为 null
    /// </summary>
    public class DevAgeDateTime : UserControl
    {
        private readonly DateTimePicker picker = new DateTimePicker();

        /// <summary>
        /// 值改变时调用
        /// </summary>
        public EventHandler ValueChangedHandler { get; set; }

        public DevAgeDateTime()
        {
            picker.Format = DateTimePickerFormat.Short;
            picker.ShowCheckBox = true;
            picker.Checked = false;
            picker.Dock = DockStyle.Fill;
            picker.ValueChanged += delegate(object sender, EventArgs e)
            {
                if (ValueChangedHandler != null)
                {
                    ValueChangedHandler(this, e);
                }
            };
            this.Height = picker.Height;
            this.Controls.Add(picker);
        }

        public DateTime? Value
        {
            get { return picker.Checked ? picker.Value.Date : (DateTime?)null; }
            set
            {
                if (value.HasValue)
                {
                    picker.Value = value.Value;
                }
                picker.Checked = value.HasValue;
            }
        }
    }
}
