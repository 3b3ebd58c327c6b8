/*
 * UI tests for the main window's bill list, driving the real MainForm through its named controls.
 * Each test starts from TestData.Reset. The expected counts depend on the seeded rows: 17 bills in
 * all, and 14 after choosing the first estate.
 */
using System.Windows.Forms;
using altatia.form;
using Xunit;

namespace altatia.tests
{
    public class MainListTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the data is reset before every test.
        /// </summary>
        public MainListTests()
        {
            TestData.Reset();
        }

        [Fact]
        public void MainWindowListsUnpaidBillsTenToAPage()
        {
            using (MainForm form = TestData.OpenMainForm())
            {
                DataGridView grid = TestData.Find<DataGridView>(form, "d_chargeList");
                // One is subtracted for the grid's extra new-row line. 17 bills give 10 rows here
                // and 7 on page two, labelled 1/2 and then 2/2.
                Assert.Equal(10, grid.Rows.Count - 1);
                Assert.Equal("未交清", grid.Rows[0].Cells["c_state"].Value);
                Assert.Equal("一共17条", TestData.Find<Label>(form, "c_count").Text);
                Assert.Equal("页码1/2", TestData.Find<Label>(form, "c_page_desc").Text);

                TestData.Find<Button>(form, "b_next").PerformClick();
                Assert.Equal(7, grid.Rows.Count - 1);
                Assert.Equal("页码2/2", TestData.Find<Label>(form, "c_page_desc").Text);
            }
        }

        [Fact]
        public void EstateFillsBuildingsAndEachFilterNarrowsTheList()
        {
            using (MainForm form = TestData.OpenMainForm())
            {
                ComboBox project = TestData.Find<ComboBox>(form, "c_projectList");
                ComboBox building = TestData.Find<ComboBox>(form, "c_buildingList");
                Label count = TestData.Find<Label>(form, "c_count");
                Button search = TestData.Find<Button>(form, "b_search");

                project.SelectedIndex = 0;
                // Choosing an estate reloads the building list without picking a building, so the
                // search filters on the estate alone.
                Assert.Equal(2, building.Items.Count);
                Assert.Equal(-1, building.SelectedIndex);
                search.PerformClick();
                Assert.Equal("一共14条", count.Text);

                building.SelectedIndex = 1;
                search.PerformClick();
                Assert.Equal("一共2条", count.Text);
                Assert.Equal("页码1/1", TestData.Find<Label>(form, "c_page_desc").Text);

                TestData.Find<ComboBox>(form, "cb_state").SelectedIndex = 1;
                search.PerformClick();
                Assert.Equal("一共1条", count.Text);

                // Clearing both combo boxes drops their filters. The unit name then matches
                // partially, so 10 hits 12 bills.
                project.SelectedIndex = -1;
                building.SelectedIndex = -1;
                TestData.Find<ComboBox>(form, "cb_state").SelectedIndex = 0;
                TestData.Find<TextBox>(form, "t_unitName").Text = "10";
                search.PerformClick();
                Assert.Equal("一共12条", count.Text);

                // Filters add up: the month narrows the unit-name match to 2, and an unmatched
                // unit name gives zero rows and a page label of 1/0.
                TestData.Find<TextBox>(form, "t_month").Text = "202612";
                search.PerformClick();
                Assert.Equal("一共2条", count.Text);

                TestData.Find<TextBox>(form, "t_unitName").Text = "999";
                search.PerformClick();
                Assert.Equal("一共0条", count.Text);
                Assert.Equal("页码1/0", TestData.Find<Label>(form, "c_page_desc").Text);
            }
        }
    }
}
