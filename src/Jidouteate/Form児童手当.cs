/*
 * Builds a 15-row in-memory DataTable at load and hands its rows to the five record controls, one
 * row per control. Enter, with or without Shift, moves focus the way Tab and Shift+Tab do, and
 * typing in the search box filters the staff list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;

namespace PrjStaff2.Jidouteate
{
    public partial class Form児童手当 : Form
    {
        /// <summary>
        /// Created by DataTableIni during Load, so it is null until the form has loaded.
        /// </summary>
        private DataTable DataTable;
        private ISet<レコード> RecordSet;

        public Form児童手当()
        {
            InitializeComponent();
          
            // Load hands out rows in this set's enumeration order, not by control name or position
            // on screen.
            this.RecordSet = new HashSet<レコード>() { レコード1, レコード2, レコード3, レコード4, レコード5 };
        }

        private void Form児童手当_Load(object sender, EventArgs e)
        {
            this.DataTableIni();
            using (var enumerator = this.DataTable.AsEnumerable().GetEnumerator())      // DataTableの行へのイテレータを取得
            {
                foreach (var r in this.RecordSet)                                       // RecordSetの各レコードに行を割り当て
                {
                    // With 15 rows and five controls every control gets a row and rows 6 to 15
                    // stay unshown; if the table had fewer rows, the leftover controls would get
                    // null.
                    if(enumerator.MoveNext()) { r.row = enumerator.Current; }
                    else                      { r.row = null; }
                }
            }
        }

        /// <summary>
        /// Only No and Name are filled; every other column of each row is left as DBNull.
        /// </summary>
        private void DataTableIni()
        {
            IEnumerable<DataColumn> Columns = new List<DataColumn>()
            {
                new DataColumn("No", typeof(int)),
                new DataColumn("Name", typeof(string)),
                new DataColumn("Birthday", typeof(DateTime)),
                new DataColumn("Nenrei", typeof(int)),
                new DataColumn("Zaigaku", typeof(string)),
                new DataColumn("Zokugara", typeof(string)),
                new DataColumn("1", typeof(int)),
                new DataColumn("2", typeof(int)),
                new DataColumn("3", typeof(int)),
                new DataColumn("4", typeof(int)),
                new DataColumn("5", typeof(int)),
                new DataColumn("6", typeof(int)),
                new DataColumn("7", typeof(int)),
                new DataColumn("8", typeof(int)),
                new DataColumn("9", typeof(int)),
                new DataColumn("10", typeof(int)),
                new DataColumn("11", typeof(int)),
                new DataColumn("12", typeof(int)),
                new DataColumn("Total_6", typeof(int)),
                new DataColumn("Total_10", typeof(int)),
                new DataColumn("Total_2", typeof(int))
            };
            this.DataTable = new DataTable() ;
            this.DataTable.Columns.AddRange(Columns.ToArray());
                       
            // Range(1, 15) yields 1 through 15, so No runs from 1 to 15.
            foreach (var d in Enumerable.Range(1, 15))
            {
                var R = this.DataTable.NewRow();
                R["No"] = d;
                R["Name"] = "テスト　テスト";
                this.DataTable.Rows.Add(R);
            }
        }

        [UIPermission(SecurityAction.Demand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter is handled here only when Ctrl and Alt are both up; Shift is allowed, and
            // Shift+Enter moves focus backward.
            if ((keyData & Keys.KeyCode) == Keys.Enter &&
                (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                var c = this.ActiveControl;                                                 // （this）現在アクティブなコントロールを取得

                // With no active control the key is consumed and nothing happens.
                if (c == null) return true;        

                switch (c.Name)                                                             // 指定したコントロールによる分岐処理
                {
                    // Returning false leaves Enter unhandled here, so it reaches these two
                    // controls instead of moving focus.
                    case "Cmd_Enter": return false;
                    case "Cmd_Close": return false;
                    default:
                        this.ProcessTabKey(((keyData & Keys.Shift) != Keys.Shift));         // TABキーを押下した状態
                        return true;
                }
            }

            // Every other key gets the default dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }

        private void textBoxEx1_TextChanged(object sender, EventArgs e)
        {
            // The staff list shows the staff whose number or name matches the text.
            this.職員リスト1.検索(this.textBoxEx1.Text);
        }
    }
}
