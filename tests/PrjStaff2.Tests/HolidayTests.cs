using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrjStaff2.DB;
using PrjStaff2.Holiday;
using Xunit;

namespace PrjStaff2.Tests
{
    public class HolidayTests
    {
        private static FormHoliday Open(int year)
        {
            var form = Ui.Show(new FormHoliday());
            var years = Ui.Get<BindingSource>(form, "bindingSource");
            years.Position = years.Find("Year", year);
            // The screen starts editing the first cell; choosing the year leaves the grid.
            Ui.Get<ComboBox>(form, "CmbYear").Focus();
            Application.DoEvents();
            return form;
        }

        private static DataRowView[] Shown(FormHoliday form)
        {
            return Ui.Get<BindingSource>(form, "Child_bindingSource").Cast<DataRowView>().ToArray();
        }

        private static void Edit(DataRowView row, string column, object value)
        {
            row.BeginEdit();
            row[column] = value;
            row.EndEdit();
        }

        private static string[] Saved(int year)
        {
            return ClsDB.SelectDB_Where(DBName.祝日, "Date >= '" + year + "-01-01' And Date <= '" + year + "-12-31'", "Date").AsEnumerable()
                .Select(r => ((DateTime)r["Date"]).ToString("MM-dd") + " " + r["Name"]).ToArray();
        }

        [Fact]
        public void Added_changed_and_deleted_holidays_are_saved_with_F5()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Open(2026);
                Edit(Shown(form).Single(r => (string)r["Name"] == "成人の日"), "Name", " 成人の日（変更） ");
                var added = (DataRowView)Ui.Get<BindingSource>(form, "Child_bindingSource").AddNew();
                added["Month"] = 2;
                added["Day"] = 11;
                added["Name"] = "建国記念の日";
                added.EndEdit();
                Ui.Get<BindingSource>(form, "Child_bindingSource").Position = Array.FindIndex(Shown(form), r => (string)r["Name"] == "海の日");
                Ui.Click(form, "Cmd_Delete");
                Ui.Click(form, "Cmd_Enter");
                form.Close();

                var reopened = Open(2026);
                Assert.Contains(Shown(reopened), r => (string)r["Name"] == "建国記念の日" && (string)r["DayOfWeek"] == "水");
            });
            Assert.Equal(new[] { "削除しますか。", "登録しました。" }, Ui.Messages);
            Assert.Equal(new[] { "01-01 元日", "01-12 成人の日（変更）", "02-11 建国記念の日", "06-30 テスト休日" }, Saved(2026));
        }

        [Fact]
        public void Copying_the_previous_year_replaces_the_year_and_saves()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Open(2026);
                Ui.Click(form, "Cmd_Copy");
                Assert.Equal(new[] { "11-03 火" }, Shown(form).Select(r => ((DateTime)r["Date"]).ToString("MM-dd") + " " + r["DayOfWeek"]).ToArray());
                Ui.Click(form, "Cmd_Enter");
            });
            Assert.Equal(new[] { "11-03 文化の日" }, Saved(2026));
            Assert.Equal(new[] { "11-03 文化の日" }, Saved(2025));
        }

        [Fact]
        public void Csv_import_takes_the_listed_years_and_passes_over_the_others()
        {
            Ui.FreshDb();
            int first = DateTime.Today.Year - 3, next = DateTime.Today.Year + 1;
            string csv = Path.Combine(Path.GetTempPath(), "syukujitsu.csv");
            File.WriteAllText(csv, "国民の祝日・休日月日,国民の祝日・休日名称\r\n1955/1/1,元日\r\n" + (first - 1) + "/1/1,元日\r\n"
                + first + "/1/1,元日\r\n2026/1/1,元日（上書き）\r\n2026/2/11,建国記念の日\r\n" + next + "/1/1,元日\r\n",
                Encoding.GetEncoding("Shift_JIS"));
            Ui.Run(() =>
            {
                var form = Open(2026);
                Ui.FileToOpen = csv;
                Ui.Click(form, "Cmd_Csv");
                var holidays = Ui.Get<DataTable>(form, "dataTable_Holidays");
                Assert.Equal(new[] { first, next }, holidays.Select("Name = '元日'", "Date").Select(r => (int)r["Year"]).ToArray());
                Assert.Equal("水", holidays.Select("Name = '建国記念の日'").Single()["DayOfWeek"]);
                Ui.Click(form, "Cmd_Enter");
            });
            Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            Assert.Equal(new[] { "01-01 元日（上書き）", "01-12 成人の日", "02-11 建国記念の日", "06-30 テスト休日", "07-20 海の日" }, Saved(2026));
            Assert.Equal(new[] { "01-01 元日" }, Saved(first));
            Assert.Equal(new[] { "01-01 元日" }, Saved(next));
            Assert.Empty(Saved(first - 1));
            Assert.Empty(Saved(1955));
        }
    }
}
