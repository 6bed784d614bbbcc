/*
 * Defines the three print kinds a report can be printed as.
 */
namespace PrjStaff2.Tuukin
{
    /// <summary>
    /// 通勤事実確認簿の印刷種類
    /// </summary>
    public enum ReportName
    {
        /// <summary>
        /// 個人確認簿 is value 0, so the enum's default.
        /// </summary>
        個人確認簿,
        確認簿,
        一覧
    }
}
