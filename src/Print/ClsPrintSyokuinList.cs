/*
 * Maps a staff report number to a title, picks the table's columns and builds a heading line from
 * the school settings, then passes them to the list layout of ClsPrintRenderer and shows its
 * preview. Every column of the data table is printed in table order, under the display name listed
 * below where there is one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PrjStaff2.Print
{
    /// <summary>
    /// 職員帳票の印刷
    /// </summary>
    public class ClsPrintSyokuinList
    {
        /// <summary>
        /// 列名と見出し
        /// </summary>
        private static readonly Dictionary<string, string> Headings = new Dictionary<string, string>
        {
            { "No", "No" },
            { "SyokuinNo", "職員番号" },
            { "SyokuMei", "職名" },
            { "SyokuinName", "職員名" },
            { "SyokuinKana", "ふりがな" },
            { "TantoKyouka", "担当教科" },
            { "Gakka", "学科" },
            { "Gakunen", "学年" },
            { "Class", "組" },
            { "Etc", "備考" },
            { "Bunsyou", "校務分掌" },
            { "License", "免許" },
            { "KinzokuNenW", "勤続年数" },
            { "GenzaikonenW", "現任校年数" },
            { "PostCD", "郵便番号" },
            { "Address", "住所" },
            { "Tel", "電話番号" },
            { "Nenrei", "年齢" },
            { "KinzokuNensu", "勤続年数" },
            { "GenzaiKonensu", "現任校年数" },
        };

        /// <summary>
        /// 印刷プレビューを表示します。
        /// </summary>
        /// <param name="dt">印刷データ</param>
        /// <param name="g">学校名・年度・順序</param>
        /// <param name="reportNo">帳票番号（1～8）</param>
        public void PrintPreview(DataTable dt, ClsSyokuinListGlobalData g, int reportNo)
        {
            string title;
            // Reports 1 and 8 share a title; an unknown number throws before anything is rendered.
            switch (reportNo)
            {
                case 1:
                case 8:
                    title = "職員名票";
                    break;
                case 2:
                    title = "職員名票（教科順）";
                    break;
                case 3:
                    title = "クラス担任票";
                    break;
                case 4:
                    title = "学校要覧職員原稿";
                    break;
                case 5:
                    title = "職員住所録";
                    break;
                case 6:
                    title = "職員録";
                    break;
                case 7:
                    title = "職員年齢等一覧";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(reportNo), reportNo, "帳票番号が正しくありません。");
            }

            // 1 は職員番号なし
            var columns = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(c => reportNo != 1 || c != "SyokuinNo");
            // Null or empty parts are dropped and the rest are joined with one full-width space,
            // so a null Jyunjyo leaves only the school name and year.
            string heading = string.Join("　",
                new[] { g.G_name, g.G_Nen, g.Jyunjyo }.Where(s => !string.IsNullOrEmpty(s)));

            // The column query runs when the renderer is created, and the document is disposed
            // once the modal preview closes.
            using (var doc = ClsPrintRenderer.List(dt, title, heading, columns, Headings))
            {
                doc.ShowPreview();
            }
        }
    }

    /// <summary>
    /// 職員帳票の固定値
    /// </summary>
    public class ClsSyokuinListGlobalData
    {
        /// <summary>学校名</summary>
        public string G_name { get; set; }

        /// <summary>年度</summary>
        public string G_Nen { get; set; }

        /// <summary>並び順（無ければ null）</summary>
        public string Jyunjyo { get; set; }
    }
}
