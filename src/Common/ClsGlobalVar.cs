using System.Configuration;

namespace PrjStaff2
{
    /// <summary>
    /// 全画面で使う値
    /// </summary>
    public static class ClsGlobalVar
    {
        /// <summary>
        /// 学校名（App.config の SchoolName）
        /// </summary>
        public static string _schoolName = ConfigurationManager.AppSettings["SchoolName"];
    }
}
