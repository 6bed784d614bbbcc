/*
 * Formats dates in the Japanese era calendar for display, and as yyyy-MM-dd text for SQLite. A
 * single JapaneseCalendar supplies the era and year numbers and is also installed in a ja-JP
 * format, so era names match the eras it returns. The full-date string builds on the era-and-year
 * string, which joins the era-name and year helpers.
 */
using System;
using System.Globalization;

namespace PrjStaff2
{
    /// <summary>
    /// DateTime の和暦表示（ja-JP の JapaneseCalendar）
    /// </summary>
    public static class ClsDateTimeEx
    {
        private static readonly JapaneseCalendar Calendar = new JapaneseCalendar();
        /// <summary>
        /// Installing the calendar in the format makes GetEraName read era numbers from the same
        /// JapaneseCalendar that GetEra uses.
        /// </summary>
        private static readonly DateTimeFormatInfo Format = new CultureInfo("ja-JP") { DateTimeFormat = { Calendar = Calendar } }.DateTimeFormat;

        /// <summary>
        /// 元号（true は 令和、false はその略称）
        /// </summary>
        public static string ToGengou_Knaji_String(this DateTime dateTime, bool full)
        {
            int era = Calendar.GetEra(dateTime);
            return full ? Format.GetEraName(era) : Format.GetAbbreviatedEraName(era);
        }

        /// <summary>
        /// 和暦の年（true は 2 桁: "01"）
        /// </summary>
        public static string ToWarekiYearString(this DateTime dateTime, bool twoDigits)
        {
            // Format "00" turns year 1 into "01", while "0" leaves it as "1".
            return Calendar.GetYear(dateTime).ToString(twoDigits ? "00" : "0");
        }

        /// <summary>
        /// 元号＋年＋年（令和6年、true は年を 2 桁にする）
        /// </summary>
        public static string ToWarekinenString(this DateTime dateTime, bool twoDigits)
        {
            return dateTime.ToGengou_Knaji_String(true) + dateTime.ToWarekiYearString(twoDigits) + "年";
        }

        /// <summary>
        /// 令和6年12月13日
        /// </summary>
        public static string ToWarekiDateString_Kanji(this DateTime dateTime)
        {
            return dateTime.ToWarekinenString(false) + dateTime.Month + "月" + dateTime.Day + "日";
        }

        /// <summary>
        /// SQLite に保存する日付（yyyy-MM-dd）
        /// </summary>
        public static string ToSQLiteDateString(this DateTime dateTime)
        {
            // The invariant culture keeps a Gregorian year and ASCII digits whatever the thread
            // culture is.
            return dateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
