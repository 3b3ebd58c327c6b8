/*
 * Drives four settings dialogs through their save buttons, checking each validation message in
 * turn, then checks that accepted values reach the configuration store and appear again when the
 * dialog is reopened. Each test finds text boxes or date pickers by name, clicks through save, and
 * reads stored values back with ConfigService.
 */
using System;
using System.Windows.Forms;
using altatia.form;
using altatia.service;
using Xunit;

namespace altatia.tests
{
    public class SettingsTests
    {
        private ConfigService config = new ConfigService();

        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one and no
        /// saved setting carries over into the next test.
        /// </summary>
        public SettingsTests()
        {
            TestData.Reset();
        }

        /// <summary>
        /// Clicks b_save and joins the texts of all message boxes it raised with "|"; with one box
        /// the result is just that box's text.
        /// </summary>
        private static string save(Form dialog)
        {
            return string.Join("|", MessageBoxes.Capture(() => TestData.Find<Button>(dialog, "b_save").PerformClick()));
        }

        [Fact]
        public void ChangePasswordRefusesMistakesAndStoresTheNewOne()
        {
            using (UPPass dialog = new UPPass())
            {
                // Showing the dialog raises its Load event before any field is set or button
                // clicked.
                dialog.Show();
                TextBox oldPass = TestData.Find<TextBox>(dialog, "t_oldpass");
                TextBox newPass = TestData.Find<TextBox>(dialog, "t_newpass");
                TextBox confirm = TestData.Find<TextBox>(dialog, "t_confirm");

                // The assertions follow the dialog's check order: a wrong old password is reported
                // first, then an empty new password, then a confirmation that differs.
                oldPass.Text = "wrong";
                Assert.Equal("原密码错误", save(dialog));
                oldPass.Text = "";
                Assert.Equal("新密码不能为空", save(dialog));
                newPass.Text = "abc123";
                confirm.Text = "abc124";
                Assert.Equal("两次输入的新密码不一致", save(dialog));
                confirm.Text = "abc123";
                Assert.Equal("密码修改成功!", save(dialog));
                Assert.Equal("abc123", config.get("c_password"));
            }
            // Old password left blank while new and confirmation match is refused, so the
            // old-password check now compares against abc123 and still runs first.
            using (UPPass dialog = new UPPass())
            {
                dialog.Show();
                TestData.Find<TextBox>(dialog, "t_newpass").Text = "x";
                TestData.Find<TextBox>(dialog, "t_confirm").Text = "x";
                Assert.Equal("原密码错误", save(dialog));
            }
        }

        [Fact]
        public void SyncTimeRangeIsSavedAndShownAgain()
        {
            using (UpdateTime dialog = new UpdateTime())
            {
                dialog.Show();
                // 8.5 hours after midnight is 08:30, which the save stores as the text "08:30"
                // under sync_start_time.
                TestData.Find<DateTimePicker>(dialog, "t_start").Value = DateTime.Today.AddHours(8.5);
                TestData.Find<DateTimePicker>(dialog, "t_end").Value = DateTime.Today.AddHours(18);
                Assert.Equal("设置成功!", save(dialog));
            }
            Assert.Equal("08:30", config.get("sync_start_time"));
            Assert.Equal("18:00", config.get("sync_end_time"));
            using (UpdateTime dialog = new UpdateTime())
            {
                dialog.Show();
                // Only TimeOfDay is compared, because only the time is stored.
                Assert.Equal(new TimeSpan(8, 30, 0), TestData.Find<DateTimePicker>(dialog, "t_start").Value.TimeOfDay);
                Assert.Equal(new TimeSpan(18, 0, 0), TestData.Find<DateTimePicker>(dialog, "t_end").Value.TimeOfDay);
            }
        }

        [Fact]
        public void ReceiptSettingsRefuseAnEmptyTitleAndKeepTitleAndRemark()
        {
            using (UpOtherSett dialog = new UpOtherSett())
            {
                dialog.Show();
                // Saving straight after opening is refused, so the title loaded from the reset
                // data fails the non-empty check.
                Assert.Equal("票据标题不能为空", save(dialog));
                TestData.Find<TextBox>(dialog, "t_title").Text = "翠湖物业收款收据";
                TestData.Find<TextBox>(dialog, "t_remark").Text = "请妥善保管";
                Assert.Equal("设置成功!", save(dialog));
            }
            Assert.Equal("翠湖物业收款收据", config.get("charge_title"));
            Assert.Equal("请妥善保管", config.get("remark"));
            using (UpOtherSett dialog = new UpOtherSett())
            {
                dialog.Show();
                Assert.Equal("翠湖物业收款收据", TestData.Find<TextBox>(dialog, "t_title").Text);
                Assert.Equal("请妥善保管", TestData.Find<TextBox>(dialog, "t_remark").Text);
            }
        }

        [Fact]
        public void CloudUserRefusesEmptyFieldsAndIsSavedAndShownAgain()
        {
            using (LineUserSett dialog = new LineUserSett())
            {
                dialog.Show();
                // The group code is checked before the user name; with both empty only the group
                // code message appears.
                Assert.Equal("集团编码不能为空", save(dialog));
                TestData.Find<TextBox>(dialog, "t_groupcode").Text = "G001";
                Assert.Equal("用户名不能为空", save(dialog));
                TestData.Find<TextBox>(dialog, "t_username").Text = "cuihu";
                TestData.Find<TextBox>(dialog, "t_password").Text = "s3cret";
                Assert.Equal("设置成功!", save(dialog));
            }
            Assert.Equal("G001", config.get("c_groupcode"));
            Assert.Equal("cuihu", config.get("c_username"));
            // The cloud password is kept under c_line_pass, apart from the c_password that UPPass
            // changes.
            Assert.Equal("s3cret", config.get("c_line_pass"));
            using (LineUserSett dialog = new LineUserSett())
            {
                dialog.Show();
                Assert.Equal("G001", TestData.Find<TextBox>(dialog, "t_groupcode").Text);
                Assert.Equal("cuihu", TestData.Find<TextBox>(dialog, "t_username").Text);
                Assert.Equal("s3cret", TestData.Find<TextBox>(dialog, "t_password").Text);
            }
        }
    }
}
