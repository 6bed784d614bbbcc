/*
 * Prints the commute report either as one page per staff member with route details, or as a list
 * of totals under one of two titles. Every form uses the same heading of school name and year, and
 * the list forms share the columns and display names defined here.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PrjStaff2.Print
{
    /// <summary>
    /// 通勤の事実確認簿の印刷
    /// </summary>
    public class ClsPrintTuukin
    {
        /// <summary>
        /// 一覧の列
        /// </summary>
        private static readonly string[] Columns =
            { "SyokuinNo", "SyokuMei", "SyokuinName", "Address", "LenTatal", "MoneyTotal" };

        /// <summary>
        /// 一覧の見出し
        /// </summary>
        private static readonly Dictionary<string, string> Headings = new Dictionary<string, string>
        {
            { "SyokuinNo", "職員番号" },
            { "SyokuMei", "職名" },
            { "SyokuinName", "職員名" },
            { "Address", "住所" },
            { "LenTatal", "距離計(km)" },
            { "MoneyTotal", "金額計(円)" },
        };

        /// <summary>
        /// 印刷プレビューを表示します。
        /// </summary>
        /// <param name="dt">印刷データ</param>
        /// <param name="g">学校名・年度</param>
        /// <param name="reportNo">帳票番号（1～3）</param>
        public void PrintPreview(DataTable dt, ClsTuukinGlobalData g, int reportNo)
        {
            // Both parts are always joined, even when one of them is empty.
            string heading = g.G_Name + "　" + g.G_Nen;
            ClsPrintRenderer doc;
            switch (reportNo)
            {
                case 1:
                    // Tab stops are distances from the previous stop, giving stops at 60, 310,
                    // 410, 490 and 590 page units for the six route fields.
                    doc = ClsPrintRenderer.PerRow(dt, "通勤の事実確認簿", heading, Person_Lines, 60, 250, 100, 80, 100);
                    break;
                case 2:
                    doc = ClsPrintRenderer.List(dt, "通勤の事実確認簿", heading, Columns, Headings);
                    break;
                case 3:
                    // Reports 2 and 3 print the same columns and differ only in title.
                    doc = ClsPrintRenderer.List(dt, "通勤の事実一覧表", heading, Columns, Headings);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(reportNo), reportNo, "帳票番号が正しくありません。");
            }

            using (doc)
            {
                doc.ShowPreview();
            }
        }

        /// <summary>
        /// 個別の1ページ：職員、住所、経路1～5、合計
        /// </summary>
        private static IEnumerable<string> Person_Lines(DataRow row)
        {
            // Each page has eleven lines: staff, address, a blank, the header, five routes, a
            // blank and the total.
            yield return row["SyokuinNo"] + "　" + row["SyokuMei"] + "　" + row["SyokuinName"];
            yield return "住所　" + row["Address"];
            yield return "";
            yield return "経路\t区間\t通勤方法\t距離(km)\t定期\t金額(円)";
            // All five routes are printed even when empty, so the row needs every column from
            // Kukan1 to Money5.
            for (int i = 1; i <= 5; i++)
            {
                yield return i + "\t" + row["Kukan" + i] + "\t" + row["Tukinn" + i] + "\t" + row["Len" + i]
                    + "\t" + row["Teiki" + i] + "\t" + row["Money" + i];
            }
            yield return "";
            // The empty fields place the two totals under the distance and amount headers.
            yield return "合計\t\t\t" + row["LenTatal"] + "\t\t" + row["MoneyTotal"];
        }
    }

    /// <summary>
    /// 通勤の事実確認簿の固定値
    /// </summary>
    public class ClsTuukinGlobalData
    {
        /// <summary>学校名</summary>
        public string G_Name { get; set; }

        /// <summary>年度</summary>
        public string G_Nen { get; set; }
    }
}
