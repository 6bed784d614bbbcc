/*
 * Main menu that opens each feature as a modal dialog owned by this form, and runs the
 * staff-number conversion in place. Every dialog is created in a using block, so it is disposed as
 * soon as ShowDialog returns. The static context is the only shared state; it is set when the form
 * is constructed and is usable by other code only after that.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Threading;
using System.Windows.Forms;
using PrjStaff2.DB;
using PrjStaff2.Holiday;
using PrjStaff2.Jidouteate;
using PrjStaff2.Print;
using PrjStaff2.SyokuinIDConvert;
using PrjStaff2.SyukkinKyuuka;
using PrjStaff2.Tuukin;

namespace PrjStaff2
{
    /// <summary>
    /// メインメニュー
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 画面から UI スレッドへ処理を渡すためのコンテキスト
        /// </summary>
        public static SynchronizationContext context;

        public FormMain()
        {
            InitializeComponent();
            // Read after InitializeComponent on the constructing thread; because it is static, it
            // is replaced whenever another FormMain is built.
            context = SynchronizationContext.Current;
        }

        private void Cmd_Holiday_Click(object sender, EventArgs e)
        {
            using (var form = new FormHoliday())
            {
                form.ShowDialog(this);
            }
        }

        private void Cmd_SyokuinMenu_Click(object sender, EventArgs e)
        {
            using (var form = new FormSyokuinMenu())
            {
                form.ShowDialog(this);
            }
        }

        private void Cmd_SyukkinKyuuka_Click(object sender, EventArgs e)
        {
            using (var form = new FormSyukkinKyuuka())
            {
                form.ShowDialog(this);
            }
        }

        private void Cmd_Tuukin_Click(object sender, EventArgs e)
        {
            // The commute data is queried before the dialog opens and handed over as the only
            // table of a fresh DataSet; an exception from the query means the dialog never opens.
            var dataSet = new DataSet();
            dataSet.Tables.Add(ClsTuukinDB.SelectDB());
            using (var form = new FormTuukinPrint() { DataSet = dataSet })
            {
                form.ShowDialog(this);
            }
        }

        private void Cmd_Jidouteate_Click(object sender, EventArgs e)
        {
            using (var form = new Form児童手当())
            {
                form.ShowDialog(this);
            }
        }

        private void Cmd_IDConvert_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty; otherwise both texts go to the conversion
            // untrimmed.
            if (string.IsNullOrWhiteSpace(Txt_SyokuinID.Text) || string.IsNullOrWhiteSpace(Txt_NewSyokuinID.Text))
            {
                MessageBox.Show("旧職員番号と新職員番号を入力してください。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Only SQLiteException is reported below; any other exception from the conversion
                // propagates out of the click handler.
                ClsSyokuinIDConvertDB.DB_Proc(Txt_SyokuinID.Text, Txt_NewSyokuinID.Text);
                MessageBox.Show("職員番号を変換しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("職員番号を変換できませんでした。\n\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
