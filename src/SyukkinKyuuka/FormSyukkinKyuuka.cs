/*
 * Lets the user choose staff and a year, then previews attendance books, leave-record books, cover
 * sheets and tab-index labels. On load, the year combo sets Year, the staff register is loaded
 * into dataTable and bound to the grid through bindingSource, and the grid columns are then
 * styled. The search box filters only the grid. Each print button checks the data, builds a
 * DataTable of rows (one per staff, per staff and month, or per surname), narrowed to the selected
 * grid rows when 選択職員 is checked, and hands it to ClsPrintSyukkinKyuuka with a report number. For
 * the half-year books, weekend and holiday names from the 祝日 table are written into per-day
 * columns.
 */
using PrjStaff2.DB;
using PrjStaff2.Holiday;
using PrjStaff2.Print;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

namespace PrjStaff2.SyukkinKyuuka
{
    public partial class FormSyukkinKyuuka : Form
    {
        /// <summary>
        /// Whole staff register as loaded in Set_Data. Print tables are built from this table, not
        /// from the filtered grid view, so the search text never narrows what is printed.
        /// </summary>
        private DataTable dataTable;
        /// <summary>
        /// Sits between dataTable and the grid. Its Sort string is reused for print order, and its
        /// Filter holds the search-box filter.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Processing year. Only Cmb_Year_SelectedIndexChanged sets it, and every print date
        /// (PrintDate, KijyunYMD, weekend and holiday lookups) is built from it.
        /// </summary>
        private int Year;

        public FormSyukkinKyuuka()
        {
            InitializeComponent();
            // Binding to the empty BindingSource here means the grid's columns appear once
            // Set_Data assigns the table.
            dataGridViewEx1.DataSource = bindingSource;
        }
        private void FormSyukkinKyuuka_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and F10 both close the form. KeyPreview is set on the form, so these keys
            // reach this handler whichever control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.F10:
                    Cmd_Close_Click(null, null);
                    break;

            }
        }

        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter without Ctrl or Alt is turned into a Tab-like focus move. Shift+Enter moves
            // backward because ProcessTabKey gets false when Shift is held.
            if ((keyData & Keys.KeyCode) == Keys.Return && (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                var ct = ActiveControl;                // アクティブなコントロールを取得
                // With no active control the Enter key is swallowed.
                if (ct == null) return true;
                // On the close button, Enter closes the form instead of moving focus.
                if (ct.Name == "Cmd_Close")
                {
                    Cmd_Close_Click(ct, null);
                    return false;
                }
                ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);  // TabStopを実現する操作
                return true;
            }
            // その他 (Ctrl or Alt + Enter) のときは規定の処理を行う
            return base.ProcessDialogKey(keyData);
        }

        private void FormSyukkinKyuuka_Load(object sender, EventArgs e)
        {
            // Pinning both limits to the current size stops the window from being resized.
            MaximumSize = Size;
            MinimumSize = Size;
            ClsFormCommon.Make_Shadows(this);

            // Order matters: Cmb_Ini sets Year through the combo's change event, Set_Data binds
            // the table so the grid generates its columns, and Dgv_Ini can only style columns that
            // exist. The grid starts hidden and is shown only once it is styled.
            Cmb_Ini();
            Set_Data();
            Dgv_Ini();
            dataGridViewEx1.Visible = true;
        }

        private void Set_Data()
        {
            // Loads the staff register ordered by SyokuID then SyokuinID. AcceptChanges marks all
            // rows unchanged before binding.
            dataTable = ClsDB.SelectDB(DBName.職員台帳, "SyokuID ASC, SyokuinID ASC");
            dataTable.AcceptChanges();
            bindingSource.DataSource = dataTable;
            // Display and print order adds SortID between the job code and the staff ID.
            bindingSource.Sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
        }
        private void Dgv_Ini()
        {
            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12);
            // Two passes per column. First a default alignment is chosen from the value type:
            // integers right, strings centred, others left. Then the column index, read as a
            // FieldName, overrides this for the three shown columns and hides every other column.
            // This relies on the table's column order matching the FieldName ordinals.
            foreach (DataGridViewColumn dc in dataGridViewEx1.Columns)
            {
                dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Header clicks do not re-sort, so the grid keeps the bindingSource order, which
                // is also the print order.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                Console.WriteLine(dc.ValueType.Name);
                switch (dc.ValueType.Name)
                {
                    case "Int32":
                    case "Int64":
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;

                    case "String":
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    default:
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
                switch ((FieldName)dc.Index)
                {
                    case FieldName.職員番号:
                        dc.HeaderText = "職員番号";
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dc.Width = 80;
                        break;
                    case FieldName.職名:
                        dc.HeaderText = "職名";
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dc.Width = 120;

                        break;
                    case FieldName.職員名:
                        dc.HeaderText = "職員名";
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        // Only the name column stretches, so it takes whatever width the 80 and
                        // 120 pixel columns leave.
                        dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        break;

                    default:
                        dc.Visible = false;
                        dc.Width = 150;
                        break;
                }
            }
            // Puts 職員番号, 職名 and 職員名 at the front, in that order.
            dataGridViewEx1.Columns[(int)FieldName.職員番号].DisplayIndex = 0;
            dataGridViewEx1.Columns[(int)FieldName.職名].DisplayIndex = 1;
            dataGridViewEx1.Columns[(int)FieldName.職員名].DisplayIndex = 2;
        }
        private void Cmb_Ini()
        {
            //コンボボックスの初期化
            DataTable Cmb_tbl = new DataTable();
            Cmb_tbl.Columns.Add("Year", typeof(int));
            Cmb_tbl.Columns.Add("Display", typeof(string));
            // Adds three years, from next year down to last year (cnt stops before Today.Year -
            // 2). The display text is the Japanese era name of 31 December of that year followed
            // by the Western year.
            for (int cnt = DateTime.Today.Year + 1; cnt > DateTime.Today.Year - 2; cnt--)
            {
                Cmb_tbl.Rows.Add(cnt, new DateTime(cnt, 12, 31).ToWarekinenString(false) + " ( " + cnt + " )");
            }
            var dv = new DataView(Cmb_tbl);
            // Sorted descending, the order is next year, this year, last year. So SelectedIndex 1
            // selects the current year, and its change event stores it in Year. For example, if
            // today's year is Y, the rows are Y+1, Y and Y-1, and Year becomes Y.
            dv.Sort = "Year DESC";
            Cmb_Year.ValueMember = "Year";
            Cmb_Year.DisplayMember = "Display";
            Cmb_Year.DataSource = dv;
            Cmb_Year.SelectedIndex = 1;
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var dg = (DataGridView)sender;
            Rectangle rect = e.RowBounds;
            // Limits the drawing area to the row header minus 18 pixels, which is 46 with the
            // 64-pixel header. The 1-based row number (RowIndex 0 draws "1") is right-aligned
            // inside it.
            rect.Width = dg.RowHeadersWidth - 18;
            TextRenderer.DrawText(
                e.Graphics,
                (e.RowIndex + 1).ToString(),
                e.InheritedRowStyle.Font,
                rect,
                e.InheritedRowStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void dataGridViewEx1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the grid moves focus to the next control in tab order, wrapping around,
                // instead of moving down a row.
                SelectNextControl(dataGridViewEx1, true, true, true, true);
            }
        }

        /// <summary>
        /// Escapes text for a DataColumn LIKE expression. The wildcard and bracket characters [ ] *
        /// % are each wrapped in brackets so they match literally, and single quotes are doubled so
        /// the quoted literal is not cut short. Examples: "50%" becomes "50[%]", and "a'b" becomes
        /// "a''b".
        /// </summary>
        internal static string EscapeFilterValue(string value)
        {
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void tbSYokuinSerch_TextChanged(object sender, EventArgs e)
        {
            int n;
            // Text that parses as an integer after trimming leading spaces is treated as a staff
            // number and matched as a prefix. For example, "12" gives "SyokuinID Like '12%'". Any
            // other text is matched anywhere in SyokuinName.
            if (int.TryParse(tbSYokuinSerch.Text.TrimStart(), out n))
            {
                bindingSource.Filter = "SyokuinID Like '" + EscapeFilterValue(tbSYokuinSerch.Text.TrimStart()) + "%'";
            }
            else
            {
                bindingSource.Filter = "SyokuinName Like '%" + EscapeFilterValue(tbSYokuinSerch.Text.TrimStart()) + "%'";
            }
            // Checked last so that blank or whitespace-only text always removes the filter,
            // overriding whichever filter was set above.
            if (string.IsNullOrWhiteSpace(tbSYokuinSerch.Text))
            {
                bindingSource.Filter = null;
            }
        }

        private void Cmd_Clear_Click(object sender, EventArgs e)
        {
            // Clearing the text also raises TextChanged. The explicit null filter here clears it
            // whether or not that event runs.
            tbSYokuinSerch.Text = null;
            bindingSource.Filter = null;
        }

        private void Cmd_Hyoushi1_Click(object sender, EventArgs e)
        {
            // Cover sheet for the attendance book (report 1). It uses the three placeholder rows,
            // so it ignores the staff selection.
            PrintPreview(Make_Print_Table(), 1);
        }

        private void Cmd_Hyoushi2_Click(object sender, EventArgs e)
        {
            // Cover sheet for the leave-record book (report 2).
            PrintPreview(Make_Print_Table(), 2);
        }

        private void Cmd_1_6Print_Click(object sender, EventArgs e)
        {
            // Checks the whole register, not the filtered grid. When 選択職員 is on, at least one
            // selected grid row is also required.
            if (dataTable.Rows.Count == 0)
            {
                        MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Jan–Jun attendance book (Flag true): report 3 for 職員 layout, report 4 for 22条職員等.
            if (rb_Syokuin.Checked)
                PrintPreview(Make_Print_Table(dataTable, true), 3);
            else
                PrintPreview(Make_Print_Table(dataTable, true), 4);
        }

        private void Cmd_7_12Print_Click(object sender, EventArgs e)
        {
            if (dataTable.Rows.Count == 0)
            {
                        MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Same as the Jan–Jun button but Flag false, which gives July to December.
            if (rb_Syokuin.Checked)
                PrintPreview(Make_Print_Table(dataTable, false), 3);
            else
                PrintPreview(Make_Print_Table(dataTable, false), 4);
        }

        private void Cmd_Kyuuka_Click(object sender, EventArgs e)
        {
            if (dataTable.Rows.Count == 0)
            {
                        MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Leave-record book: report 5 when 表 is checked, 6 for 裏. One row per staff member.
            if (rb_Omote.Checked)
                PrintPreview(Make_Print_Table(dataTable), 5);
            else
                PrintPreview(Make_Print_Table(dataTable), 6);
        }

        private void Cmd_Label_Print_Click(object sender, EventArgs e)
        {
            if (dataTable.AsEnumerable().Any() == false)
            {
                        MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (rb_Select.Checked & dataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBox.Show("職員が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Maps the four label layouts to 1–4: A4 landscape, A4 portrait, postcard landscape,
            // postcard portrait. Adding 6 gives report numbers 7–10.
            int lp = 1;
            DataTable dt = new DataTable();
            if (rb_A4Yoko.Checked)
                lp = 1;
            else if (rb_A4Tate.Checked)
                lp = 2;
            else if (rb_HagakiYoko.Checked)
                lp = 3;
            else if (rb_HagakiTate.Checked)
                lp = 4;
            dt.Columns.Add("Name", typeof(string));

            //絞込み
            string sql = null;
            // Builds "SyokuinID In ('a','b',…)" from the selected grid rows. Selected rows whose
            // ID is empty are dropped. With 全職員 checked, sql stays null and the view keeps every
            // row.
            if (rb_Select.Checked)
            {
                List<string> list = new List<string>();
                foreach (DataGridViewRow dr in dataGridViewEx1.SelectedRows)
                {
                    list.Add("'" + dr.Cells["SyokuinID"].Value.ToString() + "'");
                }
                list.RemoveAll(s => s == "''" || s == "");
                sql += "SyokuinID In (" + string.Join(",", list) + ")";
            }

            var dt1 = new DataView(dataTable);
            dt1.RowFilter = sql;
            dt1.Sort = bindingSource.Sort;
            foreach (DataRow dr in dt1.ToTable().Rows)
            {
                var DR = dt.NewRow();
                DR["Name"] = dr["SyokuinName"].ToString().Replace("　", ",").Replace(" ", ",").Split(',')[0];
                dt.Rows.Add(DR);
            }

            try
            {
                // Labels use no school name, a default base date and no staff-number flag, unlike
                // PrintPreview below.
                var gc = new ClsSyukkinKyuukaGlobalData()
                {
                    G_Name = null,
                    KijyunYMD = new DateTime(),
                    SyokuCDKBN = 0
                };

                ClsPrintSyukkinKyuuka Print1 = new ClsPrintSyukkinKyuuka();
                Print1.PrintPreview(dt, gc, lp + 6);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void PrintPreview(DataTable dt, int ReportNo)
        {
            CheckBox cb;
            // Reports 1–4 (attendance book and its cover) read the staff-number checkbox in the
            // attendance box. Reports 5–6 read the one in the leave-record box. Any other number
            // falls back to the first.
            switch (ReportNo)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    cb = cb_SyokuinNo1;
                    break;
                case 5:
                case 6:
                    cb = cb_SyokuinNo2;
                    break;
                default:
                    cb = cb_SyokuinNo1;
                    break;
            }

            try
            {
                // SyokuCDKBN is 1 when the chosen checkbox is ticked, else 0. The base date is 31
                // December of the processing year.
                var gc = new ClsSyukkinKyuukaGlobalData()
                {
                    G_Name = ClsGlobalVar._schoolName,
                    KijyunYMD = new DateTime(Year, 12, 31),
                    SyokuCDKBN = cb.Checked ? 1 : 0
                };

                ClsPrintSyukkinKyuuka Print1 = new ClsPrintSyukkinKyuuka();
                Print1.PrintPreview(dt, gc, ReportNo);
            }
            catch (Exception ex)
            {
                // Any failure while building or previewing the report is shown as a message box
                // instead of propagating.
                MessageBox.Show(ex.Message);
            }
        }
        private DataTable Get_Print_Table()
        {
            DataTable dt = new DataTable();
            // Column order is fixed because the row builders below write the first four columns by
            // index 0–3.
            DataColumn[] dc =
            {
                new DataColumn(){ColumnName="SyokuinNo",DataType=typeof(string)},
                new DataColumn(){ColumnName="SyokuMei",DataType=typeof(string)},
                new DataColumn(){ColumnName="SyokuinName",DataType=typeof(string)},
                new DataColumn(){ColumnName="PrintDate",DataType=typeof(DateTime)}
            };
            dt.Columns.AddRange(dc);
            // Adds Date01 to Date31, one string column per possible day of a month. Together with
            // the four fixed columns that makes 35 columns.
            for (int i = 1; i < 32; i++)
            {
                dt.Columns.Add(new DataColumn() { ColumnName = "Date" + i.ToString("00"), DataType = typeof(string) });
            }

            return dt;
        }
        private DataTable Make_Print_Table()
        {
            DataTable dt = Get_Print_Table();

            // Three placeholder rows for the cover reports. Only SyokuinNo is filled, with 0, 1
            // and 2 stored as strings in that string column.
            for (int i = 0; i < 3; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = i;
                dr[1] = DBNull.Value;
                dr[2] = DBNull.Value;
                dr[3] = DBNull.Value;
                dt.Rows.Add(dr);
            }

            return dt;
        }
        private DataTable Make_Print_Table(DataTable dataTable)
        {
            DataTable dt = Get_Print_Table();

            //絞込み
            string sql = null;
            // Same selection filter as in Cmd_Label_Print; null means every staff row.
            if (rb_Select.Checked)
            {
                List<string> list = new List<string>();
                foreach (DataGridViewRow dr in dataGridViewEx1.SelectedRows)
                {
                    list.Add("'" + dr.Cells["SyokuinID"].Value.ToString() + "'");
                }
                list.RemoveAll(s => s == "''" || s == "");
                sql += "SyokuinID In (" + string.Join(",", list) + ")";
            }

            var dt1 = new DataView(dataTable);
            dt1.RowFilter = sql;
            dt1.Sort = bindingSource.Sort;

            var dt2 = dt1.ToTable();
            // Fills the job-title column on the copied table, which is then read as dr["SyokuMei"]
            // below.
            ClsDB.Set_SyokuMei(dt2);//職名をセットします

            foreach (DataRow dr in dt2.Rows)
            {
                DataRow dr1 = dt.NewRow();
                dr1[0] = dr["SyokuinID"];
                dr1[1] = dr["SyokuMei"];
                dr1[2] = dr["SyokuinName"];
                // One row per staff member, dated 1 January of the processing year.
                dr1[3] = new DateTime(Year, 1, 1);
                dt.Rows.Add(dr1);
            }

            return dt;
        }

        private DataTable Make_Print_Table(DataTable dataTable, bool Flag)
        {
            int sMonth;
            int eMonth;

            // Flag true selects January–June; false selects July–December.
            if (Flag)
            {
                sMonth = 1;
                eMonth = 6;
            }
            else
            {
                sMonth = 7;
                eMonth = 12;
            }

            //絞込み
            string sql = null;
            if (rb_Select.Checked)
            {
                List<string> list = new List<string>();
                foreach (DataGridViewRow dr in dataGridViewEx1.SelectedRows)
                {
                    list.Add("'" + dr.Cells["SyokuinID"].Value.ToString() + "'");
                }
                list.RemoveAll(s => s == "''" || s == "");
                sql += "SyokuinID In (" + string.Join(",", list) + ")";
            }

            DataTable dt = Get_Print_Table();

            var dt1 = new DataView(dataTable);
            dt1.RowFilter = sql;
            dt1.Sort = bindingSource.Sort;
            var dt2 = dt1.ToTable();
            ClsDB.Set_SyokuMei(dt2);

            // Expands each staff member into one row per month of the half-year, each dated the
            // first of its month. For example, 3 staff give 18 rows.
            foreach (DataRow dr in dt2.Rows)
            {
                for (int Month = sMonth; Month <= eMonth; Month++)
                {
                    DataRow dr4 = dt.NewRow();
                    dr4[0] = dr["SyokuinID"];
                    dr4[1] = dr["SyokuMei"];
                    dr4[2] = dr["SyokuinName"];
                    dr4[3] = new DateTime(Year, Month, 1);
                    dt.Rows.Add(dr4);
                }
            }

            var dt5 = new DataTable();
            dt5.Columns.Add("Month", typeof(int));
            dt5.Columns.Add("Day", typeof(int));
            dt5.Columns.Add("Name", typeof(string));
            // Lists every Saturday and Sunday in the half-year with its abbreviated day name,
            // formatted in the current culture.
            for (int Month = sMonth; Month <= eMonth; Month++)
            {
                for (int Day = 1; Day <= DateTime.DaysInMonth(Year, Month); Day++)
                {
                    if (new DateTime(Year, Month, Day).DayOfWeek == DayOfWeek.Saturday
                    || new DateTime(Year, Month, Day).DayOfWeek == DayOfWeek.Sunday)
                    {
                        var dr = dt5.NewRow();
                        dr[0] = Month;
                        dr[1] = Day;
                        dr[2] = new DateTime(Year, Month, Day).ToString("ddd");
                        dt5.Rows.Add(dr);

                    }
                }
            }

            // Writes each weekend name into the matching DateNN column of every row for that
            // month. Weekdays stay DBNull.
            foreach (DataRow dr in dt.Rows)
            {
                if (dt5.Select("Month = " + ((DateTime)dr["PrintDate"]).Month).Count() != 0)
                {
                    foreach (DataRow drx in dt5.Select("Month = " + ((DateTime)dr["PrintDate"]).Month))
                    {
                        dr["Date" + ((int)drx["Day"]).ToString("00")] = drx["Name"].ToString();
                    }
                }
            }

            // Holidays in the half-year, from the 1st of the start month to the last day of the
            // end month. The query runs on every print, so edits made in 祝日設定 show up on the next
            // print.
            var dt3 = ClsDB.SelectDB_Where(DBName.祝日, "Date >= '" + new DateTime(Year, sMonth, 1).ToSQLiteDateString()
                + "' And Date <= '" + new DateTime(Year, eMonth, DateTime.DaysInMonth(Year, eMonth)).ToSQLiteDateString() + "'", "Date");

            // Adds month and day columns to the holiday rows so they can be matched to print rows
            // the same way as the weekend list. This needs the Date column to come back as
            // DateTime.
            dt3.Columns.Add("Month", typeof(int));
            dt3.Columns.Add("Day", typeof(int));
            foreach (DataRow dr in dt3.Rows)
            {
                dr["Month"] = ((DateTime)dr["Date"]).Month;
                dr["Day"] = ((DateTime)dr["Date"]).Day;
            }
            // Runs after the weekend pass, so a holiday that falls on a weekend replaces the day
            // name with the holiday's Name.
            foreach (DataRow dr in dt.Rows)
            {
                if (dt3.Select("Month = " + ((DateTime)dr["PrintDate"]).Month).Count() != 0)
                {
                    foreach (DataRow drx in dt3.Select("Month = " + ((DateTime)dr["PrintDate"]).Month))
                    {
                        dr["Date" + ((int)drx["Day"]).ToString("00")] = drx["Name"].ToString();
                    }
                }
            }

            return dt;
        }

        private void Cmd_Holidays_Click(object sender, EventArgs e)
        {
            // Opens the holiday editor modally and disposes it once it closes.
            var fh = new FormHoliday();
            fh.ShowDialog();
            fh.Dispose();
        }

        private void dataGridViewEx1_SelectionChanged(object sender, EventArgs e)
        {
            // Selecting more than one row switches the print target to 選択職員. A single-row
            // selection leaves the choice alone.
            if (dataGridViewEx1.SelectedRows.Count > 1)
            {
                rb_Select.Checked = true;
            }
        }

        private void Cmb_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the Year column of the bound view, so it parses to the chosen year.
            Year = int.Parse(Cmb_Year.SelectedValue.ToString());
        }

        private void dataGridViewEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row also switches the print target to 選択職員.
            rb_Select.Checked = true;
        }
    }
}
