/*
 * Checks the small helpers and controls the screens depend on: era formatting across the 2019 era
 * change, age counting, the clear button inside TextBoxEx, the per-row logo map used by reports,
 * and the child-allowance screen's record panels and staff list. UI cases run inside Ui.Run on
 * forms opened by Ui.Show and reach controls by name through Ui.Get. SendKeys pushes a key-down
 * through the focused control's preprocessing so the form's own arrow-key handling runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrjStaff2.Ctr;
using PrjStaff2.Jidouteate;
using PrjStaff2.Print;
using PrjStaff2.SyukkinKyuuka;
using Xunit;

namespace PrjStaff2.Tests
{
    public class HelperTests
    {
        [Fact]
        public void Era_strings_change_at_the_era_boundary_and_pad_the_first_year()
        {
            // 2019-04-30 is the last day of 平成 and 2019-05-01 the first of 令和, so the era name
            // changes and the year restarts at 1 over one day; true asks for the padded two-digit
            // year, 01.
            var last = new DateTime(2019, 4, 30);
            var first = new DateTime(2019, 5, 1);
            Assert.Equal("平成31年", last.ToWarekinenString(false));
            Assert.Equal("令和1年", first.ToWarekinenString(false));
            Assert.Equal("令和01年", first.ToWarekinenString(true));
            Assert.Equal("令和", first.ToGengou_Knaji_String(true));
            Assert.Equal("01", first.ToWarekiYearString(true));
            Assert.Equal("1", first.ToWarekiYearString(false));
            Assert.Equal("令和1年5月1日", first.ToWarekiDateString_Kanji());
            Assert.Equal("2019-05-01", first.ToSQLiteDateString());
        }

        [Fact]
        public void Age_counts_a_year_on_the_birthday_and_not_the_day_before()
        {
            // Born 1980-04-02: on 2026-04-01 the birthday has not come yet, giving 45; from
            // 2026-04-02 onward it is 46.
            var born = new DateTime(1980, 4, 2);
            Assert.Equal(45, ClsCommon.GetAge(born, new DateTime(2026, 4, 1)));
            Assert.Equal(46, ClsCommon.GetAge(born, new DateTime(2026, 4, 2)));
            Assert.Equal(46, ClsCommon.GetAge(born, new DateTime(2026, 12, 13)));
        }

        [Fact]
        public void Clear_button_of_the_search_box_empties_it_and_the_grid_filter()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Ui.Show(new FormSyukkinKyuuka());
                var box = Ui.Get<TextBoxEx>(form, "tbSYokuinSerch");
                var grid = Ui.Get<DataGridView>(form, "dataGridViewEx1");
                // The clear button is a child control of the search box, found by its name.
                var button = Ui.Get<ClearButton>(box, "ClearButton");
                // Hidden while the box is empty and shown as soon as it holds text.
                Assert.False(button.Visible);
                box.Text = "佐藤";
                Assert.True(button.Visible);
                // Typing filters the grid at once, leaving a single data row besides the new-row
                // line.
                Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                object sender = null;
                box.ClearButton_Click += (s, e) => sender = s;
                // OnClick is protected, so reflection raises a click without a real mouse event;
                // ClearButton_Click must pass the button itself as sender.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                Assert.Same(button, sender);
                Assert.Equal("", box.Text);
                Assert.False(button.Visible);
                // The filter is removed entirely, null rather than an empty string, and all four
                // rows come back.
                Assert.Null(Ui.Get<BindingSource>(form, "bindingSource").Filter);
                Assert.Equal(4, grid.Rows.Count);
            });
        }

        [Fact]
        public void Image_map_has_one_image_per_row_when_the_file_exists()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("a");
            table.Rows.Add("b");
            // Writes a 4x4 bitmap to the temp folder so the map has a real image file to load.
            string logo = Path.Combine(Path.GetTempPath(), "logo.png");
            using (var bitmap = new Bitmap(4, 4))
            {
                bitmap.Save(logo);
            }
            Assert.Equal(2, new ClsImageMap(logo).GetKoushoImageMap(table, CancellationToken.None).Count);
            // A path that does not exist, or a token already cancelled, gives an empty map instead
            // of an exception.
            Assert.Empty(new ClsImageMap(logo + ".none").GetKoushoImageMap(table, CancellationToken.None));
            Assert.Empty(new ClsImageMap(logo).GetKoushoImageMap(table, new CancellationToken(true)));
        }

        [Fact]
        public void Child_allowance_screen_shows_five_rows_moves_with_arrows_and_lists_the_staff()
        {
            Ui.FreshDb();
            Ui.Run(() =>
            {
                var form = Ui.Show(new Form児童手当());
                var panels = new[] { "レコード1", "レコード2", "レコード3", "レコード4", "レコード5" }.Select(n => Ui.Get<レコード>(form, n)).ToArray();
                // The five record panels are bound to rows numbered 1 to 5 in order.
                Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, panels.Select(p => p.row["No"]).ToArray());
                Assert.All(panels, p => Assert.Equal("テスト　テスト", p.Controls[0].Controls["Name"].Text));

                var name = (TextBox)panels[0].Controls[0].Controls["Name"];
                // Focus must be in the box first, because SendKeys follows ActiveControl; Down
                // commits the typed name to the first row and moves to the second panel's box, and
                // Up comes back.
                name.Focus();
                name.Text = "山田　花子";
                SendKeys(form, Keys.Down);
                Assert.Equal("山田　花子", panels[0].row["Name"]);
                Assert.True(panels[1].Controls[0].Controls["Name"].Focused);
                SendKeys(form, Keys.Up);
                Assert.True(name.Focused);

                var list = Ui.Get<職員リスト>(form, "職員リスト1");
                var grid = (DataGridView)list.Controls[0];
                Assert.Equal(new[] { "0012", "1001", "1002", "2000" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
                Assert.Equal("職員番号", grid.Columns[0].HeaderText);
                int height = list.Height;
                var search = Ui.Get<TextBoxEx>(form, "textBoxEx1");
                Func<string[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                // The search matches staff numbers as well as names: "100" keeps 1001 and 1002, a
                // name keeps one staff, and an empty box restores all four.
                search.Text = "100";
                Assert.Equal(new[] { "1001", "1002" }, shown());
                search.Text = "佐藤";
                Assert.Equal(new[] { "1001" }, shown());
                search.Text = "";
                Assert.Equal(4, shown().Length);
                // Filtering must not resize the list control.
                Assert.Equal(height, list.Height);
            });
        }

        /// <summary>
        /// Follows ActiveControl through nested containers to the innermost focused control, sends
        /// it a WM_KEYDOWN (0x100) through PreProcessMessage, where arrow and command keys are
        /// handled, then lets DoEvents finish the resulting focus changes.
        /// </summary>
        private static void SendKeys(Form form, Keys key)
        {
            var control = form.ActiveControl;
            while (control is ContainerControl container && container.ActiveControl != null)
            {
                control = container.ActiveControl;
            }
            var message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            control.PreProcessMessage(ref message);
            Application.DoEvents();
        }
    }
}
