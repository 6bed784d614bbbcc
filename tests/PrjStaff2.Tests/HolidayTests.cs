/*
 * Drives the holiday editor the way a user would: choosing a year, editing rows through the
 * binding source or by keystrokes in the grid, deleting, validating, copying the previous year,
 * importing a CSV, and saving with F5 or the enter button. Open picks a year and moves focus off
 * the grid so every edit starts from a settled state. Shown, Cells and Marks read what the screen
 * holds, and Saved reads back one calendar year as "MM-dd name". After Ui.FreshDb the 2026 screen
 * starts with four holidays, 2025 with one and 2027 with none.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrjStaff2.Ctl;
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
            // Find locates the year row whose Year equals the requested year, and moving Position
            // there loads that year's holidays into the child binding source.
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
            // The edit is wrapped in BeginEdit and EndEdit so it reaches the row as one committed
            // edit, as a grid edit would.
            row.BeginEdit();
            row[column] = value;
            row.EndEdit();
        }

        private static string[] Saved(int year)
        {
            // Both bounds are inclusive, so a holiday on 12-31 is included; rows come back in date
            // order.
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
                // The spaces around the new name are trimmed on save, as the final expectation
                // without spaces shows.
                Edit(Shown(form).Single(r => (string)r["Name"] == "成人の日"), "Name", " 成人の日（変更） ");
                // Only month and day are given; the year comes from the selected year, and the
                // reopened screen shows 水 for 2026-02-11.
                var added = (DataRowView)Ui.Get<BindingSource>(form, "Child_bindingSource").AddNew();
                added["Month"] = 2;
                added["Day"] = 11;
                added["Name"] = "建国記念の日";
                added.EndEdit();
                // Making 海の日 the current row lets Cmd_Delete remove it after its prompt.
                Ui.Get<BindingSource>(form, "Child_bindingSource").Position = Array.FindIndex(Shown(form), r => (string)r["Name"] == "海の日");
                Ui.Click(form, "Cmd_Delete");
                // Cmd_Enter writes the rename, the insert and the delete together.
                Ui.Click(form, "Cmd_Enter");
                form.Close();

                // Reopening loads from the database, so the weekday is computed again from the
                // saved date.
                var reopened = Open(2026);
                Assert.Contains(Shown(reopened), r => (string)r["Name"] == "建国記念の日" && (string)r["DayOfWeek"] == "水");
            });
            Assert.Equal(new[] { "削除しますか。", "登録しました。" }, Ui.Messages);
            Assert.Equal(new[] { "01-01 元日", "01-12 成人の日（変更）", "02-11 建国記念の日", "06-30 テスト休日" }, Saved(2026));
        }

        private static string[] Cells(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].FormattedValue.ToString()).ToArray();
        }

        private static string[] Marks(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].ErrorText).ToArray();
        }

        // The grid's columns: 2 祝日名, 4 月, 5 日, 6 曜日.
        [Fact]
        public void A_holiday_typed_into_the_empty_row_shows_its_weekday_and_F5_saves_it()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Open(2026);
                var grid = Ui.Get<DataGridViewEx>(form, "dataGridViewEx1");
                // Clicking the month cell of the blank row starts a new row; Tab moves to the day,
                // two more Tabs reach the name, and Return ends the edit.
                Ui.ClickCell(grid, 4, grid.NewRowIndex);
                Ui.Press(grid, "7", Keys.Tab, "21", Keys.Tab, Keys.Tab, "山の日", Keys.Return);
                // The committed row is row 4, and 2026-07-21 is a Tuesday, so it shows 火.
                Assert.Equal("火", grid[6, 4].FormattedValue);
                Ui.Press(grid, Keys.F5);
                // After the save the grid still lists the rows in date order.
                Assert.Equal(new[] { "元日", "成人の日", "テスト休日", "海の日", "山の日" }, Cells(grid, 2));
            });
            Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            Assert.Equal(new[] { "01-01 元日", "01-12 成人の日", "06-30 テスト休日", "07-20 海の日", "07-21 山の日" }, Saved(2026));
        }

        [Fact]
        public void A_blank_name_an_impossible_date_and_a_duplicate_are_marked_and_block_saving()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Open(2026);
                var grid = Ui.Get<DataGridViewEx>(form, "dataGridViewEx1");
                Ui.ClickCell(grid, 2, 1);
                // Backspace then Return empties the name of 成人の日 in row 1.
                Ui.Press(grid, "\b", Keys.Return);
                Ui.ClickCell(grid, 4, grid.NewRowIndex);
                // February 30 does not exist, so this row is marked as having no date.
                Ui.Press(grid, "2", Keys.Tab, "30", Keys.Tab, Keys.Tab, "x");
                Ui.ClickCell(grid, 4, grid.NewRowIndex);
                // January 1 repeats 元日's date; F5 then validates instead of saving, and both rows
                // sharing the date are marked.
                Ui.Press(grid, "1", Keys.Tab, "1", Keys.Tab, Keys.Tab, "y", Keys.F5);
                Assert.Equal(new[] { "日付が重複しています。", "", "", "", "日付を入力してください。", "日付が重複しています。" }, Marks(grid, 4));
                // A blank name is marked on the name cell, not on the date.
                Assert.Equal("祝日名を入力してください。", grid[2, 1].ErrorText);

                // Deleting one of the duplicates clears the other's mark.
                grid.CurrentCell = grid[4, 0];
                // Deleting 元日 in row 0 leaves "y" with no duplicate, so its mark clears while the
                // impossible date stays marked.
                Ui.Click(form, "Cmd_Delete");
                Assert.Equal(new[] { "", "テスト休日", "海の日", "x", "y" }, Cells(grid, 2));
                // Both the current address and the current cell move to the new first row after
                // the delete.
                Assert.Equal(new[] { 0, 0 }, new[] { grid.CurrentCellAddress.Y, grid.CurrentCell.RowIndex });
                Assert.Equal(new[] { "", "", "", "日付を入力してください。", "" }, Marks(grid, 4));
            });
            Assert.Equal(new[] { "エラーデータを修正してください。", "削除しますか。" }, Ui.Messages);
            // The failed F5 only reported errors and the deletion was never saved, so the stored
            // 2026 rows are the seed.
            Assert.Equal(new[] { "01-01 元日", "01-12 成人の日", "06-30 テスト休日", "07-20 海の日" }, Saved(2026));
        }

        [Fact]
        public void Moving_through_the_rows_changes_nothing_and_F10_closes_without_asking()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Open(2026);
                var grid = Ui.Get<DataGridViewEx>(form, "dataGridViewEx1");
                Ui.ClickCell(grid, 2, 3);
                // Moving through existing rows and visiting the blank row must not create or dirty
                // any row: the count stays at five, four holidays plus the new-row line.
                Ui.Press(grid, Keys.Down, Keys.Up);
                Ui.ClickCell(grid, 5, grid.NewRowIndex);
                Ui.ClickCell(grid, 2, 0);
                Assert.Equal(5, grid.Rows.Count);
                // With nothing pending, F10 closes at once without a prompt.
                Ui.Press(grid, Keys.F10);
                Assert.True(form.IsDisposed);
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Copying_into_an_empty_year_shows_every_copied_row()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Open(2027);
                // 2027 starts empty; Cmd_Copy fills it from 2026, and all four copied holidays
                // show before any save.
                Ui.Click(form, "Cmd_Copy");
                Assert.Equal(new[] { "元日", "成人の日", "テスト休日", "海の日" }, Cells(Ui.Get<DataGridViewEx>(form, "dataGridViewEx1"), 2));
            });
        }

        [Fact]
        public void Copying_the_previous_year_replaces_the_year_and_saves()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Open(2026);
                Ui.Click(form, "Cmd_Copy");
                // Copying into 2026 replaces its rows with 2025's single holiday, moved to
                // 2026-11-03 with its weekday recomputed as 火.
                Assert.Equal(new[] { "11-03 火" }, Shown(form).Select(r => ((DateTime)r["Date"]).ToString("MM-dd") + " " + r["DayOfWeek"]).ToArray());
                Ui.Click(form, "Cmd_Enter");
            });
            // The four replaced 2026 rows are deleted on save, and 2025 is left as it was.
            Assert.Equal(new[] { "11-03 文化の日" }, Saved(2026));
            Assert.Equal(new[] { "11-03 文化の日" }, Saved(2025));
        }

        [Fact]
        public void Csv_import_takes_the_listed_years_and_passes_over_the_others()
        {
            Ui.FreshDb();
            // Years are relative to today: the lines for three years back and for next year are
            // taken, while the line a year before that and the 1955 line are skipped.
            int first = DateTime.Today.Year - 3, next = DateTime.Today.Year + 1;
            string csv = Path.Combine(Path.GetTempPath(), "syukujitsu.csv");
            // A header line, then yyyy/M/d dates with names, written in Shift_JIS.
            File.WriteAllText(csv, "国民の祝日・休日月日,国民の祝日・休日名称\r\n1955/1/1,元日\r\n" + (first - 1) + "/1/1,元日\r\n"
                + first + "/1/1,元日\r\n2026/1/1,元日（上書き）\r\n2026/2/11,建国記念の日\r\n" + next + "/1/1,元日\r\n",
                Encoding.GetEncoding("Shift_JIS"));
            Ui.Run(() =>
            {
                var form = Open(2026);
                // Ui.FileToOpen provides the file the Csv button would otherwise ask for.
                Ui.FileToOpen = csv;
                Ui.Click(form, "Cmd_Csv");
                var holidays = Ui.Get<DataTable>(form, "dataTable_Holidays");
                // The CSV line for 2026-01-01 renames the seeded 元日, so plain 元日 remains only for
                // the two other accepted years.
                Assert.Equal(new[] { first, next }, holidays.Select("Name = '元日'", "Date").Select(r => (int)r["Year"]).ToArray());
                // 2026-02-11 falls on a Wednesday, 水.
                Assert.Equal("水", holidays.Select("Name = '建国記念の日'").Single()["DayOfWeek"]);
                Ui.Click(form, "Cmd_Enter");
            });
            Assert.Equal(new[] { "登録しました。" }, Ui.Messages);
            // An imported date that already exists takes the CSV name, and seeded 2026 holidays
            // without a CSV line are kept.
            Assert.Equal(new[] { "01-01 元日（上書き）", "01-12 成人の日", "02-11 建国記念の日", "06-30 テスト休日", "07-20 海の日" }, Saved(2026));
            Assert.Equal(new[] { "01-01 元日" }, Saved(first));
            Assert.Equal(new[] { "01-01 元日" }, Saved(next));
            Assert.Empty(Saved(first - 1));
            Assert.Empty(Saved(1955));
        }
    }
}
