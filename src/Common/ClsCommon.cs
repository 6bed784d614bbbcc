using System;

namespace PrjStaff2
{
    /// <summary>
    /// 共通処理
    /// </summary>
    public static class ClsCommon
    {
        /// <summary>
        /// from から baseDay までの満年数（年齢・勤続年数）
        /// </summary>
        public static int GetAge(DateTime from, DateTime baseDay)
        {
            int age = baseDay.Year - from.Year;
            if (baseDay.Month < from.Month || (baseDay.Month == from.Month && baseDay.Day < from.Day))
            {
                age--;
            }
            return age;
        }
    }

    /// <summary>
    /// 年齢計算の基準日
    /// </summary>
    public enum BasicDay
    {
        本日,
        年度末,
        指定日付
    }
}
