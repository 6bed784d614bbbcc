/*
 * Turns an attendance or leave report number into a configured ClsPrintRenderer and shows its
 * preview. Reports 1 to 6 print one data row per page: a short title page, a month calendar, or a
 * staff header with the year. Reports 7 to 10 print the Name column as labels on A4 or postcard
 * paper in different grids. Staff and Month_Lines build the page lines from each row together with
 * the settings in g.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PrjStaff2.Print
{
    /// <summary>
    /// 出勤簿・休暇処理簿・タックインデックスの印刷
    /// </summary>
    public class ClsPrintSyukkinKyuuka
    {
        /// <summary>
        /// 印刷プレビューを表示します。
        /// </summary>
        /// <param name="dt">印刷データ</param>
        /// <param name="g">学校名・基準日・職員番号の印字区分</param>
        /// <param name="reportNo">帳票番号（1～10）</param>
        public void PrintPreview(DataTable dt, ClsSyukkinKyuukaGlobalData g, int reportNo)
        {
            // ラベルの基準日は空（DateTime の既定値）なので、年は年を印字する帳票だけで求める
            Func<string> nen = () => g.KijyunYMD.ToWarekinenString(false);
            ClsPrintRenderer doc;
            // An unknown report number throws before any document is created.
            switch (reportNo)
            {
                case 1:
                    // Reports 1 and 2 have no heading, and each page shows only the year and
                    // school name under the title.
                    doc = ClsPrintRenderer.PerRow(dt, "出勤簿", null, row => new[] { nen(), g.G_Name });
                    break;
                case 2:
                    doc = ClsPrintRenderer.PerRow(dt, "休暇処理簿", null, row => new[] { nen(), g.G_Name });
                    break;
                case 3:
                    // Tab stops 60, 60 place the weekday at 60 and the DateNN value at 120 page
                    // units.
                    doc = ClsPrintRenderer.PerRow(dt, "出勤簿", g.G_Name, row => Month_Lines(row, g), 60, 60);
                    break;
                case 4:
                    doc = ClsPrintRenderer.PerRow(dt, "出勤簿（22条職員等）", g.G_Name, row => Month_Lines(row, g), 60, 60);
                    break;
                case 5:
                    doc = ClsPrintRenderer.PerRow(dt, "休暇処理簿（表）", g.G_Name, row => new[] { Staff(row, g), nen() });
                    break;
                case 6:
                    doc = ClsPrintRenderer.PerRow(dt, "休暇処理簿（裏）", g.G_Name, row => new[] { Staff(row, g), nen() });
                    break;
                case 7:
                    // Labels per page: 40 for report 7, 48 for report 8, and 12 each for reports 9
                    // and 10.
                    doc = ClsPrintRenderer.Labels(dt, "Name", ClsPrintRenderer.A4, true, 5, 8);
                    break;
                case 8:
                    doc = ClsPrintRenderer.Labels(dt, "Name", ClsPrintRenderer.A4, false, 4, 12);
                    break;
                case 9:
                    doc = ClsPrintRenderer.Labels(dt, "Name", ClsPrintRenderer.Postcard, true, 3, 4);
                    break;
                case 10:
                    doc = ClsPrintRenderer.Labels(dt, "Name", ClsPrintRenderer.Postcard, false, 2, 6);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(reportNo), reportNo, "帳票番号が正しくありません。");
            }

            // The document is disposed once the modal preview closes.
            using (doc)
            {
                doc.ShowPreview();
            }
        }

        /// <summary>
        /// 職員の見出し（職員番号は SyokuCDKBN が 1 のときだけ）
        /// </summary>
        private static string Staff(DataRow row, ClsSyukkinKyuukaGlobalData g)
        {
            string no = g.SyokuCDKBN == 1 ? row["SyokuinNo"] + "　" : "";
            return no + row["SyokuMei"] + "　" + row["SyokuinName"];
        }

        /// <summary>
        /// 出勤簿1か月分：職員、年月、日ごとの曜日と DateNN（土日・祝日名）
        /// </summary>
        private static IEnumerable<string> Month_Lines(DataRow row, ClsSyukkinKyuukaGlobalData g)
        {
            // PrintDate must hold a DateTime; the cast fails on DBNull.
            var date = (DateTime)row["PrintDate"];
            yield return Staff(row, g);
            // The month is left-padded to two characters, so April becomes " 4月".
            yield return date.ToWarekinenString(false) + date.Month.ToString().PadLeft(2) + "月";
            yield return "";
            // One line per calendar day of that month, for example 29 for a leap-year February.
            for (int day = 1; day <= DateTime.DaysInMonth(date.Year, date.Month); day++)
            {
                // The weekday is the current culture's abbreviated name, and day 5 reads column
                // "Date05", so the row needs a DateNN column for every day of the month.
                yield return day + "日\t" + new DateTime(date.Year, date.Month, day).ToString("ddd")
                    + "\t" + row["Date" + day.ToString("00")];
            }
        }
    }

    /// <summary>
    /// 出勤簿・休暇処理簿の固定値
    /// </summary>
    public class ClsSyukkinKyuukaGlobalData
    {
        /// <summary>学校名</summary>
        public string G_Name { get; set; }

        /// <summary>基準日（年の表示に使う）</summary>
        public DateTime KijyunYMD { get; set; }

        /// <summary>1 のとき職員番号を印字する</summary>
        public int SyokuCDKBN { get; set; }
    }
}
