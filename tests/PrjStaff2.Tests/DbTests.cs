/*
 * Checks the database helper against a freshly seeded database with each test starting from
 * Ui.FreshDb, so every test sees the same rows whatever ran before. Holiday edits are handed over
 * as a DataTable change set and must be applied whole or not at all. Other checks cover SortID and
 * job-name fill-ins on plain tables and the staff-number change run from the main menu across six
 * tables. Holidays and Ids read stored rows back as strings so one assertion compares a whole
 * table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2.DB;
using Xunit;

namespace PrjStaff2.Tests
{
    public class DbTests
    {
        /// <summary>
        /// Renders every holiday as "rowid yyyy-MM-dd name" in rowid order, so a test sees which
        /// rowid each row kept as well as its stored date; the null condition returns rows of every
        /// year.
        /// </summary>
        private static string[] Holidays()
        {
            return ClsDB.SelectDB_RowID_Where(DBName.祝日, null, "rowid").AsEnumerable()
                .Select(r => r["rowid"] + " " + ((DateTime)r["Date"]).ToSQLiteDateString() + " " + r["Name"]).ToArray();
        }

        [Fact]
        public void Holiday_update_and_delete_are_written_by_rowid_and_a_failing_change_writes_nothing()
        {
            Ui.FreshDb();
            // Only 2026 rows are loaded, so the 2025 holiday with rowid 5 never enters the change
            // set yet must still survive the update.
            DataTable table = ClsDB.SelectDB_RowID_Where(DBName.祝日, "Date >= '2026-01-01'", "Date");
            table.Select("Name = '成人の日'")[0]["Name"] = "成人の日（変更）";
            table.Select("Name = '海の日'")[0].Delete();
            // GetChanges passes only the modified and deleted rows; DB_Update returns true when
            // all of them were written.
            Assert.True(ClsHolidayDB.DB_Update(DBName.祝日, table.GetChanges()));
            // Resetting row states here makes the next GetChanges hold only the later rename of 元日
            // and the new row.
            table.AcceptChanges();
            // The renamed row keeps rowid 2 and the deleted row's rowid is gone rather than
            // renumbered, so updates and deletes are matched on rowid.
            Assert.Equal(new[] { "1 2026-01-01 元日", "2 2026-01-12 成人の日（変更）", "3 2026-06-30 テスト休日", "5 2025-11-03 文化の日" }, Holidays());

            // A new row under a rowid already in use fails, and the change before it is rolled back.
            table.Select("Name = '元日'")[0]["Name"] = "元旦";
            DataRow row = table.NewRow();
            // Rowid 3 already belongs to テスト休日, so this insert must clash.
            row["rowid"] = 3L;
            row["Date"] = new DateTime(2026, 2, 11);
            row["Name"] = "建国記念の日";
            table.Rows.Add(row);
            Assert.False(ClsHolidayDB.DB_Update(DBName.祝日, table.GetChanges()));
            // The rename that came before the failing insert is undone and the table still holds
            // four rows.
            Assert.Equal("1 2026-01-01 元日", Holidays()[0]);
            Assert.Equal(4, Holidays().Length);
        }

        [Fact]
        public void Holiday_query_of_the_attendance_book_includes_the_last_day_of_the_half_year()
        {
            Ui.FreshDb();
            // 2026-06-30 is the last day of the first half-year; the inclusive upper bound must
            // keep テスト休日 dated that day.
            var rows = ClsDB.SelectDB_Where(DBName.祝日, "Date >= '" + new DateTime(2026, 1, 1).ToSQLiteDateString()
                + "' And Date <= '" + new DateTime(2026, 6, 30).ToSQLiteDateString() + "'", "Date");
            Assert.Equal(new[] { "元日", "成人の日", "テスト休日" }, rows.AsEnumerable().Select(r => (string)r["Name"]).ToArray());
        }

        [Fact]
        public void Set_SortID_orders_staff_numbers_numerically_and_leaves_others_empty()
        {
            var table = new DataTable();
            table.Columns.Add("SyokuinID", typeof(string));
            table.Columns.Add("SortID", typeof(long));
            // "0012" is all digits, so SortID becomes 12 and replaces the 99; "A12" has a letter,
            // so its 5 is replaced by DBNull rather than kept.
            table.Rows.Add("0012", 99L);
            table.Rows.Add("A12", 5L);
            ClsDB.Set_SortID(table);
            Assert.Equal(12L, table.Rows[0]["SortID"]);
            Assert.Equal(DBNull.Value, table.Rows[1]["SortID"]);
        }

        [Fact]
        public void Set_SyokuMei_adds_the_job_name_of_each_row()
        {
            Ui.FreshDb();
            DataTable table = ClsDB.SelectDB(DBName.職員台帳, "SortID");
            // Job id 9 has no job name, so the first row's SyokuMei ends up DBNull instead of
            // failing, while the other rows get their names.
            table.Rows[0]["SyokuID"] = 9L;
            ClsDB.Set_SyokuMei(table);
            Assert.Equal(new object[] { DBNull.Value, "教諭", "教諭", "事務長" }, table.AsEnumerable().Select(r => r["SyokuMei"]).ToArray());
        }

        private static string[] Ids(DBName table)
        {
            // Lists the staff numbers of one table sorted by SyokuinID, used to check every table
            // that stores them.
            return ClsDB.SelectDB(table, "SyokuinID").AsEnumerable().Select(r => (string)r["SyokuinID"]).ToArray();
        }

        [Fact]
        public void Staff_number_change_from_the_menu_moves_the_staff_in_all_six_tables()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var menu = Ui.Show(new FormMain());
                Ui.Get<TextBox>(menu, "Txt_SyokuinID").Text = "1001";
                // A new number of only a space counts as missing: the first message asks for both
                // numbers and the ledger stays unchanged.
                Ui.Get<TextBox>(menu, "Txt_NewSyokuinID").Text = " ";
                Ui.Click(menu, "Cmd_IDConvert");
                Assert.Equal(new[] { "0012", "1001", "1002", "2000" }, Ids(DBName.職員台帳));
                Ui.Get<TextBox>(menu, "Txt_NewSyokuinID").Text = "2001";
                Ui.Click(menu, "Cmd_IDConvert");
            });
            Assert.Equal(new[] { "旧職員番号と新職員番号を入力してください。", "職員番号を変換しました。" }, Ui.Messages);
            Assert.Equal(new[] { "0012", "1002", "2000", "2001" }, Ids(DBName.職員台帳));
            // 1001 is replaced by 2001 in the commuting ledger and in each of the four other
            // tables.
            Assert.Equal(new[] { "0012", "2001" }, Ids(DBName.通勤台帳));
            foreach (DBName table in new[] { DBName.扶養台帳, DBName.児童手当, DBName.勤務状況, DBName.繰越台帳 })
            {
                Assert.Equal(new[] { "2001" }, Ids(table));
            }
            // SortID is recomputed from the new number, not kept from 1001.
            Assert.Equal(2001L, Ui.Scalar("Select SortID From 職員台帳 Where SyokuinID = '2001'"));
        }

        [Fact]
        public void Staff_number_change_that_fails_in_one_table_changes_none()
        {
            Ui.FreshDb();
            // A commuting row already under 2001 makes the change clash in that one table.
            Ui.Sql("Insert Into 通勤台帳 (SyokuinID) Values ('2001')");
            Ui.Run(() =>
            {
                var menu = Ui.Show(new FormMain());
                Ui.Get<TextBox>(menu, "Txt_SyokuinID").Text = "1001";
                Ui.Get<TextBox>(menu, "Txt_NewSyokuinID").Text = "2001";
                Ui.Click(menu, "Cmd_IDConvert");
            });
            // Exactly one failure message, and both DBName.職員台帳 and DBName.繰越台帳 still show 1001,
            // so no table is left half-changed.
            Assert.StartsWith("職員番号を変換できませんでした。", Ui.Messages.Single());
            Assert.Equal(new[] { "0012", "1001", "1002", "2000" }, Ids(DBName.職員台帳));
            Assert.Equal(new[] { "1001" }, Ids(DBName.繰越台帳));
        }

        [Fact]
        public void Ledger_with_ages_has_the_subject_name_and_numeric_year_columns()
        {
            Ui.FreshDb();
            // Kyouka holds the subject name rather than an id, and the three year columns come
            // back as long, so they sort and compare as numbers.
            DataTable table = ClsDB.SelectDB(DBName.職員台帳年齢);
            Assert.Equal("国語", table.Select("SyokuinID = '1001'")[0]["Kyouka"]);
            Assert.All(new[] { "Nenrei", "SaiyouNensuu", "GenkouNensuu" }, c => Assert.Equal(typeof(long), table.Columns[c].DataType));
        }
    }
}
