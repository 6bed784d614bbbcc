/*
 * Reusable panel that shows one DataRow as a row of text boxes, writes edits back into that row,
 * and lets Up/Down move focus to the same column of linked neighbouring panels. NextRecord and
 * PreviousRecord form that chain; they are set from outside and may be null at either end. Boxes
 * are built from the first row's table and kept for later rows, so rows shown in one panel are
 * expected to share that column layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PrjStaff2.Jidouteate
{
    /// <summary>
    /// 児童手当の 1 行を表示・編集するパネル。↓↑で次・前のパネルへ移る。
    /// </summary>
    public class レコード : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill };
        /// <summary>
        /// Box i matches column i of the row; Write and ProcessCmdKey rely on that order.
        /// </summary>
        private readonly List<TextBox> boxes = new List<TextBox>();
        private DataRow _row;

        public レコード()
        {
            Controls.Add(panel);
        }

        public レコード NextRecord { get; set; }

        public レコード PreviousRecord { get; set; }

        /// <summary>
        /// 表示する行（null で表示を消す）
        /// </summary>
        public DataRow row
        {
            get { return _row; }
            set
            {
                _row = value;
                // A null row clears the texts but keeps the boxes, so a later row reuses them.
                if (value == null)
                {
                    boxes.ForEach(tb => tb.Text = "");
                    return;
                }
                // 列ごとのテキストボックスは最初の行のときに作る
                for (int i = boxes.Count; i < value.Table.Columns.Count; i++)
                {
                    DataColumn column = value.Table.Columns[i];
                    // Width by column type: 150 for strings, 100 for dates, 45 for anything else.
                    var tb = new TextBox() { Name = column.ColumnName, Width = column.DataType == typeof(string) ? 150 : column.DataType == typeof(DateTime) ? 100 : 45 };
                    // column is declared inside the loop, so each handler writes to its own
                    // column.
                    tb.Validated += (sender, e) => Write(tb, column);
                    boxes.Add(tb);
                    panel.Controls.Add(tb);
                }
                // Fills every box by index, so the row's table needs at least as many columns as
                // there are boxes.
                for (int i = 0; i < boxes.Count; i++)
                {
                    boxes[i].Text = value[i] is DateTime date ? date.ToShortDateString() : value[i].ToString();
                }
            }
        }

        /// <summary>
        /// 編集した値を行に戻す（型に合わない値は元に戻す）
        /// </summary>
        private void Write(TextBox tb, DataColumn column)
        {
            if (_row == null)
            {
                return;
            }
            try
            {
                // The DataRow converts the text to the column's type; an empty box stores DBNull.
                _row[column] = string.IsNullOrEmpty(tb.Text) ? DBNull.Value : (object)tb.Text;
            }
            catch (ArgumentException)
            {
                // Text the column cannot hold, such as "abc" in an integer column, is replaced by
                // the row's current value.
                tb.Text = _row[column].ToString();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            レコード record = keyData == Keys.Down ? NextRecord : keyData == Keys.Up ? PreviousRecord : null;
            if (record == null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // IndexOf gives -1 when focus is not on one of these boxes; clamping sends focus to
            // the first column instead.
            int index = Math.Max(0, boxes.IndexOf(ActiveControl as TextBox));
            if (index < record.boxes.Count)
            {
                record.boxes[index].Focus();
            }
            else
            {
                // The neighbour has fewer boxes, for example before it has been given a row, so
                // only the panel itself is focused.
                record.Focus();
            }
            // Returning true consumes the arrow key so the text box does not also handle it.
            return true;
        }
    }
}
