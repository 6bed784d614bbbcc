/*
 * Builds a staff-report print menu: the user picks a filter (age or years range plus course) and a
 * base date, then one of seven buttons prints a report. Each report handler follows the same
 * pipeline. It loads the age-aware staff ledger on a worker thread and marks course-wide jobs with
 * Set_KateiAllFlag. It sets sort IDs and fills age and service years with Nenrei_Calc, adds
 * KanriID when management order is requested, then sorts. The sorted table is filtered by the
 * shared conditions string, copied into a report-specific table and handed to PrintPreview with a
 * report number. RefreshRowFilter rebuilds conditions just before each filter, so the filter
 * always reflects the current control values.
 */
using PrjStaff2.DB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PrjStaff2.Print
{
    /// <summary>
    /// 職員帳票印刷メニュー
    /// </summary>
    public partial class FormSyokuinMenu : Form
    {
        // フィルター文
        private string conditions;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSyokuinMenu()
        {
            // Only creates the controls and wires their events; the combos and base-date labels
            // stay empty until the Load handler calls Display_Ini.
            InitializeComponent();
        }

        #region コントロールイベントメソッド

        /// <summary>
        /// ファンクションキー処理イベント
        /// </summary>
        private void FormSyokuinMenu_KeyDown(
            object sender,
            KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form even while a child
            // control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.F10: // 閉じる
                    // The null arguments are harmless because Cmd_Close_Click ignores both of
                    // them.
                    Cmd_Close_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// エンターキーによる画面遷移（オーバーライド）
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [UIPermissionAttribute(
            System.Security.Permissions.SecurityAction.Demand,
            Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(
            System.Windows.Forms.Keys keyData)
        {
            // Enterキーのみ処理し、Ctrl+Enterキー、Alt+Enterキーでは処理しない
            if ((keyData & Keys.KeyCode) == Keys.Enter &&
                (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                // Enter without Ctrl or Alt acts like Tab, so the user can move through the inputs
                // in TabIndex order with the Enter key alone.
                Control ctrl = this.ActiveControl;  // アクティブなコントロールを取得

                // アクティブなコントロールがない⇒初期表示に戻る等
                if (ctrl == null)
                {
                    // With no focused control the Enter key is swallowed, so nothing else reacts
                    // to it.
                    return true; // 処理済みとする
                }

                // 「閉じる（F10）」ボタンはEnter処理しない。

                if (ctrl.Name == "Cmd_Close")
                {
                    // 閉じるボタン 閉じる
                    Cmd_Close_Click(ctrl, null);

                    // The form is already closing at this point, so false is returned instead of
                    // marking the key as handled.
                    return false;
                }

                // シフトキーが押下されているか
                bool shift = ((keyData & Keys.Shift) == Keys.Shift);

                // 次のコントロールへ
                this.ProcessTabKey(!shift);

                // ProcessTabKey(!shift) moves focus forward for plain Enter and backward for
                // Shift+Enter; true stops the default dialog-key handling.
                return true;
            }

            // デフォルト処理
            return base.ProcessDialogKey(keyData);
        }

        #endregion

        #region 初期化
        /// <summary>
        /// コンボボックス初期化
        /// </summary>
        private void Combobox_Ini()
        {
            // The condition combo is backed by a two-column DataTable so SelectedValue yields the
            // integer ID that RefreshRowFilter switches on.
            var dt = new DataTable();
            // -1 means no range filter; 1, 2 and 3 select the Nenrei, SaiyouNensuu and
            // GenkouNensuu columns in RefreshRowFilter, and both numeric boxes supply the range
            // for all three.
            var list = new Dictionary<int, string> { { -1, "指定しない" }, { 1, "年　　令" }, { 2, "勤務年数" }, { 3, "現在校勤務年数" } };
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("NAME", typeof(string));
            foreach (var item in list)
            {
                DataRow row = dt.NewRow();
                row["ID"] = item.Key;
                row["NAME"] = item.Value;
                dt.Rows.Add(row);
            }
            // ValueMember and DisplayMember are set before DataSource so the bound list shows the
            // NAME text and returns the ID as its value.
            this.cmbJyouken.ValueMember = "ID";
            this.cmbJyouken.DisplayMember = "NAME";
            this.cmbJyouken.DataSource = dt;
        }

        /// <summary>
        /// コンボボックス初期化（課程）
        /// </summary>
        private void Combobox_Ini_Katei()
        {
            // Same ID/NAME layout as the condition combo, with -1 for "no course filter" followed
            // by one row per course.
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("NAME", typeof(string));
            DataRow row = dt.NewRow();
            row["ID"] = -1;
            // DataRow column lookup ignores case when only one column matches, so "Name" writes
            // into the NAME column.
            row["Name"] = "指定しない";
            dt.Rows.Add(row);
            // The course table is read ordered by ID; each row's ID becomes the combo value and
            // its Katei text the displayed name.
            DataTable dt_katei = ClsDB.SelectDB(DBName.課程, "ID");
            foreach (DataRow dr in dt_katei.Rows)
            {
                DataRow drow = dt.NewRow();
                drow["ID"] = dr["ID"];
                drow["Name"] = dr["Katei"];
                dt.Rows.Add(drow);
            }
            this.Cmb_Katei.ValueMember = "ID";
            this.Cmb_Katei.DisplayMember = "NAME";
            this.Cmb_Katei.DataSource = dt;
        }

        #endregion

        #region ボタンイベントメソッド

        /// <summary>
        /// 職員名票（職員番号順）出力ボタン
        /// </summary>
        private async void Cmd_Print1_Click(
            object sender,
            EventArgs e)
        {
            // 年齢カラムを追加した職員台帳を取得する
            DataTable dt = null;
            // Filled only after filtering succeeds, so an empty result returns before any output
            // column is created.
            var dt_Print = new DataTable();
            // The database read and per-row calculations run on a worker thread; after the await,
            // execution returns to the UI thread, so the checkbox, message boxes and preview below
            // run there.
            await Task.Run(() =>
            {
                dt = ClsDB.SelectDB(DBName.職員台帳年齢);
                // 課程全員に適用の職はフラグを立てておく
                Set_KateiAllFlag(dt);
                // ソートIDをセットする
                ClsDB.Set_SortID(dt);
                // 年齢を計算する
                Nenrei_Calc(dt);
            });

            // データを抽出＆並べ替え
            string sort = null;
            // KanriID is the first sort key only when management order is requested; the other
            // branch never refers to that column.
            if (Chk_Kanri.Checked == true)
            {
                // 管理職順に出力する場合は管理職を上部に並べる
                sort = "KanriID ASC, SyokuID ASC, SortID ASC, SyokuinID ASC";
                // Must run before the DataView below, because its sort string names KanriID and
                // the column is created here.
                Set_KanriID(dt);
            }
            else
            {
                sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
            }
            // The sorted copy is filtered afterwards with no sort of its own, so the filtered
            // table keeps this order.
            dt = new DataView(dt, null, sort, DataViewRowState.CurrentRows).ToTable();

            //抽出条件をつける
            RefreshRowFilter();

            // 抽出条件を満たすもののをデータテーブルに格納
            dt = new DataView(dt, conditions, null, DataViewRowState.CurrentRows).ToTable();
            // 件数チェック
            if (dt.Rows.Count == 0)
            {
                // A filter that matches no rows, such as an age range nobody falls in, ends here
                // without opening a preview.
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 出力用データテーブル
            dt_Print.Columns.Add("No", typeof(int));
            dt_Print.Columns.Add("SyokuinName", typeof(string));
            dt_Print.Columns.Add("SyokuinNo", typeof(string));

            // No is a running number over the filtered rows only, starting at 1.
            int i = 1;
            // Cmd_Print1 and Cmd_Print2 share this handler and build the same table; the Name of
            // the button that raised Click selects report 1 or report 8 below.
            foreach (DataRow dr in dt.Rows)
            {
                DataRow row_Print = dt_Print.NewRow();
                row_Print["No"] = i++;
                row_Print["SyokuinName"] = dr["SyokuinName"];
                // The staff ID is copied into SyokuinNo; report 1 and report 8 both receive this
                // column.
                row_Print["SyokuinNo"] = dr["SyokuinID"];
                dt_Print.Rows.Add(row_Print);
            }

            // 印刷プレビュー起動
            if (((Button)sender).Name == "Cmd_Print1")
            {
                // 職員名票　職員番号無しボタン
                PrintPreview(dt_Print, 1);
            }
            else
            {
                // 職員名票　職員番号有りボタン
                PrintPreview(dt_Print, 8);
            }

        }

        /// <summary>
        /// 管理職が有効な場合の管理職ID設定メソッド
        /// </summary>
        /// <param name="dataTable">年齢カラムを追加した職員台帳</param>
        private void Set_KanriID(DataTable dataTable)
        {
            // 職種情報を取得
            DataTable dt_syoku = ClsDB.SelectDB(DBName.職, "ID ASC");

            // 管理職ID用列追加
            dataTable.Columns.Add("KanriID", typeof(int));

            // The KanriID column is added before this early return, so the sort strings naming it
            // still work; with no job rows every KanriID stays null.
            if (dt_syoku == null || dt_syoku.Rows.Count == 0)
            {
                // 職情報が無い場合は何もしない
                return;
            }

            // 事務長、教頭のIDをを取得
            int jimu;
            // A missing job name or an ID that does not parse leaves the matching variable at 0.
            int kyoutou;
            // Select runs twice on a match: once to test for a row and once to read the first
            // match's ID.
            if (dt_syoku.Select("SyokuMei = '事務長'").Count() == 0)
            {
                jimu = 0;
            }
            else if (int.TryParse(dt_syoku.Select("SyokuMei = '事務長'")[0]["ID"].ToString(), out jimu) == false)
            {
                jimu = 0;
            }

            // 教頭
            if (dt_syoku.Select("SyokuMei = '教頭'").Count() == 0)
            {
                kyoutou = 0;
            }
            else if (int.TryParse(dt_syoku.Select("SyokuMei = '教頭'")[0]["ID"].ToString(), out kyoutou) == false)
            {
                kyoutou = 0;
            }

            // 職員の職種IDを取り、職員の優先順を計算
            foreach (DataRow dr in dataTable.Rows)
            {
                // A row whose SyokuID does not parse, including a null one, keeps a null KanriID.
                if (int.TryParse(dr["SyokuID"].ToString(), out int SyokuID))
                {
                    // Example: 教頭 has ID 3 and 事務長 ID 7; SyokuID 1, 2, 3 and 7 get 0 and sort
                    // first, SyokuID 5 gets 1; if 教頭 is absent, kyoutou is 0 and only 事務長 and IDs
                    // of 0 or less get 0.
                    if (kyoutou >= SyokuID)
                    {
                        // 教頭以下のIDの職は管理職順が上位
                        dr["KanriID"] = 0;
                    }
                    else if (SyokuID == jimu)
                    {
                        // 事務長
                        dr["KanriID"] = 0;
                    }
                    else
                    {
                        // その他職種
                        dr["KanriID"] = 1;
                    }
                }
            }

        }

        /// <summary>
        /// 職員名票（教科順）出力クリックイベント
        /// </summary>
        private async void button2_Click(
            object sender,
            EventArgs e)
        {
            // 年齢カラムを追加した職員台帳を取得する
            DataTable dt = null;
            // Same load, flag, sort-ID and age pipeline as Cmd_Print1_Click, grouped by subject.
            var dt_Print = new DataTable();
            await Task.Run(() =>
            {
                dt = ClsDB.SelectDB(DBName.職員台帳年齢);

                // 課程全員に適用の職はフラグを立てておく
                Set_KateiAllFlag(dt);

                // ソートIDをセットする
                ClsDB.Set_SortID(dt);

                // 年齢を計算する
                Nenrei_Calc(dt);
            });

            // データを抽出＆並べ替え
            string sort = null;
            // Management order is applied inside each subject, because KyoukaID stays the first
            // key in both sort strings.
            if (Chk_Kanri.Checked == true)
            {
                // 管理職順に出力する場合は管理職を上部に並べる
                sort = "KyoukaID ASC, KanriID ASC, SyokuID ASC, SortID ASC, SyokuinID ASC";
                // Adds KanriID before the DataView uses it in the sort string.
                Set_KanriID(dt);
            }
            else
            {
                sort = "KyoukaID ASC, SyokuID ASC, SortID ASC, SyokuinID ASC";
            }
            // Rows with the same subject end up next to each other, and ties fall back to job,
            // SortID and staff ID.
            dt = new DataView(dt, null, sort, DataViewRowState.CurrentRows).ToTable();

            #region 教科テーブル取得

            // 教科テーブル取得
            DataTable dt_Kyouka = ClsDB.SelectDB(DBName.教科, "ID");
            #endregion

            #region データテーブルに抽出条件を設定

            // 抽出条件を満たすもののをデータテーブルに格納
            RefreshRowFilter();
            // conditions was rebuilt by the call just above from the current combo and range
            // values.
            dt = new DataView(dt, conditions, null, DataViewRowState.CurrentRows).ToTable();

            // 件数チェック
            if (dt.Rows.Count == 0)
            {
                // Reached when the filter leaves no rows; the preview is not opened.
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #endregion

            #region 出力用のデータテーブルを作成

            // 出力用データテーブル
            dt_Print.Columns.Add("No", typeof(int));
            dt_Print.Columns.Add("TantoKyouka", typeof(string));
            dt_Print.Columns.Add("SyokuinName", typeof(string));

            // No numbers the printed rows from 1 in subject order.
            int i = 1;
            foreach (DataRow dr in dt.Rows)
            {
                DataRow row_Print = dt_Print.NewRow();
                // A null KyoukaID prints an empty subject cell; otherwise the subject name comes
                // from the 教科 table.
                row_Print["No"] = i++;

                // NULLチェック
                if (dr["KyoukaID"] == DBNull.Value)
                {
                    // NULLならそのまま格納
                    row_Print["TantoKyouka"] = DBNull.Value;
                }
                else
                {
                    // The subject name is found by ID in the 教科 table and the first match's Kyouka
                    // column is printed.
                    DataRow[] dr_row = dt_Kyouka.Select("ID = " + dr["KyoukaID"]?.ToString());

                    row_Print["TantoKyouka"] = dr_row[0]["Kyouka"];

                }

                row_Print["SyokuinName"] = dr["SyokuinName"];
                dt_Print.Rows.Add(row_Print);
            }
            #endregion

            // 印刷プレビュー起動
            PrintPreview(dt_Print, 2);
        }

        /// <summary>
        /// クラス担任票(button3)出力クリックイベント
        /// </summary>
        private async void button3_Click(
            object sender,
            EventArgs e)
        {
            // 年齢カラムを追加した職員台帳を取得する
            DataTable dt = null;
            // Assigned inside the worker lambda and read after the await.
            DataTable dt_Gakka = null;
            var dt_Print = new DataTable();

            await Task.Run(() =>
            {
                // Here the sort and the 学科 table load also run on the worker; this report has a
                // fixed order by grade, class, job, SortID and staff ID and ignores the
                // management-order checkbox.
                dt = ClsDB.SelectDB(DBName.職員台帳年齢);

                // 課程全員に適用の職はフラグを立てておく
                Set_KateiAllFlag(dt);

                // ソートIDをセットする
                ClsDB.Set_SortID(dt);

                // 年齢を計算する
                Nenrei_Calc(dt);

                // データを抽出＆並べ替え
                dt = new DataView(dt, null, "Gakunen ASC, Class ASC, SyokuID ASC, SortID ASC, SyokuinID ASC", DataViewRowState.CurrentRows).ToTable();

                // 学科テーブル取得
                dt_Gakka = ClsDB.SelectDB(DBName.学科, "ID");
            });

            #region データテーブルに抽出条件を設定

            // 抽出条件を満たすもののをデータテーブルに格納
            RefreshRowFilter();
            // Filtering keeps the grade/class order set inside the worker.
            dt = new DataView(dt, conditions, null, DataViewRowState.CurrentRows).ToTable();

            // 件数チェック
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            #region 出力用のデータテーブルを作成

            // 出力用データテーブル
            dt_Print.Columns.Add("No", typeof(int));
            dt_Print.Columns.Add("Gakka", typeof(string));
            dt_Print.Columns.Add("Gakunen", typeof(string));
            dt_Print.Columns.Add("Class", typeof(string));
            dt_Print.Columns.Add("SyokuinName", typeof(string));
            dt_Print.Columns.Add("Etc", typeof(string));

            int i = 1;
            foreach (DataRow dr in dt.Rows)
            {
                // NULLチェック
                if (dr["Gakunen"] != DBNull.Value)
                {
                    // Only staff with a Gakunen become report rows, so No counts homeroom rows
                    // only.
                    DataRow row_Print = dt_Print.NewRow();
                    row_Print["No"] = i++;

                    // NULLチェック
                    if (dr["GakkaID"] == DBNull.Value)
                    {
                        // NULLならそのまま格納
                        row_Print["Gakka"] = DBNull.Value;
                    }
                    else
                    {
                        // The department name is looked up by GakkaID in the 学科 table; a null
                        // GakkaID prints an empty cell.
                        DataRow[] dr_row = dt_Gakka.Select("ID = " + dr["GakkaID"]?.ToString());

                        row_Print["Gakka"] = dr_row[0]["Gakka"];

                    }

                    row_Print["Gakunen"] = dr["Gakunen"];
                    row_Print["Class"] = dr["Class"];
                    row_Print["SyokuinName"] = dr["SyokuinName"];
                    // The ledger's Bikou column fills the Etc column.
                    row_Print["Etc"] = dr["Bikou"];
                    dt_Print.Rows.Add(row_Print);
                }
            }
            // A second empty check is needed because filtered rows can all lack a grade, leaving
            // dt_Print empty even though dt was not.
            if (dt_Print.Rows.Count == 0)
            {
                // 学年が１件もない場合印刷しない
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            // 印刷プレビュー起動
            PrintPreview(dt_Print, 3);
        }

        /// <summary>
        /// Shared by every report: ReportNo picks the layout and SortCaption is printed only by
        /// report 7. Any exception during preview is shown as a message box and not rethrown, so
        /// the menu stays open.
        /// </summary>
        private void PrintPreview(DataTable dt, int ReportNo, string SortCaption = null)
        {
            try
            {
                // 固定値とグローバルのデータ
                var GloData = new ClsSyokuinListGlobalData
                {
                    G_name = ClsGlobalVar._schoolName,
                    G_Nen = DateTime.Today.ToGengou_Knaji_String(true) + (DateTime.Today.ToWarekiYearString(true) == "01" ? "元" : DateTime.Today.ToWarekiYearString(true)) + "年度",
                    Jyunjyo = SortCaption
                };

                // 印刷		
                var printer = new ClsPrintSyokuinList();

                // 印刷用ｄｔから簡易印刷プレビューを起動する
                printer.PrintPreview(dt, GloData, ReportNo);
            }
            catch (Exception ex)
            {
                // ﾘﾎﾟｰﾄ表示時にｴﾗｰが発生したらﾒｯｾｰｼﾞを表示
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 学校要覧職員原稿(button4)ボタンクリック
        /// </summary>
        private async void button4_Click(
            object sender,
            EventArgs e)
        {
            // 年齢カラムを追加した職員台帳を取得する
            DataTable dt = null;
            // The output table is built on a worker thread in the third Task.Run and is read only
            // after that await.
            var dt_Print = new DataTable();
            // First stage: load the ledger and fill flags, sort IDs and ages.
            await Task.Run(() =>
            {
                dt = ClsDB.SelectDB(DBName.職員台帳年齢);

                // 課程全員に適用の職はフラグを立てておく
                Set_KateiAllFlag(dt);

                // ソートIDをセットする
                ClsDB.Set_SortID(dt);

                // 年齢を計算する
                Nenrei_Calc(dt);
            });

            // データを抽出＆並べ替え
            string sort = null;
            // The sort string is chosen on the UI thread, because the checkbox must be read there,
            // before the second Task.Run.
            if (Chk_Kanri.Checked == true)
            {
                // 管理職順に出力する場合の並び順
                sort = "KanriID ASC, SyokuID ASC, SortID ASC, SyokuinID ASC";

                // 管理職IDセット
                Set_KanriID(dt);
            }
            else
            {
                sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
            }

            DataTable dt_Gakka = null;
            DataTable dt_Kyouka = null;
            DataTable dt_Koumu = null;

            // Second stage: sort, add job names with Set_SyokuMei, and load the three lookup
            // tables used for the subject, department and duty names.
            await Task.Run(() =>
            {
                dt = new DataView(dt, null, sort, DataViewRowState.CurrentRows).ToTable();

                // 職名を取得し、職員台帳にカラム追加
                ClsDB.Set_SyokuMei(dt);

                // 学科テーブル
                dt_Gakka = ClsDB.SelectDB(DBName.学科, "ID");
                // 教科テーブル
                dt_Kyouka = ClsDB.SelectDB(DBName.教科, "ID");
                // 校務分掌テーブル
                dt_Koumu = ClsDB.SelectDB(DBName.校務分掌, "ID");
            });


            #region データテーブルに抽出条件を設定

            // 抽出条件をデータテーブルに格納
            RefreshRowFilter();
            // Filtering happens back on the UI thread after the second await.
            dt = new DataView(dt, conditions, null, DataViewRowState.CurrentRows).ToTable();

            // 件数チェック
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #endregion

            #region 出力用のデータテーブルを作成

            // 出力用ﾃﾞｰﾀﾃｰﾌﾞﾙにｶﾗﾑを作成する
            dt_Print.Columns.Add("SyokuMei", typeof(string));
            // Every output column is a string, so the lookups and copied values are stored as
            // text.
            dt_Print.Columns.Add("SyokuinName", typeof(string));
            dt_Print.Columns.Add("TantoKyouka", typeof(string));
            dt_Print.Columns.Add("Gakka", typeof(string));
            dt_Print.Columns.Add("Gakunen", typeof(string));
            dt_Print.Columns.Add("Class", typeof(string));
            dt_Print.Columns.Add("Bunsyou", typeof(string));
            dt_Print.Columns.Add("License", typeof(string));
            dt_Print.Columns.Add("KinzokuNenW", typeof(string));
            dt_Print.Columns.Add("GenzaikonenW", typeof(string));

            // Third stage builds the output rows off the UI thread; dt, dt_Print and the lookup
            // tables are not touched elsewhere while it runs.
            await Task.Run(() =>
            {
                #region 出力用データテーブル作成

                foreach (DataRow dr in dt.Rows)
                {
                    DataRow row_Print = dt_Print.NewRow();
                    row_Print["SyokuMei"] = dr["SyokuMei"];
                    row_Print["SyokuinName"] = dr["SyokuinName"];

                    // NULLチェック
                    if (dr["KyoukaID"] == DBNull.Value)
                    {
                        // NULLならそのまま格納
                        row_Print["TantoKyouka"] = DBNull.Value;
                    }
                    else
                    {
                        // Subject name looked up by KyoukaID in the 教科 table, as in button2_Click.
                        DataRow[] dr_row = dt_Kyouka.Select("ID = " + dr["KyoukaID"]?.ToString());

                        row_Print["TantoKyouka"] = dr_row[0]["Kyouka"];

                    }

                    // NULLチェック
                    if (dr["GakkaID"] == DBNull.Value)
                    {
                        // NULLならそのまま格納
                        row_Print["Gakka"] = DBNull.Value;
                    }
                    else
                    {
                        // Department name looked up by GakkaID in the 学科 table.
                        DataRow[] dr_row = dt_Gakka.Select("ID = " + dr["GakkaID"]?.ToString());

                        row_Print["Gakka"] = dr_row[0]["Gakka"];

                    }

                    row_Print["Gakunen"] = dr["Gakunen"];
                    row_Print["Class"] = dr["Class"];

                    // NULL チェック
                    if (dr["KoumuID"] == DBNull.Value)
                    {
                        // NULLならそのまま格納
                        row_Print["Bunsyou"] = DBNull.Value;
                    }
                    else
                    {
                        // Duty name comes from the KoumuBunsyou column of the 校務分掌 row with that
                        // ID.
                        DataRow[] dr_row = dt_Koumu.Select("ID = " + dr["KoumuID"]?.ToString());

                        row_Print["Bunsyou"] = dr_row[0]["KoumuBunsyou"];

                    }

                    // The licence text is copied as it is stored in the ledger.
                    row_Print["License"] = dr["Menkyo"];

                    // Both values were computed by Nenrei_Calc against the chosen base date, or
                    // are null when the start date was empty.
                    row_Print["KinzokuNenW"] = dr["SaiyouNensuu"];
                    row_Print["GenzaikonenW"] = dr["GenkouNensuu"];

                    dt_Print.Rows.Add(row_Print);
                }
                #endregion
            });
            #endregion

            // プレビュー起動
            PrintPreview(dt_Print, 4);
        }

        #endregion

        #region コントロールイベントメソッド

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        private void FormSyokuinMenu_Load(
            object sender,
            EventArgs e)
        {
            // Setting both size limits to the current size stops the user from resizing the form.
            this.MinimumSize = this.MaximumSize = this.Size;

            // 影
            ClsFormCommon.Make_Shadows(this);
            ClsFormCommon.Make_Shadows(groupBox1);

            // Runs after the controls exist, so the combos can be bound and the base-date labels
            // filled.
            Display_Ini();
        }

        /// <summary>
        /// 画面表示初期化
        /// </summary>
        private void Display_Ini()
        {
            this.rd_Today.Text = "本　日";
            // The labels show the dates for Today and end of fiscal year as they are when the form
            // loads; the text is not updated while the form stays open.
            lb_Day1.Text = "( " + Get_basicDay(BasicDay.本日).ToWarekiDateString_Kanji() + " )";

            this.rd_LastDay.Text = "年度末";
            lb_Day2.Text = "( " + Get_basicDay(BasicDay.年度末).ToWarekiDateString_Kanji() + " )";
            this.rd_Manual.Text = "指定日付";

            // Binding the condition and course combos may raise their SelectedValueChanged
            // handlers, which call RefreshRowFilter; its null checks let that happen even before
            // the other combo is bound.
            Combobox_Ini();
            Combobox_Ini_Katei();
            Combobox_Ini_date();
        }

        /// <summary>
        /// コンボボックス（日付）初期化メソッド
        /// </summary>
        private void Combobox_Ini_date()
        {
            // Three tables feed the manual-date combos: one row per year, one per month, and one
            // per calendar day tagged with its year and month.
            var dtGengou = new DataTable();
            var dtMonth = new DataTable();
            var dtDay = new DataTable();

            dtGengou.Columns.Add("Year", typeof(int));
            dtGengou.Columns.Add("Display", typeof(string));
            dtMonth.Columns.Add("Month", typeof(int));
            dtMonth.Columns.Add("Display", typeof(string));
            dtDay.Columns.Add("Year", typeof(int));
            dtDay.Columns.Add("Month", typeof(int));
            dtDay.Columns.Add("Day", typeof(int));
            dtDay.Columns.Add("Display", typeof(string));

            // Covers the previous, current and next year, so a manual base date can lie up to one
            // year either side of today.
            for (int i = DateTime.Today.Year - 1; i <= DateTime.Today.Year + 1; i++)
            {
                // Each year row stores the western year as its value, which Get_basicDay passes to
                // the DateTime constructor.
                dtGengou.Rows.Add(i, new DateTime(i, 1, 1).ToWarekinenString(false));

                for (int j = 1; j <= 12; j++)
                {
                    // DaysInMonth makes day lists follow the real calendar, e.g. February has 29
                    // rows only in a leap year.
                    for (int k = 1; k <= DateTime.DaysInMonth(i, j); k++)
                    {
                        // The display is the two-digit day followed by the abbreviated weekday
                        // name in the current culture, e.g. "05 日 (...)".
                        dtDay.Rows.Add(i, j, k, k.ToString("00") + " 日 (" + new DateTime(i, j, k).ToString("ddd") + ")");
                    }
                }
            }

            for (int j = 1; j <= 12; j++)
            {
                // Month rows show a two-digit month, e.g. 3 displays as "03 月".
                dtMonth.Rows.Add(j, j.ToString("00") + " 月");
            }

            this.Cmb_Gengou.DataSource = new DataView(dtGengou, null, "Year ASC", DataViewRowState.CurrentRows);
            this.Cmb_Gengou.ValueMember = "Year";
            this.Cmb_Gengou.DisplayMember = "Display";
            this.Cmb_Month.DataSource = new DataView(dtMonth, null, "Month ASC", DataViewRowState.CurrentRows);
            this.Cmb_Month.ValueMember = "Month";
            this.Cmb_Month.DisplayMember = "Display";
            // Cmb_Day is bound last, so SelectedIndexChanged events raised while binding the year
            // and month combos return early through the null check in Common_SelectedIndexChanged.
            this.Cmb_Day.DataSource = new DataView(dtDay, null, "Year ASC, Month ASC, Day ASC", DataViewRowState.CurrentRows);
            this.Cmb_Day.ValueMember = "Day";
            this.Cmb_Day.DisplayMember = "Display";

            // Today's date is preselected, so switching to the manual option starts from today.
            Cmb_Gengou.SelectedValue = DateTime.Today.Year;
            Cmb_Month.SelectedValue = DateTime.Today.Month;
            // The RowFilter set right after this narrows the day list to the selected year and
            // month, so Cmb_Day never offers a day that month does not have.
            Cmb_Day.SelectedValue = DateTime.Today.Day;

            (Cmb_Day.DataSource as DataView).RowFilter = "Year = " + Cmb_Gengou.SelectedValue.ToString() +
                " And Month = " + Cmb_Month.SelectedValue.ToString();
        }

        /// <summary>
        /// 指定日付のコンボチェンジ
        /// </summary>
        private void Common_SelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            // Skips events raised before Cmb_Day has a DataView.
            if (Cmb_Day.DataSource == null) { return; }

            (Cmb_Day.DataSource as DataView).RowFilter = "Year = " + Cmb_Gengou.SelectedValue.ToString() +
                " And Month = " + Cmb_Month.SelectedValue.ToString();
        }

        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        private void Cmd_Close_Click(
            object sender,
            EventArgs e)
        {
            // フォームを閉じる

            Close();
        }

        /// <summary>
        /// 職員住所録(button5)ボタンクリック
        /// </summary>
        private async void button5_Click(
            object sender,
            EventArgs e)
        {
            // 年齢カラムを追加した職員台帳を取得する
            DataTable dt = null;
            // Same first stage as the other reports; the output rows are built later on a worker
            // thread.
            var dt_Print = new DataTable();
            await Task.Run(() =>
            {
                dt = ClsDB.SelectDB(DBName.職員台帳年齢);

                // 課程全員に適用の職はフラグを立てておく
                Set_KateiAllFlag(dt);

                // ソートIDをセットする
                ClsDB.Set_SortID(dt);

                // 年齢を計算する
                Nenrei_Calc(dt);
            });

            // データを抽出＆並べ替え
            string sort = null;
            // Management order adds KanriID as the first sort key, as in the other reports.
            if (this.Chk_Kanri.Checked == true)
            {
                // 管理職順に出力する場合の並び順
                sort = "KanriID ASC, SyokuID ASC, SortID ASC, SyokuinID ASC";
                Set_KanriID(dt);
            }
            else
            {
                sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
            }
            dt = new DataView(dt, null, sort, DataViewRowState.CurrentRows).ToTable();


            #region データテーブルに抽出条件を設定

            // 抽出条件を満たすもののをデータテーブルに格納
            RefreshRowFilter();
            // conditions comes from the RefreshRowFilter call just above.
            dt = new DataView(dt, conditions, null, DataViewRowState.CurrentRows).ToTable();

            // 件数チェック
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            // Output building runs on a worker thread because it only reads dt and writes
            // dt_Print.
            await Task.Run(() =>
            {
                #region 出力用のデータテーブルを作成

                // 出力用データテーブル
                dt_Print.Columns.Add("No", typeof(string));
                dt_Print.Columns.Add("SyokuinName", typeof(string));
                dt_Print.Columns.Add("PostCD", typeof(string));
                dt_Print.Columns.Add("Address", typeof(string));
                dt_Print.Columns.Add("Tel", typeof(string));

                int i = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow row_Print = dt_Print.NewRow();
                    // No is stored as zero-padded text, e.g. 7 becomes "007".
                    row_Print["No"] = (i++).ToString("000");
                    row_Print["SyokuinName"] = dr["SyokuinName"];
                    // The ledger's PostNo column feeds the report's PostCD column.
                    row_Print["PostCD"] = dr["PostNo"];
                    row_Print["Address"] = dr["Address"];
                    row_Print["Tel"] = dr["Tel"];
                    dt_Print.Rows.Add(row_Print);
                }
                #endregion
            });

            // 印刷プレビュー起動
            PrintPreview(dt_Print, 5);
        }

        /// <summary>
        /// 職員録(button6)ボタンクリック
        /// </summary>
        private async void button6_Click(
            object sender,
            EventArgs e)
        {
            // 年齢カラムを追加した職員台帳を取得する
            DataTable dt = null;
            // Same first stage as the other reports.
            var dt_Print = new DataTable();
            await Task.Run(() =>
            {
                dt = ClsDB.SelectDB(DBName.職員台帳年齢);

                // 課程全員に適用の職はフラグを立てておく
                Set_KateiAllFlag(dt);

                // ソートIDをセットする
                ClsDB.Set_SortID(dt);

                // 年齢を計算する
                Nenrei_Calc(dt);
            });

            // データを抽出＆並べ替え
            string sort = null;
            // Management order adds KanriID as the first sort key.
            if (Chk_Kanri.Checked == true)
            {
                // 管理職順に出力する場合の並び順
                sort = "KanriID ASC, SyokuID ASC, SortID ASC, SyokuinID ASC";
                Set_KanriID(dt);
            }
            else
            {
                sort = "SyokuID ASC, SortID ASC, SyokuinID ASC";
            }
            dt = new DataView(dt, null, sort, DataViewRowState.CurrentRows).ToTable();

            // Runs on the UI thread here and adds the SyokuMei column read when the output rows
            // are built.
            ClsDB.Set_SyokuMei(dt);


            #region データテーブルに抽出条件を設定

            // 抽出条件を満たすもののをデータテーブルに格納
            RefreshRowFilter();
            // conditions comes from the RefreshRowFilter call just above.
            dt = new DataView(dt, conditions, null, DataViewRowState.CurrentRows).ToTable();

            // 件数チェック
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #endregion

            // The output table is built on a worker thread and passed to the preview after the
            // await.
            await Task.Run(() =>
            {
                #region 出力用のデータテーブルを作成

                dt_Print.Columns.Add("No", typeof(string));
                dt_Print.Columns.Add("SyokuMei", typeof(string));
                dt_Print.Columns.Add("SyokuinName", typeof(string));
                dt_Print.Columns.Add("SyokuinKana", typeof(string));
                dt_Print.Columns.Add("TantoKyouka", typeof(string));

                int i = 1;

                foreach (DataRow dr in dt.Rows)
                {
                    DataRow row_Print = dt_Print.NewRow();
                    // Zero-padded running number, e.g. 12 becomes "012".
                    row_Print["No"] = (i++).ToString("000");

                    row_Print["SyokuMei"] = dr["SyokuMei"];

                    row_Print["SyokuinName"] = dr["SyokuinName"];
                    row_Print["SyokuinKana"] = dr["SyokuinKana"];

                    // This report copies the ledger's Kyouka column directly instead of looking
                    // KyoukaID up in the 教科 table as the other reports do.
                    row_Print["TantoKyouka"] = dr["Kyouka"];
                    dt_Print.Rows.Add(row_Print);
                }

                #endregion
            });

            PrintPreview(dt_Print, 6);
        }

        /// <summary>
        /// 職員年齢等一覧(button7)ボタンクリック
        /// </summary>
        private async void button7_Click(
            object sender,
            EventArgs e)
        {
            // The sort string and its caption are chosen from the radio buttons before any data is
            // loaded.
            string Sort_ID = null;
            string Sort_Caption = null;

            // Only the first checked option in this order is used; if none were checked, Sort_ID
            // stays null and the rows keep the ledger's order.
            if (radioButton1.Checked == true)
            {
                Sort_ID = "SortID ASC, SyokuinID ASC";
                Sort_Caption = "職員番号順";
            }
            else if (radioButton2.Checked == true)
            {
                // The year-based orders are descending, so the longest-serving or oldest staff
                // come first, with ties broken by SortID and staff ID.
                Sort_ID = "SaiyouNensuu DESC, SortID ASC, SyokuinID ASC";
                Sort_Caption = "勤続年数順";
            }
            else if (radioButton3.Checked == true)
            {
                Sort_ID = "Nenrei DESC, SortID ASC, SyokuinID ASC";
                Sort_Caption = "年齢順";
            }
            else if (radioButton4.Checked == true)
            {
                Sort_ID = "GenkouNensuu DESC, SortID ASC, SyokuinID ASC";
                Sort_Caption = "現在校年数順";
            }

            // 年齢カラムを追加した職員台帳を取得する
            DataTable dt = null;
            var dt_Print = new DataTable();
            // Same first stage as the other reports; this report does not use the management-order
            // checkbox.
            await Task.Run(() =>
            {
                dt = ClsDB.SelectDB(DBName.職員台帳年齢);
                // 課程全員に適用の職はフラグを立てておく
                Set_KateiAllFlag(dt);
                // ソートIDをセットする
                ClsDB.Set_SortID(dt);
                // 年齢を計算する
                Nenrei_Calc(dt);
            });

            // データを抽出＆並べ替え
            dt = new DataView(dt, null, Sort_ID, DataViewRowState.CurrentRows).ToTable();

            #region データテーブルに抽出条件を設定

            // 抽出条件を満たすもののをデータテーブルに格納
            RefreshRowFilter();
            // Filtering keeps the order chosen by the radio buttons, because this view has no sort
            // of its own.
            dt = new DataView(dt, conditions, null, DataViewRowState.CurrentRows).ToTable();

            // 件数チェック
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("印刷データがありません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #endregion

            #region 出力用のデータテーブルを作成

            // 出力用データテーブル
            dt_Print.Columns.Add("SyokuinName", typeof(string));
            // Age and year counts are stored as text in the output table.
            dt_Print.Columns.Add("Nenrei", typeof(string));
            dt_Print.Columns.Add("KinzokuNensu", typeof(string));
            dt_Print.Columns.Add("GenzaiKonensu", typeof(string));

            foreach (DataRow dr in dt.Rows)
            {
                DataRow row_Print = dt_Print.NewRow();
                row_Print["SyokuinName"] = dr["SyokuinName"];
                row_Print["Nenrei"] = dr["Nenrei"];
                row_Print["KinzokuNensu"] = dr["SaiyouNensuu"];
                row_Print["GenzaiKonensu"] = dr["GenkouNensuu"];
                dt_Print.Rows.Add(row_Print);
            }
            #endregion

            // 印刷プレビュー起動
            PrintPreview(dt_Print, 7, Sort_Caption);
        }

        /// <summary>
        /// 職員年齢計算
        /// </summary>
        private void Nenrei_Calc(DataTable dataTable)
        {
            // Age, years of service and years at this school all use the base day chosen on the
            // form and the same age rule. A date that does not parse becomes null. This runs off
            // the UI thread, so the form's controls are read through Invoke.
            DateTime basicDay = (DateTime)Invoke(new Func<DateTime>(Get_basicDay));
            // Each row gets Nenrei, SaiyouNensuu and GenkouNensuu, which the range filter, the
            // sort strings and several reports read later.
            foreach (DataRow row in dataTable.Rows)
            {
                if (DateTime.TryParse(row["Birthday"].ToString(), out DateTime birthday))
                {
                    // Age is the ClsCommon.GetAge result from birthday to the base date.
                    row["Nenrei"] = ClsCommon.GetAge(birthday, basicDay);
                }
                else
                {
                    row["Nenrei"] = DBNull.Value;
                }

                // 採用年日が未入力の場合はNULLにする
                if (DateTime.TryParse(row["Saiyouday"].ToString(), out DateTime Saiyou))
                {
                    // Years of service are computed with the same GetAge call, from the hiring
                    // date to the base date.
                    row["SaiyouNensuu"] = ClsCommon.GetAge(Saiyou, basicDay);
                }
                else
                {
                    row["SaiyouNensuu"] = DBNull.Value;
                }

                // 現校勤務の起算日が未入力の場合はNULLにする
                if (DateTime.TryParse(row["Genkouday"].ToString(), out DateTime Genkou))
                {
                    // Years at the current school are computed the same way, from the Genkouday
                    // start date.
                    row["GenkouNensuu"] = ClsCommon.GetAge(Genkou, basicDay);
                }
                else
                {
                    row["GenkouNensuu"] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// 年齢範囲チェック
        /// </summary>
        private void Txt_Nenrei_Min_ValueChanged(
            object sender,
            EventArgs e)
        {
            // Keeps Min ≤ Max: with Max 40, raising Min to 45 also sets Max to 45. That change
            // fires Max's handler, which finds the values equal and does nothing, so the two
            // handlers cannot loop.
            if (Txt_Nenrei_Max.Value < Txt_Nenrei_Min.Value)
            {
                Txt_Nenrei_Max.Value = Txt_Nenrei_Min.Value;
            }
        }

        /// <summary>
        /// 年齢範囲チェック
        /// </summary>
        private void Txt_Nenrei_Max_ValueChanged(
            object sender,
            EventArgs e)
        {
            // The mirror case: lowering Max below Min pulls Min down to the same value.
            if (Txt_Nenrei_Max.Value < Txt_Nenrei_Min.Value)
            {
                Txt_Nenrei_Min.Value = Txt_Nenrei_Max.Value;
            }
        }

        /// <summary>
        /// 抽出条件 SelectedValueChangedイベント
        /// </summary>
        private void cmbJyouken_SelectedValueChanged(
            object sender,
            EventArgs e)
        {
            // Rebuilds conditions when the condition choice changes; the report buttons also
            // rebuild it before filtering, so the result stays current.
            RefreshRowFilter();
        }

        /// <summary>
        /// 課程コンボ SelectedValueChangedイベント
        /// </summary>
        private void Cmb_Katei_SelectedValueChanged(
            object sender,
            EventArgs e)
        {
            // Same for the course combo.
            RefreshRowFilter();
        }

        /// <summary>
        /// 抽出条件文をセット
        /// </summary>
        private void RefreshRowFilter()
        {
            // The null check lets this run while the condition combo is still unbound.
            if (cmbJyouken.SelectedValue != null)
            {
                // The combo value is the ID column of Combobox_Ini's table, so it parses as an
                // int.
                switch (int.Parse(cmbJyouken.SelectedValue.ToString()))
                {
                    case -1:
                        conditions = null;
                        break;
                    case 1:
                        // Example: Min 30 and Max 40 give "Nenrei >= 30 And Nenrei <=40"; the
                        // bounds are inclusive.
                        conditions = "Nenrei >= " + this.Txt_Nenrei_Min.Value.ToString() + " And Nenrei <=" + this.Txt_Nenrei_Max.Value.ToString();
                        break;
                    case 2:
                        conditions = "SaiyouNensuu >= " + this.Txt_Nenrei_Min.Value.ToString() + " And SaiyouNensuu <=" + this.Txt_Nenrei_Max.Value.ToString();
                        break;
                    case 3:
                        conditions = "GenkouNensuu >= " + this.Txt_Nenrei_Min.Value.ToString() + " And GenkouNensuu <=" + this.Txt_Nenrei_Max.Value.ToString();
                        break;
                    default:
                        conditions = null;
                        break;
                }
            }

            // The course filter is applied only for a real course ID; -1 ("no course filter") is
            // skipped.
            if (Cmb_Katei.SelectedValue != null && int.Parse(Cmb_Katei.SelectedValue.ToString()) > -1)
            {
                // Example: course 2 with no range gives "(KateiID = 2 OR KateiAllFlag = True)",
                // and with a range it is appended after " And ". Staff in course-wide jobs pass
                // any course filter.
                conditions = (conditions == null ? null : conditions + " And ") + "(KateiID = " + Cmb_Katei.SelectedValue.ToString() + " OR KateiAllFlag = True)";
            }

        }

        /// <summary>
        /// Highlights the focused input with Honeydew; the designer wires it to the combos and both
        /// numeric boxes.
        /// </summary>
        private void Common_Enter(
            object sender,
            EventArgs e)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).SelectAll();
                ((TextBox)sender).BackColor = Color.Honeydew;
            }

            if (sender is NumericUpDown)
            {
                NumericUpDown numericUpDown = (NumericUpDown)sender;
                // Selects the digits of the current value, so typing replaces it.
                numericUpDown.Select(0, numericUpDown.Value.ToString().Length);
                numericUpDown.BackColor = Color.Honeydew;
            }

            if (sender is ComboBox)
            {
                ((ComboBox)sender).BackColor = Color.Honeydew;
            }
        }

        /// <summary>
        /// Restores a white background when focus leaves.
        /// </summary>
        private void Common_Leave(
            object sender,
            EventArgs e)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).BackColor = Color.White;
            }

            if (sender is NumericUpDown)
            {
                NumericUpDown numericUpDown = (NumericUpDown)sender;
                numericUpDown.Select(0, numericUpDown.Value.ToString().Length);
                numericUpDown.BackColor = Color.White;
            }

            if (sender is ComboBox)
            {
                ((ComboBox)sender).BackColor = Color.White;
            }
        }
        /// <summary>
        /// 指定日付コンボ表示切替
        /// </summary>
        private void Common_CheckedChanged(
            object sender,
            EventArgs e)
        {
            // The three manual-date combos are shown only while the "specified date" option is
            // checked; the same handler is wired to all three radio buttons.
            if (rd_Manual.Checked == true)
            {
                // チェック状態により、表示非表示設定
                this.Cmb_Gengou.Visible = true;
                this.Cmb_Month.Visible = true;
                this.Cmb_Day.Visible = true;
            }
            else
            {
                // チェック状態より、表示非表示設定
                this.Cmb_Gengou.Visible = false;
                this.Cmb_Month.Visible = false;
                this.Cmb_Day.Visible = false;
            }
        }

        #endregion

        #region 汎用および小メソッド

        /// <summary>
        /// 年齢を計算する基準日を求める
        /// </summary>
        /// <returns>年齢を計算する基準日</returns>
        private DateTime Get_basicDay()
        {
            // 本日かを比較
            if (rd_Today.Checked == true)
            {
                // 本日を返却
                return Get_basicDay(BasicDay.本日);
            }
            // 年度末かを比較
            else if (rd_LastDay.Checked == true)
            {
                // 年度末日を返却
                return Get_basicDay(BasicDay.年度末);
            }
            else
            {
                // 指定日を返却
                return Get_basicDay(BasicDay.指定日付);
            }
        }

        /// <summary>
        /// 年齢を計算する基準日を求める
        /// </summary>
        /// <returns>年齢を計算する基準日</returns>
        private DateTime Get_basicDay(BasicDay day)
        {
            // The parameterless overload maps the checked radio button to one of these cases;
            // Nenrei_Calc calls it through Invoke.
            switch (day)
            {
                case BasicDay.本日:
                    return DateTime.Today;
                // Example: a day in February gives 31 March of the same year, a day in June gives
                // 31 March of the next year, and 31 March itself returns that same day.
                case BasicDay.年度末:
                    // 年度末日を求める
                    // 本日が当年の3/31以前なら当年の3/31
                    // それ以外なら翌年の3/31
                    if (DateTime.Today <= new DateTime(DateTime.Today.Year, 3, 31))
                    {
                        return new DateTime(DateTime.Today.Year, 3, 31);
                    }
                    else
                    {
                        return new DateTime(DateTime.Today.Year + 1, 3, 31);
                    }
                default:
                    // Reads the three manual-date combos; Cmb_Day is filtered to the selected year
                    // and month, so the day exists in that month.
                    return new DateTime(int.Parse(Cmb_Gengou.SelectedValue.ToString()), int.Parse(Cmb_Month.SelectedValue.ToString()), int.Parse(Cmb_Day.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// 課程全員職チェック
        /// </summary>
        /// <param name="dataTable">職員台帳データテーブル</param>
        private void Set_KateiAllFlag(DataTable dataTable)
        {
            // 職情報を取得
            DataTable dt_syoku = ClsDB.SelectDB(DBName.職);

            // 職員台帳に職情報をマージさせる
            dataTable.Columns.Add(new DataColumn("KateiAllFlag", typeof(bool)) { DefaultValue = false });
            // Every ledger row gets the course-wide flag of its job, which RefreshRowFilter uses
            // to keep such staff under any course filter.
            foreach (DataRow dr in dataTable.Rows)
            {
                // A row with no job stays false.
                if (dr["SyokuID"] == DBNull.Value)
                {
                    continue;
                }
                // Finds the job row by ID in the 職 table; a job ID with no match leaves the flag
                // false.
                DataRow[] dr_syoku = dt_syoku.Select("ID = " + dr["SyokuID"].ToString());
                if (dr_syoku is null || dr_syoku.Length == 0)
                {
                    continue;
                }
                // Copies the first matching job's KateiAllFlag onto the staff row.
                dr["KateiAllFlag"] = dr_syoku[0]["KateiAllFlag"];
            }
        }

        #endregion

    }
}
