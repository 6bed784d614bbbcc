/*
 * Edits holidays one year at a time in a grid. All holidays of a five-year window are loaded from
 * the 祝日 table at once, and only changed rows are saved. A year table and the holiday table share
 * one DataSet, joined on Year; the combo box binds to the years and the grid to a child binding
 * source, so choosing a year limits the grid to that year's holidays. Holidays get derived Year,
 * Month, Day and DayOfWeek columns: Date_Ini fills them on load, and DataTable events give new
 * rows a rowid and the selected year and rebuild Date and weekday when Month or Day changes.
 * Error_Chk flags missing or duplicate dates and missing names, and holidays can also come from a
 * CSV file or from the previous year.
 */
using PrjStaff2.Ctl;
using PrjStaff2.DB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrjStaff2.Holiday
{
    public partial class FormHoliday : Form
    {
        /// <summary>
        /// Parent binding over the Years table; its Current is the year whose holidays the grid
        /// shows, and TableNewRow, Error_Chk and Cmd_Copy_Click read it.
        /// </summary>
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Chained through bindingSource by the relation name, so its list holds only the holidays
        /// of the current year.
        /// </summary>
        BindingSource Child_bindingSource = new BindingSourceEx();
        /// <summary>
        /// Joins the two Year columns; Error_Chk uses it to fetch the current year's holiday rows.
        /// </summary>
        DataRelation dataRelation;
        DataTable dataTable = new DataTable("Years");
        /// <summary>
        /// Holds the loaded holidays plus the derived columns; every edit, check and save works on
        /// this table.
        /// </summary>
        DataTable dataTable_Holidays = new DataTable("Holidays");
        DataSet dataSet = new DataSet();

        public FormHoliday()
        {
            InitializeComponent();
        }

        /// <summary>
        /// F5 and F10 act like the register and close buttons. The designer sets KeyPreview, so the
        /// form gets these keys even while the grid has focus. The handlers never read their
        /// EventArgs, so null is passed.
        /// </summary>
        private void FormHoliday_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    Cmd_Enter_Click(Cmd_Enter, null);
                    break;
                case Keys.F10:
                    Cmd_Close_Click(Cmd_Close, null);
                    break;
            }
        }

        //****************************************************
        //
        //                 画面表示関連
        //
        //****************************************************
        private void FormHoliday_Load(object sender, EventArgs e)
        {
            // The form can grow but cannot shrink below its designed size; the grid is anchored
            // top and bottom, so it takes any extra height.
            MinimumSize = Size;                                              // Windows最小サイズ指定
            ClsFormCommon.Make_Shadows(this);                                // 影をつける
            // Display_Ini must run first, because it builds the tables and bindings whose
            // generated columns dgv_Column_Edit then styles.
            Display_Ini();
            dgv_Ini();
            PrjStaff2.Debug.Form_Status.Row_Status_Update(this, new BindingSource[] { bindingSource, Child_bindingSource });
        }

        private void Display_Ini()
        {
            // The year list is built first because its smallest and largest years bound the
            // holiday query below.
            Create_Year_Table(dataTable);
            List<int> list = new List<int>();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                list.Add(int.Parse(dataRow["Year"].ToString()));
            }
            // The range covers every year in the combo box, so all their holidays load at once.
            // With years 2021 to 2025, the filter runs from '2021-01-01' to '2025-12-31'.
            dataTable_Holidays = ClsDB.SelectDB_RowID_Where(DBName.祝日, @"Date >= '" + list.Min().ToString() + @"-01-01' AND Date <= '" + list.Max().ToString() + @"-12-31'", @"Date ASC;");
            // The derived columns are added after the query's own columns, so they get grid column
            // indices 3 to 6, which dgv_Column_Edit and csv_read rely on.
            dataTable_Holidays.Columns.Add("Year", typeof(int));
            dataTable_Holidays.Columns.Add("Month", typeof(int));
            dataTable_Holidays.Columns.Add("Day", typeof(int));
            dataTable_Holidays.Columns.Add("DayOfWeek", typeof(string));
            Date_Ini(dataTable_Holidays);
            // Accepting here makes the values Date_Ini wrote part of the original state.
            // GetChanges stays null until the user edits, so closing without edits asks nothing.
            dataTable.AcceptChanges();
            dataTable_Holidays.AcceptChanges();

            // Names are set before the tables join the DataSet, whose table names must differ, and
            // bindingSource.DataMember finds the year table by the name "Years".
            dataTable.TableName = "Years";
            dataTable_Holidays.TableName = "Holidays";
            dataSet.Tables.Add(dataTable);
            dataSet.Tables.Add(dataTable_Holidays);

            // Adding the relation also creates constraints: Year must be unique in the year table,
            // and every holiday row's Year must be one of the listed years or null. The date range
            // in the load query keeps loaded rows inside it, and csv_read passes over the file's
            // holidays of other years.
            dataRelation = new DataRelation("YearANDHolidays", dataTable.Columns["Year"], dataTable_Holidays.Columns["Year"]);
            dataSet.Relations.Add(dataRelation);

            // Binding the parent through the DataSet lets the child binding resolve the relation
            // name "YearANDHolidays" as its DataMember.
            bindingSource.DataSource = dataSet;             // bindingSourceにデータソースの設定
            bindingSource.DataMember = "Years";             // データソースの明示（テーブル，ビュー）
            Child_bindingSource.DataSource = bindingSource;
            Child_bindingSource.DataMember = "YearANDHolidays";

            CmbYear.DataSource = bindingSource;
            CmbYear.DisplayMember = "Display";
            // With the grid on the child binding, picking another year in the combo box swaps the
            // grid rows for that year's holidays.
            dataGridViewEx1.DataSource = Child_bindingSource;
            // Newest year first in the combo box. Sorting moves positions, so the current year is
            // located below by Find, not by index.
            bindingSource.Sort = "Year DESC";

            // These handlers are attached only now, after Date_Ini and AcceptChanges, so the
            // load-time writes to the derived columns do not trigger them.
            dataTable_Holidays.TableNewRow += DataTable_Holidays_TableNewRow;
            dataTable_Holidays.ColumnChanged += DataTable_Holidays_ColumnChanged;
            dataTable_Holidays.ColumnChanging += DataTable_Holidays_ColumnChanging;
            dataTable_Holidays.RowDeleted += DataTable_Holidays_RowDeleted;
            Child_bindingSource.CurrentChanged += Child_bindingSource_CurrentChanged;
            Child_bindingSource.ListChanged += Child_bindingSource_ListChanged;

            // Create_Year_Table spans three years back to one year ahead, so today's year is
            // always present and Find finds a row.
            bindingSource.Position = bindingSource.Find("Year", DateTime.Today.Year);
        }

        /// <summary>
        /// Committed edits and deletions in the visible list rerun Error_Chk, so the error icons
        /// follow each change; an addition by itself does not trigger a check.
        /// </summary>
        private void Child_bindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                Error_Chk();
            }
        }

        /// <summary>
        /// DataTable.HasErrors scans every row, and deleted rows stay in Rows until AcceptChanges.
        /// Clearing a deleted row's errors keeps it from blocking Cmd_Enter_Click.
        /// </summary>
        private void DataTable_Holidays_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            e.Row.ClearErrors();
        }

        /// <summary>
        /// The table's NewRow raises this for grid additions, AddNew, csv_read and Cmd_Copy_Click
        /// alike. Each new row gets a fresh rowid and the selected year; column 0 of a year row is
        /// Year. csv_read later overwrites the year with the one from the file.
        /// </summary>
        private void DataTable_Holidays_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["rowid"] = Max_Rowid();
            e.Row["Year"] = ((DataRowView)bindingSource.Current).Row[0];
        }

        private long Max_Rowid()
        {
            // Example: a highest rowid of 12 gives 13. On an empty table Compute yields DBNull,
            // whose text is empty and fails TryParse, so numbering starts at 1.
            long max = 0;
            if (long.TryParse(dataTable_Holidays.Compute("MAX(rowid)", "").ToString(), out long result))
            {
                max = result + 1;
            }
            else
            {
                max = 1;
            }
            return max;
        }

        private void Child_bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (Child_bindingSource.Current == null)
            {
                Cmd_Delete.Enabled = false;
                return;
            }
            // A Detached current row is the pending new row, not yet part of the table, so the
            // button is disabled for it as for an empty list.
            if (((DataRowView)Child_bindingSource.Current).Row.RowState == DataRowState.Detached)
            {
                Cmd_Delete.Enabled = false;
                return;
            }
            Cmd_Delete.Enabled = true;
        }

        private void DataTable_Holidays_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Runs for every column. Null or blank input becomes DBNull, so the null checks in
            // ColumnChanged and Error_Chk catch blank cells. Other values are stored as trimmed
            // text, which typed columns convert back to their type: " 5 " stores 5 in Month.
            if (e.ProposedValue == null)
            {
                e.ProposedValue = DBNull.Value;
                return;
            }
            if (string.IsNullOrWhiteSpace(e.ProposedValue.ToString()))
            {
                e.ProposedValue = DBNull.Value;
                return;
            }
            e.ProposedValue = e.ProposedValue.ToString().Trim();
        }

        private void DataTable_Holidays_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // rowid and Year are set by TableNewRow or csv_read and have no derived values to
            // rebuild.
            if (e.Column.ColumnName == "rowid" || e.Column.ColumnName == "Year")
            {
                return;
            }
            // The handler writes Date and DayOfWeek itself, so it is detached while doing so;
            // otherwise those writes would re-enter it.
            dataTable_Holidays.ColumnChanged -= DataTable_Holidays_ColumnChanged;

            switch (e.Column.ColumnName)
            {
                case "Month":
                case "Day":
                    {
                        // Until all three parts exist, Date stays null, which Error_Chk reports as
                        // a missing date on the Month column.
                        if (e.Row["Year"] == DBNull.Value || e.Row["Month"] == DBNull.Value || e.Row["Day"] == DBNull.Value)
                        {
                            e.Row["Date"] = DBNull.Value;
                            e.Row["DayOfWeek"] = DBNull.Value;
                            break;
                        }
                        // Example: Month 2 with Day 30 fails to parse, so Date and DayOfWeek
                        // become null. Month 2 with Day 11 parses; Date is stored in the current
                        // culture's short format and the weekday as its abbreviated name.
                        if (DateTime.TryParse(e.Row["Year"].ToString() + "/" + e.Row["Month"].ToString() + "/" + e.Row["Day"].ToString(), out DateTime result))
                        {
                            e.Row["Date"] = result.ToShortDateString();
                            e.Row["DayOfWeek"] = result.ToString("ddd");
                        }
                        else
                        {
                            e.Row["Date"] = DBNull.Value;
                            e.Row["DayOfWeek"] = DBNull.Value;
                        }
                        break;
                    }
            }
            dataTable_Holidays.ColumnChanged += DataTable_Holidays_ColumnChanged;
            // After any edit other than to rowid or Year, the row is treated as deletable, undoing
            // the disabling done for a pending new row.
            Cmd_Delete.Enabled = true;
        }

        private void Error_Chk()
        {
            // Only the selected year's rows are checked. Errors on other years' rows stay as last
            // set until that year is selected and checked again.
            DataRow[] childRows = ((DataRowView)bindingSource.Current).Row.GetChildRows(dataRelation);
            foreach (DataRow dataRow in childRows)
            {
                // Clearing first makes an error disappear once its cause is fixed, and leaves
                // deleted and detached rows without errors.
                dataRow.ClearErrors();
                if (dataRow.RowState != DataRowState.Detached && dataRow.RowState != DataRowState.Deleted)
                {
                    if (dataRow["Date"] == DBNull.Value)
                    {
                        dataRow.SetColumnError("Month", "日付を入力してください。");
                    }
                    else if (childRows.Length > 1)
                    {
                        // Each live row is compared with every other one by Date text. Two rows
                        // with the same month and day therefore both get the duplicate error; the
                        // break stops at the first match.
                        foreach (DataRow dataRow2 in childRows)
                        {
                            if (dataRow2.RowState != DataRowState.Detached && dataRow2.RowState != DataRowState.Deleted && dataRow != dataRow2 && dataRow["Date"].ToString() == dataRow2["Date"].ToString())
                            {
                                dataRow.SetColumnError("Month", "日付が重複しています。");
                                dataRow.RowError = "エラーを修正してください。";
                                break;
                            }
                        }
                    }
                    // The Name check does not depend on the Date checks, so one row can carry a
                    // date error and a name error together.
                    if (dataRow["Name"] == DBNull.Value)
                    {
                        dataRow.SetColumnError("Name", "祝日名を入力してください。");
                    }
                    // The row error shows as the grid's row-header icon. The duplicate branch has
                    // already set it; this covers the other errors.
                    if (dataRow.HasErrors)
                    {
                        dataRow.RowError = "エラーを修正してください。";
                    }
                }
            }
            // Repaints the grid so the new cell and row error icons show at once.
            dataGridViewEx1.Refresh();
        }

        private void Create_Year_Table(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return;
            }
            dataTable.Columns.Add("Year", typeof(int));
            dataTable.Columns.Add("Display", typeof(string));
            // With today in year Y, the loop adds Y-3 up to Y+1, five rows in all.
            for (int i = DateTime.Today.Year - 3; i < DateTime.Today.Year + 2; i++)
            {
                DataRow dataRow = dataTable.NewRow();
                dataRow["Year"] = i;
                // The combo box shows this text: the string from ToWarekinenString, then the
                // western year in parentheses.
                dataRow["Display"] = new DateTime(i, 1, 1).ToWarekinenString(false) + @" ( " + i.ToString() + @" )";
                dataTable.Rows.Add(dataRow);
            }
        }

        private void dgv_Ini()
        {
            // The same source Display_Ini set; dgv_Column_Edit then works on the columns generated
            // from it.
            dataGridViewEx1.DataSource = Child_bindingSource;
            dgv_Column_Edit();
        }

        private void dgv_Column_Edit()
        {
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", 12F);
            dataGridViewEx1.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F);
            foreach (DataGridViewColumn dataGridViewColumn in dataGridViewEx1.Columns)
            {
                // The switch goes by column index. It assumes the order rowid, Date, Name from the
                // query, followed by Year, Month, Day and DayOfWeek. rowid, Date and Year are
                // hidden, and the visible order becomes Month, Day, weekday, Name.
                switch (dataGridViewColumn.Index)
                {
                    case 0:
                        dataGridViewColumn.HeaderText = "No";
                        dataGridViewColumn.Width = 100;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.Visible = false;
                        break;
                    case 1:
                        dataGridViewColumn.HeaderText = "日付";
                        dataGridViewColumn.Width = 100;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.Visible = false;
                        break;
                    case 2:
                        dataGridViewColumn.HeaderText = "祝日名";
                        dataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.DisplayIndex = 4;
                        break;
                    case 3:
                        dataGridViewColumn.HeaderText = "年";
                        dataGridViewColumn.Width = 50;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.DisplayIndex = 0;
                        dataGridViewColumn.Visible = false;
                        break;
                    case 4:
                        dataGridViewColumn.HeaderText = "月";
                        dataGridViewColumn.Width = 50;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.DisplayIndex = 1;
                        dataGridViewColumn.Visible = true;
                        break;
                    case 5:
                        dataGridViewColumn.HeaderText = "日";
                        dataGridViewColumn.Width = 50;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.DisplayIndex = 2;
                        dataGridViewColumn.Visible = true;
                        break;
                    case 6:
                        dataGridViewColumn.HeaderText = "曜日";
                        dataGridViewColumn.Width = 50;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.DisplayIndex = 3;
                        dataGridViewColumn.Visible = true;
                        // The weekday is derived from Month and Day, so it cannot be typed.
                        dataGridViewColumn.ReadOnly = true;
                        break;
                    // Any further column the query returns falls here and is shown right-aligned.
                    default:
                        dataGridViewColumn.Width = 50;
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.Visible = true;
                        break;
                }

                dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void Date_Ini(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return;
            }
            // A row whose Date does not parse also gets a null Year. It matches no year row and
            // never appears in the grid; the relation allows a null Year.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                if (DateTime.TryParse(dataRow["Date"].ToString(), out DateTime result))
                {
                    dataRow["Year"] = result.Year;
                    dataRow["Month"] = result.Month;
                    dataRow["Day"] = result.Day;
                    dataRow["DayOfWeek"] = result.ToString("ddd");
                }
                else
                {
                    dataRow["Year"] = DBNull.Value;
                    dataRow["Month"] = DBNull.Value;
                    dataRow["Day"] = DBNull.Value;
                    dataRow["DayOfWeek"] = DBNull.Value;
                }
            }
        }

        //*****************************************************
        //
        //                コマンドボタン
        //
        //*****************************************************
        private void Cmd_Csv_Click(object sender, EventArgs e)
        {
            // csv_read sets Year, Month, Day and DayOfWeek itself from the file's date. The
            // handler that rebuilds Date from them is therefore detached during the import and
            // restored afterwards, also when the import throws.
            dataTable_Holidays.ColumnChanged -= DataTable_Holidays_ColumnChanged;
            try { csv_read(); }
            finally { dataTable_Holidays.ColumnChanged += DataTable_Holidays_ColumnChanged; }
        }

        private void csv_read()
        {
            // Only file rows with a parseable date, a non-blank name and a year listed in the
            // combo box are used. A date not yet present becomes a new row; otherwise the first
            // existing row with that date takes the file's values.
            DataTable csvTable = TextFieldParser_ver();
            if (csvTable == null)
            {
                return;
            }
            foreach (DataRow dataRow in csvTable.Rows)
            {
                if (DateTime.TryParse(dataRow["Date"].ToString(), out DateTime result))
                {
                    if (!string.IsNullOrWhiteSpace(dataRow["Name"].ToString()) && dataTable.Select("Year = " + result.Year).Length > 0)
                    {
                        if (dataTable_Holidays.Select("Date = '" + dataRow[0].ToString() + "'").Count() == 0)
                        {
                            // NewRow fires TableNewRow, which sets rowid and the selected year.
                            // Index 3 then takes the year from the file, so the holiday lands
                            // under its own year whichever year is selected.
                            DataRow dataRow2 = dataTable_Holidays.NewRow();
                            // Indices follow the order rowid, Date, Name, Year, Month, Day,
                            // DayOfWeek; the file row holds Date at 0 and Name at 1, from the
                            // schema.
                            dataRow2[1] = dataRow[0];
                            dataRow2[2] = dataRow[1];
                            // The cast expects the schema's Date column to hold DateTime values.
                            dataRow2[3] = ((DateTime)dataRow[0]).Year;
                            dataRow2[4] = ((DateTime)dataRow[0]).Month;
                            dataRow2[5] = ((DateTime)dataRow[0]).Day;
                            dataRow2[6] = ((DateTime)dataRow[0]).ToString("ddd");
                            dataTable_Holidays.Rows.Add(dataRow2);
                        }
                        else
                        {
                            // Date is the match key, so the imported name replaces the existing
                            // name for that day. The derived parts are written here because
                            // ColumnChanged is detached during the import.
                            DataRow[] array = dataTable_Holidays.Select("Date = '" + dataRow[0].ToString() + "'");
                            array[0][1] = dataRow[0];
                            array[0][2] = dataRow[1];
                            array[0][3] = ((DateTime)dataRow[0]).Year;
                            array[0][4] = ((DateTime)dataRow[0]).Month;
                            array[0][5] = ((DateTime)dataRow[0]).Day;
                            array[0][6] = ((DateTime)dataRow[0]).ToString("ddd");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the dialog is cancelled or a field cannot be stored. A malformed line
        /// gives an empty table. Otherwise the result is a table shaped like the 祝日 schema with one
        /// row per data line.
        /// </summary>
        private DataTable TextFieldParser_ver()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = @"syukujitsu.csv";
            openFileDialog.InitialDirectory = @"R:\";
            openFileDialog.Filter = @"CSVファイル(*.csv;*.csv)|*.csv;*.csv|すべてのファイル(*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            string fileName = openFileDialog.FileName;
            DataTable out_table = ClsDB.SelectDB_Schema(DBName.祝日, false);
            // The file is read as Shift_JIS, with comma-separated fields that may be quoted;
            // surrounding spaces are kept.
            using (Microsoft.VisualBasic.FileIO.TextFieldParser textFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(fileName, System.Text.Encoding.GetEncoding("Shift_JIS")))
            {
                textFieldParser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                textFieldParser.SetDelimiters(",");
                textFieldParser.HasFieldsEnclosedInQuotes = true;
                textFieldParser.TrimWhiteSpace = false;
                try
                {
                    while (!textFieldParser.EndOfData)
                    {
                        // LineNumber is read before ReadFields advances it, so the test below
                        // skips exactly the first line, treated as the header.
                        long lineNumber = textFieldParser.LineNumber;
                        string[] array = textFieldParser.ReadFields();
                        if (lineNumber != 1L)
                        {
                            DataRow dataRow = out_table.NewRow();
                            // A line whose field count differs from the schema's column count is
                            // skipped without notice, for example a line with one field more than
                            // the schema has columns.
                            if (out_table.Columns.Count == array.Length)
                            {
                                dataRow.ItemArray = array;
                                out_table.Rows.Add(dataRow);
                            }
                        }
                    }
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("読み込めない形式のCSVファイルです。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
                catch (Microsoft.VisualBasic.FileIO.MalformedLineException ex)
                {
                    MessageBox.Show(ex.Message + "\r\nError at line {" + textFieldParser.LineNumber.ToString() + "}: {" + textFieldParser.ErrorLine.ToString() + "}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    out_table.Rows.Clear();
                    out_table.AcceptChanges();
                    return out_table;
                }

                out_table.AcceptChanges();
            }
            return out_table;
        }

        /// <summary>
        /// Draws the 1-based row number in the row header. The drawing area is 18 pixels narrower
        /// than the header, so the right-aligned number stops short of its right edge; with the
        /// designer's width of 65 the area is 47 pixels wide.
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rowBounds = e.RowBounds;
            rowBounds.Width = ((DataGridView)sender).RowHeadersWidth - 18;
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, rowBounds, e.InheritedRowStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void dataGridViewEx1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Month and Day take digits, so the IME is switched off for them; it is switched on
            // for Name. Column names here are the bound column names.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dataGridView = (DataGridView)sender;
                TextBox textBox = (TextBox)e.Control;
                switch (dataGridView.CurrentCell.OwningColumn.Name)
                {
                    case "Month":
                    case "Day":
                        textBox.ImeMode = ImeMode.Disable;
                        break;
                    case "Name":
                        textBox.ImeMode = ImeMode.On;
                        break;
                }
            }
        }

        private void Cmd_Delete_Click(object sender, EventArgs e)
        {
            if (Child_bindingSource.Current == null)
            {
                return;
            }
            // Unsaved rows (Detached or Added) are removed at once. A saved row needs a Yes, with
            // No as the default, and is only marked Deleted until DB_Update sends it.
            DataRowState rowState = ((DataRowView)Child_bindingSource.Current).Row.RowState;
            if (rowState == DataRowState.Detached || rowState == DataRowState.Added)
            {
                Child_bindingSource.RemoveCurrent();
                return;
            }
            if (MessageBox.Show("削除しますか。", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Child_bindingSource.RemoveCurrent();
            }
        }

        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            // Validate runs the focused control's validation, such as the grid's CellValidating,
            // before the check. Error_Chk covers only the selected year, but HasErrors also sees
            // errors left on other years.
            Validate();
            Error_Chk();
            if (dataTable_Holidays.HasErrors)
            {
                Select_Error_Column();
                MessageBox.Show("エラーデータを修正してください。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DB_Update();
        }

        private void Select_Error_Column()
        {
            // Only the first error row is used. The year is switched first so that the child list
            // contains the row; the row is then found by rowid and scrolled to the top.
            DataRow[] errors = dataTable_Holidays.GetErrors();
            foreach (DataRow dataRow in errors)
            {
                bindingSource.Position = bindingSource.Find("Year", dataRow["Year"]);
                Child_bindingSource.Position = Child_bindingSource.Find("rowid", dataRow["rowid"]);
                break;
            }
            dataGridViewEx1.FirstDisplayedScrollingRowIndex = dataGridViewEx1.CurrentRow.Index;
        }

        private void DB_Update()
        {
            // Only changed rows are sent. After a successful save, AcceptChanges clears their
            // state, so saving again without edits reports that nothing changed. On failure the
            // changes stay for another try.
            if (dataTable_Holidays.GetChanges() == null)
            {
                MessageBox.Show("更新されたデータがありません。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ClsHolidayDB.DB_Update(DBName.祝日, dataTable_Holidays.GetChanges()))
            {
                dataTable_Holidays.AcceptChanges();
                MessageBox.Show("登録しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MessageBox.Show("登録に失敗しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Validate();
            // Without year-table errors or holiday changes the form just closes. Otherwise, rows
            // with errors can only be discarded, while error-free changes offer save, discard or
            // cancel; Cancel leaves the form open.
            if (!dataTable.HasErrors & dataTable_Holidays.GetChanges() == null)
            {
                // Unhooked before closing, so list changes while the form closes do not rerun
                // Error_Chk.
                Child_bindingSource.ListChanged -= Child_bindingSource_ListChanged;
                Close();
                return;
            }
            if (dataTable_Holidays.HasErrors)
            {
                Select_Error_Column();
                DialogResult dialogResult = MessageBox.Show("データの変更がありますが、データエラーのため登録できません。\n\nデータを破棄して終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    Child_bindingSource.ListChanged -= Child_bindingSource_ListChanged;
                    // RejectChanges restores the loaded rows, so FormClosing then finds no holiday
                    // changes and does not ask again.
                    dataTable_Holidays.RejectChanges();
                    Close();
                    return;
                }
                return;
            }
            else
            {
                switch (MessageBox.Show("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                {
                    case DialogResult.Yes:
                        {
                            // If DB_Update fails, the changes remain and FormClosing asks once
                            // more whether to close.
                            DB_Update();
                            Close();
                            return;
                        }
                    case DialogResult.No:
                        {
                            Child_bindingSource.ListChanged -= Child_bindingSource_ListChanged;
                            dataTable_Holidays.RejectChanges();
                            Close();
                            return;
                        }
                }
            }
        }

        private void Cmd_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing happens without pending changes. RejectChanges restores every year's rows,
            // not just the selected one, and the loop clears errors left on the restored rows.
            if (dataTable_Holidays.GetChanges() == null)
            {
                return;
            }
            if (MessageBox.Show("データ編集を取り消します。\n\nよろしいですか？", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dataTable_Holidays.RejectChanges();
                foreach (DataRow dataRow in dataTable_Holidays.Rows)
                {
                    dataRow.ClearErrors();
                }
            }
        }

        private void dataGridViewEx1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Runs when the grid cannot store a typed value, such as letters in Month. If focus
            // has moved to Delete or Close, the error is let through so that button still works,
            // and Close first rejects changes to the year table. Otherwise the cell stays in edit
            // with a message, and Delete is enabled so the bad row can be removed.
            if (ActiveControl.Equals(Cmd_Delete))
            {
                e.Cancel = false;
                return;
            }
            if (ActiveControl.Equals(Cmd_Close))
            {
                dataTable.RejectChanges();
                e.Cancel = false;
                return;
            }
            e.Cancel = true;
            Cmd_Delete.Enabled = true;
            MessageBox.Show("入力できないデータ形式です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void dataGridViewEx1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Fills a selection of several cells: when a Name, Month or Day cell changes, its new
            // value is copied to the other selected cells of the same column. Example: with three
            // Day cells selected, typing 15 into one sets all three to 15.
            if (dataGridViewEx1.SelectedCells.Count <= 1)
            {
                return;
            }
            if (e.ColumnIndex != 2 && e.ColumnIndex != 4 && e.ColumnIndex != 5)
            {
                return;
            }
            if (!(dataGridViewEx1.CurrentCell is DataGridViewTextBoxCell))
            {
                return;
            }
            // Each copied value raises CellValueChanged again, so the handler is unhooked while
            // copying.
            dataGridViewEx1.CellValueChanged -= dataGridViewEx1_CellValueChanged;
            foreach (DataGridViewCell dataGridViewCell in dataGridViewEx1.SelectedCells)
            {
                if (dataGridViewCell is DataGridViewTextBoxCell)
                {
                    if (dataGridViewCell.ColumnIndex == 2 || dataGridViewCell.ColumnIndex == 4 || dataGridViewCell.ColumnIndex == 5)
                    {
                        if (dataGridViewCell != dataGridViewEx1.CurrentCell && e.ColumnIndex == dataGridViewCell.ColumnIndex)
                        {
                            // Emptying the current cell empties the other selected cells of that
                            // column too.
                            if (dataGridViewEx1.CurrentCell.Value == DBNull.Value)
                            {
                                if (dataGridViewCell.Value != DBNull.Value)
                                {
                                    dataGridViewCell.Value = DBNull.Value;
                                }
                            }
                            else if (dataGridViewCell.Value != dataGridViewEx1.CurrentCell.Value)
                            {
                                dataGridViewCell.Value = dataGridViewEx1.CurrentCell.Value;
                            }
                        }
                    }
                }
            }
            dataGridViewEx1.CellValueChanged += dataGridViewEx1_CellValueChanged;
        }

        private void dataGridViewEx1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // When the cell holds uncommitted text, the child binding source's row edit is ended,
            // so the row's changes are committed to the table.
            if (dataGridViewEx1.IsCurrentCellDirty)
            {
                Child_bindingSource.EndEdit();
            }
        }

        private void FormHoliday_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including the title-bar button and the Close calls in
            // Cmd_Close_Click. A pending change in either table asks OK or Cancel, with Cancel as
            // default, and Cancel keeps the form open.
            Validate();
            if (dataSet.GetChanges() != null && MessageBox.Show("データの変更がありますが、登録されていません。\n\n終了しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void FormHoliday_Shown(object sender, EventArgs e)
        {
            // Opens the first row's Month cell for typing. Row 0 exists even for a year without
            // holidays, because the grid keeps its new-row line.
            dataGridViewEx1.Select();
            dataGridViewEx1.CurrentCell = dataGridViewEx1[4, 0];
            dataGridViewEx1.BeginEdit(false);
        }

        private void dataGridViewEx1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // An empty list has no row to edit, so AddNew creates one; TableNewRow gives it a
            // rowid and the selected year.
            if (Child_bindingSource.Current == null)
            {
                Child_bindingSource.AddNew();
            }
        }

        private void Cmd_Copy_Click(object sender, EventArgs e)
        {
            // Replaces the selected year's holidays with copies of the previous year's. Nothing
            // happens if the previous year has no rows, as with the oldest year in the combo box,
            // whose previous year is not loaded.
            int year = int.Parse(((DataRowView)bindingSource.Current).Row["Year"].ToString());
            if (dataTable_Holidays.Select("Year = " + (year - 1).ToString()).Count() == 0)
            {
                return;
            }
            if (MessageBox.Show("当年度のデータを削除して、前年度のデータをコピーします。", "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            // Delete marks saved rows Deleted and drops unsaved ones outright; RowDeleted clears
            // their errors.
            foreach (DataRow dataRow in dataTable_Holidays.Select("Year = " + year.ToString()))
            {
                dataRow.Delete();
            }
            // Each copy gets its rowid and the selected year from TableNewRow, then Month and Day,
            // so ColumnChanged rebuilds Date and weekday for the selected year. Example: a holiday
            // on month 1, day 1 of the previous year becomes month 1, day 1 of the selected year,
            // with that year's weekday.
            foreach (DataRow dataRow2 in dataTable_Holidays.Select("Year = " + (year - 1).ToString()))
            {
                DataRow dataRow3 = dataTable_Holidays.NewRow();
                dataRow3["Month"] = dataRow2["Month"];
                dataRow3["Day"] = dataRow2["Day"];
                dataRow3["Name"] = dataRow2["Name"];
                dataTable_Holidays.Rows.Add(dataRow3);
            }
        }
    }
}
