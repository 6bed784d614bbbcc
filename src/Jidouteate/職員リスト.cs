/*
 * Read-only staff grid bound to a two-column table from the staff register, with a height that
 * follows a requested number of visible rows and a filter set through 検索. The table is bound in
 * OnLoad, so 検索 works only after the control has loaded.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrjStaff2.Ctl;
using PrjStaff2.DB;

namespace PrjStaff2.Jidouteate
{
    /// <summary>
    /// 職員一覧（職員番号・職員名）
    /// </summary>
    public class 職員リスト : UserControl
    {
        private readonly DataGridViewEx grid = new DataGridViewEx()
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            ScrollBars = ScrollBars.Vertical
        };
        private int _表示行数;

        public 職員リスト()
        {
            Controls.Add(grid);
        }

        public bool ColumnHeadersVisible
        {
            get { return grid.ColumnHeadersVisible; }
            // Reassigning 表示行数 recomputes the height for the new header visibility.
            set { grid.ColumnHeadersVisible = value; 表示行数 = _表示行数; }
        }

        /// <summary>
        /// 表示する行数（高さがそれに合う）
        /// </summary>
        public int 表示行数
        {
            get { return _表示行数; }
            set
            {
                _表示行数 = value;
                // For example, with a 25-pixel header, 22-pixel rows and 3 rows the height is 25 +
                // 66 + 2 = 93; hiding the header gives 68.
                Height = (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0) + value * grid.RowTemplate.Height + 2;
            }
        }

        /// <summary>
        /// 職員番号（前方一致）または職員名（部分一致）で絞り込む（空白なら全員）
        /// </summary>
        public void 検索(string text)
        {
            // The trimmed text is passed through EscapeFilterValue and then spliced into a LIKE
            // filter on the table's default view, matching IDs that start with it or names that
            // contain it.
            string value = SyukkinKyuuka.FormSyukkinKyuuka.EscapeFilterValue(text.Trim());
            ((DataTable)grid.DataSource).DefaultView.RowFilter = "SyokuinID Like '" + value + "%' Or SyokuinName Like '%" + value + "%'";
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Skips the database query while the control is shown in the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            // ToTable(false, ...) keeps only the ID and name columns and keeps duplicate rows.
            grid.DataSource = new DataView(ClsDB.SelectDB(DBName.職員台帳, "SortID, SyokuinID")).ToTable(false, "SyokuinID", "SyokuinName");
            grid.Columns["SyokuinID"].HeaderText = "職員番号";
            grid.Columns["SyokuinName"].HeaderText = "職員名";
        }
    }
}
