/*
 * Checks what the print screens hand to the preview: which rows, in what order, how many pages,
 * and which columns and heading the document uses. Print clicks a button and waits until
 * Ui.Previews grows, since the preview may appear after the click returns, then returns the newest
 * one. Column reads one column of its table as strings. The tests cover the staff list menu, the
 * attendance book screen, the commuting menu opened from the main menu, and the paper size chosen
 * for each label report number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStaff2.Ctr;
using PrjStaff2.Print;
using PrjStaff2.SyukkinKyuuka;
using PrjStaff2.Tuukin;
using Xunit;

namespace PrjStaff2.Tests
{
    public class PrintTests
    {
        private static string[] Column(Preview preview, string column)
        {
            return preview.Table.AsEnumerable().Select(r => r[column].ToString()).ToArray();
        }

        private static Preview Print(Form form, string button)
        {
            // Counting first makes Until wait for this button's preview rather than an earlier
            // one.
            int count = Ui.Previews.Count;
            Ui.Click(form, button);
            Ui.Until(() => Ui.Previews.Count > count);
            return Ui.Previews.Last();
        }

        [Fact]
        public void Staff_list_buttons_preview_the_filtered_staff_in_order()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Ui.Show(new FormSyokuinMenu());
                var all = Print(form, "Cmd_Print1");
                // Every staff is listed in staff number order, and the staff number column is left
                // out.
                Assert.Equal(new[] { "山田　太郎", "田中　次郎", "佐藤　花子", "鈴木　一郎" }, Column(all, "SyokuinName"));
                Assert.DoesNotContain("SyokuinNo", Ui.Get<string[]>(all.Document, "columns"));
                // The school name, a full-width space and the current era name fill exactly the
                // first ten characters: seven, one and two.
                Assert.Equal("テスト高等学校　" + DateTime.Today.ToGengou_Knaji_String(true), Ui.Get<string>(all.Document, "heading").Substring(0, 10));

                Ui.Get<ComboBox>(form, "cmbJyouken").SelectedValue = 1;
                Ui.Get<NumericUpDown>(form, "Txt_Nenrei_Max").Value = 40;
                Ui.Get<NumericUpDown>(form, "Txt_Nenrei_Min").Value = 30;
                var aged = Print(form, "Cmd_Print2");
                // Condition 1 with ages 30 to 40 keeps two staff, and this list adds the staff
                // number column.
                Assert.Equal(new[] { "2000", "1002" }, Column(aged, "SyokuinNo"));
                Assert.Contains("SyokuinNo", Ui.Get<string[]>(aged.Document, "columns"));

                Ui.Get<ComboBox>(form, "cmbJyouken").SelectedValue = -1;
                Ui.Get<ComboBox>(form, "Cmb_Katei").SelectedValue = 2;
                Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
                var byAge = Print(form, "button7");
                Assert.Equal(new[] { "山田　太郎", "鈴木　一郎" }, Column(byAge, "SyokuinName"));
                // radioButton3 orders by age, oldest first: 60, then 31.
                Assert.Equal(new[] { "60", "31" }, Column(byAge, "Nenrei"));
                Assert.EndsWith("年齢順", Ui.Get<string>(byAge.Document, "heading"));

                // Management order puts 校長 and 事務長 first whatever their subject; a staff
                // without a job still prints.
                Ui.Get<ComboBox>(form, "Cmb_Katei").SelectedValue = -1;
                Ui.Get<CheckBox>(form, "Chk_Kanri").Checked = true;
                // Moving 2000 to subject 2 and adding a staff with no job checks that management
                // order ignores the subject and still prints a row without a job, placed first
                // here.
                Ui.Sql("UPDATE 職員台帳 SET KyoukaID = 2 WHERE SyokuinID = '2000'; INSERT INTO 職員台帳 (SyokuinID, SyokuinName) VALUES ('3000', '高橋　三郎')");
                var handbook = Print(form, "button4");
                Assert.Equal(new[] { "高橋　三郎", "山田　太郎", "田中　次郎", "佐藤　花子", "鈴木　一郎" }, Column(handbook, "SyokuinName"));
                // Every preview in this test fits on one page.
                Assert.All(Ui.Previews, p => Assert.Equal(1, p.Pages));
            });
        }

        [Fact]
        public void Attendance_books_have_a_page_per_staff_and_month_with_weekends_and_holidays()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Ui.Show(new FormSyukkinKyuuka());
                Ui.Get<ComboBox>(form, "Cmb_Year").SelectedValue = 2026;
                var first = Print(form, "Cmd_1_6Print");
                // One page per staff per month: 4 staff × 6 months = 24.
                Assert.Equal(24, first.Pages);
                DataRow january = first.Table.Rows[0], june = first.Table.Rows[5];
                // January for 0012: day 1 carries the holiday name, day 3 the weekday 土 for a
                // Saturday, and the ordinary Monday on day 5 is blank.
                Assert.Equal(new[] { "0012", "元日", "土", "" }, new[] { january["SyokuinNo"], january["Date01"], january["Date03"], january["Date05"] }.Select(v => v.ToString()));
                Assert.Equal("テスト休日", june["Date30"]);
                var lines = Ui.Get<Func<DataRow, IEnumerable<string>>>(first.Document, "pageLines");
                // The first page line joins job and name with full-width spaces and, with
                // cb_SyokuinNo1 unticked, carries no staff number.
                Assert.Equal("校長　山田　太郎", lines(january).First());

                Ui.Get<CheckBox>(form, "cb_SyokuinNo1").Checked = true;
                Ui.Get<RadioButton>(form, "rb_Select").Checked = true;
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["SyokuinID"].Value == "1001").Selected = true;
                var selected = Print(form, "Cmd_7_12Print");
                // rb_Select limits printing to the grid's selected row: 1 staff × 6 months = 6
                // pages.
                Assert.Equal(6, selected.Pages);
                Assert.All(Column(selected, "SyokuinNo"), n => Assert.Equal("1001", n));
                lines = Ui.Get<Func<DataRow, IEnumerable<string>>>(selected.Document, "pageLines");
                Assert.Equal("1001　教諭　佐藤　花子", lines(selected.Table.Rows[0]).First());

                Ui.Get<RadioButton>(form, "rb_All").Checked = true;
                Ui.Get<RadioButton>(form, "rb_HagakiYoko").Checked = true;
                var labels = Print(form, "Cmd_Label_Print");
                // Each label holds only the part of the name before the full-width space, one per
                // staff.
                Assert.Equal(new[] { "山田", "田中", "佐藤", "鈴木" }, Column(labels, "Name"));
                Assert.Equal(3, Print(form, "Cmd_Hyoushi1").Pages);
                Assert.Equal(4, Print(form, "Cmd_Kyuuka").Pages);
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Commuting_reports_from_the_menu_follow_the_allowance_school_type_and_search()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                Ui.When<FormTuukinPrint>(form =>
                {
                    // The school type list may be bound after the form appears, so the checks wait
                    // for it first.
                    Ui.Until(() => Ui.Get<ComboBox>(form, "cmbSchoolTypeID").DataSource != null);
                    var each = Print(form, "Cmd_Print_Kakunin_Kojin");
                    Assert.Equal(4, each.Pages);
                    DataRow sato = each.Table.Select("SyokuinNo = '1001'")[0];
                    // For 1001 the total distance rounds to 13.7 and MoneyTotal is 8400 as a long.
                    Assert.Equal(new object[] { "教諭", 13.7, 8400L }, new[] { sato["SyokuMei"], Math.Round((double)sato["LenTatal"], 1), sato["MoneyTotal"] });
                    Assert.Equal(new[] { "0012", "1001" }, Column(Print(form, "Cmd_Print_Kakunin"), "SyokuinNo"));
                    Assert.Equal(new[] { "0012", "1001" }, Column(Print(form, "Cmd_Print_List"), "SyokuinNo"));
                    // Ticking Out_Check brings the list to all four staff, while the confirmation
                    // report stays at two rows.
                    Ui.Get<CheckBox>(form, "Out_Check").Checked = true;
                    Assert.Equal(4, Print(form, "Cmd_Print_List").Table.Rows.Count);
                    Assert.Equal(2, Print(form, "Cmd_Print_Kakunin").Table.Rows.Count);

                    // School type 2 narrows the report to 1002; -1 removes that filter, and the
                    // search text then narrows by name.
                    Ui.Get<ComboBox>(form, "cmbSchoolTypeID").SelectedValue = 2;
                    Assert.Equal(new[] { "1002" }, Column(Print(form, "Cmd_Print_Kakunin_Kojin"), "SyokuinNo"));
                    Ui.Get<ComboBox>(form, "cmbSchoolTypeID").SelectedValue = -1;
                    Ui.Get<TextBoxEx>(form, "tbSYokuinSerch").Text = "佐藤";
                    Assert.Equal(new[] { "1001" }, Column(Print(form, "Cmd_Print_Kakunin_Kojin"), "SyokuinNo"));
                    Ui.Get<RadioButton>(form, "rb_Select").Checked = true;
                    Ui.Get<TextBoxEx>(form, "tbSYokuinSerch").Text = "該当なし";
                    // A search that matches nobody gives no preview, only the message.
                    Ui.Click(form, "Cmd_Print_List");
                    form.Close();
                });
                Ui.Click(Ui.Show(new FormMain()), "Cmd_Tuukin");
            });
            // Seven previews: the last click added none.
            Assert.Equal(7, Ui.Previews.Count);
            Assert.Equal(new[] { "印刷データが選ありません。" }, Ui.Messages);
        }

        [Fact]
        public void Label_numbers_choose_the_paper_and_an_unknown_number_is_refused()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("山田");
            var sizes = new List<string>();
            Ui.Run(() =>
            {
                // Report numbers 7 and 8 give A4 landscape then portrait, and 9 and 10 a 100 x 148
                // mm sheet both ways, in hundredths of an inch: A4 is 8.27 x 11.69 in.
                foreach (int report in new[] { 7, 8, 9, 10 })
                {
                    new ClsPrintSyukkinKyuuka().PrintPreview(table, new ClsSyukkinKyuukaGlobalData(), report);
                    var paper = Ui.Previews.Last().Document.DefaultPageSettings.PaperSize;
                    sizes.Add(paper.Width + "x" + paper.Height);
                }
                // The commuting printer has no report 4 and throws instead of previewing.
                Assert.Throws<ArgumentOutOfRangeException>(() => new ClsPrintTuukin().PrintPreview(table, new ClsTuukinGlobalData(), 4));
            });
            Assert.Equal(new[] { "1169x827", "827x1169", "583x394", "394x583" }, sizes);
        }
    }
}
