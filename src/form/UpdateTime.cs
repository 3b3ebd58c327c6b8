/*
 * Edits the daily sync window. On load each picker takes its stored HH:mm value; on save both
 * pickers are written back as HH:mm strings using the invariant culture.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using altatia.service;

namespace altatia.form
{
    /// <summary>
    /// 每天允许同步服务运行的时间区间，时间格式为 HH:mm。
    /// </summary>
    public partial class UpdateTime : Form
    {
        private const string TIME_FORMAT = "HH:mm";
        ConfigService config = new ConfigService();
        public UpdateTime()
        {
            InitializeComponent();
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            // Only the time part is stored, so a picker showing 08:30 saves "08:30".
            config.update("sync_start_time", t_start.Value.ToString(TIME_FORMAT, CultureInfo.InvariantCulture));
            config.update("sync_end_time", t_end.Value.ToString(TIME_FORMAT, CultureInfo.InvariantCulture));
            MessageBox.Show("设置成功!", "提示");
            this.Close();
        }

        private void UpdateTime_Load(object sender, EventArgs e)
        {
            loadTime(t_start, config.get("sync_start_time"));
            loadTime(t_end, config.get("sync_end_time"));
        }

        private void loadTime(DateTimePicker picker, string value)
        {
            DateTime time;
            if (DateTime.TryParseExact(value, TIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
            {
                // Only the parsed time of day is kept, and it is put on today's date. A missing or
                // malformed value fails the parse, so the picker keeps its designer default.
                picker.Value = DateTime.Today.Add(time.TimeOfDay);
            }
        }
    }
}
